/*
 * Defines the delegate contract that ISystemControlSDelD_ implements, one method per
 * ISystemControlS operation. Each takes the operation's own arguments followed by a request
 * context and an invocation observer. Return values and out parameters keep the same form as in
 * the proxy interface, so results reach the caller unchanged.
 */
namespace ServerMgr
{
    using System.Collections.Generic;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ISystemControlSDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// The file bytes go in; nothing comes back.
        /// </summary>
        void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        /// <summary>
        /// Bytes come back only through out data, never as a return value.
        /// </summary>
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        /// <summary>
        /// The listing arrives in the out parameter data.
        /// </summary>
        void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        /// <summary>
        /// No operation arguments, only context and observer.
        /// </summary>
        string CurDir(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void StartServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void StopServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        /// <summary>
        /// The ByName operations add name after auth.
        /// </summary>
        void StartServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);

        void StopServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
}
