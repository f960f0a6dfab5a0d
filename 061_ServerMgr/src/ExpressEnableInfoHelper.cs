/*
 * Handles a single ExpressEnableInfo on an Ice BasicStream by forwarding to ICEHelper.Write and
 * ICEHelper.Read, and ExpressEnableInfoListHelper uses this pair for every element of a list.
 */
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressEnableInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressEnableInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        
        public static PriteLio.Service.Express.ExpressEnableInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.ExpressEnableInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
