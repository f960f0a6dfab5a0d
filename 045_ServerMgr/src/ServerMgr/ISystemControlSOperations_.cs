/*
 * Gives the servant-side form of the nine ISystemControlS operations, each taking an Ice.Current
 * last. ISystemControlSDelD_ calls methods with these argument lists on its servant, passing the
 * Current it filled with the operation name and context. Changing a signature here means changing
 * those calls as well.
 */
namespace ServerMgr
{
	using System.Collections.Generic;
	using Ice.Instrumentation;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public interface ISystemControlSOperations_
	{
		void PutFile(string auth, string fileName, long offset, byte[] data, Ice.Current current__);

		void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Ice.Current current__);

		/// <summary>
		/// The listing leaves through out data, before the Current argument.
		/// </summary>
		void ListFile(string dir, out List<DirInfo> data, Ice.Current current__);

        string CurDir(Ice.Current current__);
        void StartServer(string auth, Ice.Current current__);
        void StopServer(string auth, Ice.Current current__);
        /// <summary>
        /// The process list is a return value here, unlike the out data of ListFile.
        /// </summary>
        List<ProcessInfo> GetProcessInfo(Ice.Current current__);

		void StartServerByName(string auth, string name, Ice.Current current__);

		void StopServerByName(string auth, string name, Ice.Current current__);
	}
}
