/*
 * Marshals a single EWaybillYtoModeBApplyResponse through ICEHelper: write pushes it into the
 * output stream and read pulls the next one from the input stream, so the reads must mirror the
 * order of the writes.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillYtoModeBApplyResponseHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse read(IceInternal.BasicStream is__)
        {
            PriteLio.Adpater.Express.EWaybillYtoModeBApplyResponse v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
