/*
 * Streams one ExpressAppKey through an Ice BasicStream, using ICEHelper.Write for output and
 * ICEHelper.Read with an out local for input.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressAppKeyHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressAppKey v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.ExpressAppKey read(IceInternal.BasicStream is__)
        {
            // Because the argument is an out parameter, ICEHelper.Read has to assign it, so v__ is
            // set whenever read returns.
            PriteLio.Service.Express.ExpressAppKey v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
