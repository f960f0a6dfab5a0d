/*
 * Writes or reads one ExpressDefTemplate on an Ice BasicStream through ICEHelper, and
 * ExpressDefTemplateListHelper calls these once per element, so a change here changes every
 * template list as well.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressDefTemplateHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressDefTemplate v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.ExpressDefTemplate read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.ExpressDefTemplate v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
