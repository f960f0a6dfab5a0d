/*
 * Converts one EWaybillYtoModeBCancelResponse between object and Ice stream form by calling the
 * ICEHelper Write and Read overloads for that type, and neither method adds anything of its own to
 * the stream.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillYtoModeBCancelResponseHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse read(IceInternal.BasicStream is__)
        {
            PriteLio.Adpater.Express.EWaybillYtoModeBCancelResponse v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
