/*
 * Writes or reads one TaoBaoWayBillDistribute on an Ice BasicStream through the ICEHelper
 * overloads for that type, and TaoBaoWayBillDistributeListHelper invokes these once per list
 * element.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaoBaoWayBillDistributeHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.TaoBaoWayBillDistribute v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.TaoBaoWayBillDistribute read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.TaoBaoWayBillDistribute v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
