/*
 * Writes and reads one ExpressInfo on an Ice BasicStream through ICEHelper, and serves as the
 * per-element step for ExpressInfoListHelper.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.ExpressInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.DbModel.ExpressInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.ExpressInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
