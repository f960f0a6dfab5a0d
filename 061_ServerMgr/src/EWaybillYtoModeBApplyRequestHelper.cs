/*
 * Reads and writes one EWaybillYtoModeBApplyRequest on an Ice BasicStream: write forwards the
 * value to ICEHelper.Write, and read lets ICEHelper.Read assign an out local and returns it
 * unchanged.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillYtoModeBApplyRequestHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest read(IceInternal.BasicStream is__)
        {
            PriteLio.Adpater.Express.EWaybillYtoModeBApplyRequest v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
