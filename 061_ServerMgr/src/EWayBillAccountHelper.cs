/*
 * Moves one EWayBillAccount into and out of an Ice BasicStream through the matching ICEHelper
 * Write and Read overloads, and EWayBillAccountListHelper calls both once per list element.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWayBillAccountHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.EWayBillAccount v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.DbModel.EWayBillAccount read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.EWayBillAccount v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
