/*
 * Moves one TaobaoWayBillGetReturn between object and Ice stream form with ICEHelper.Write and
 * ICEHelper.Read, and TaobaoWayBillGetReturnListHelper calls them for each element of a list.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaobaoWayBillGetReturnHelper
    {
        public static void write(IceInternal.BasicStream os__, Model.Adapter.Taobao.TaobaoWayBillGetReturn v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static Model.Adapter.Taobao.TaobaoWayBillGetReturn read(IceInternal.BasicStream is__)
        {
            Model.Adapter.Taobao.TaobaoWayBillGetReturn v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
