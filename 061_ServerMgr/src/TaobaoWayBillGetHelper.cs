/*
 * Marshals one TaobaoWayBillGet to and from an Ice BasicStream through ICEHelper, and
 * TaobaoWayBillGetListHelper relies on these two methods for each element.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaobaoWayBillGetHelper
    {
        public static void write(IceInternal.BasicStream os__, Model.Adapter.Taobao.TaobaoWayBillGet v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static Model.Adapter.Taobao.TaobaoWayBillGet read(IceInternal.BasicStream is__)
        {
            Model.Adapter.Taobao.TaobaoWayBillGet v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
