/*
 * Serializes a single EWaybillRecycleParam to an Ice BasicStream and back by handing it to
 * ICEHelper.Write or ICEHelper.Read, and EWaybillRecycleParamListHelper calls both per element.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillRecycleParamHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.EWaybillRecycleParam v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.EWaybillRecycleParam read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.EWaybillRecycleParam v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
