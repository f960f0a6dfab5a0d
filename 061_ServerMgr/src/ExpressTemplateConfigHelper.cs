/*
 * Moves one ExpressTemplateConfig into or out of an Ice BasicStream by calling the ICEHelper
 * overloads for that type, and ExpressTemplateConfigListHelper calls both methods once per
 * element.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressTemplateConfigHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressTemplateConfig v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.ExpressTemplateConfig read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.ExpressTemplateConfig v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
