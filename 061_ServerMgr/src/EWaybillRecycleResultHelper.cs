/*
 * Puts one EWaybillRecycleResult onto an Ice BasicStream or takes one off it, both through
 * ICEHelper overloads, and read must run at the stream position where write left the value.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillRecycleResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.EWaybillRecycleResult v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.EWaybillRecycleResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.EWaybillRecycleResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
