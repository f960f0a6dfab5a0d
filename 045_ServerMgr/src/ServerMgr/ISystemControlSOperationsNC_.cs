/*
 * Lists the nine ISystemControlS operations with only their own arguments and results. There is no
 * request context or Ice.Current, so an implementation sees just the operation parameters.
 */
namespace ServerMgr
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public interface ISystemControlSOperationsNC_
	{
		void PutFile(string auth, string fileName, long offset, byte[] data);

		/// <summary>
		/// Out data carries the bytes read, as in the other forms.
		/// </summary>
		void GetFile(string auth, string fileName, long offset, long size, out byte[] data);

		void ListFile(string dir, out List<DirInfo> data);

		string CurDir();
		
		void StartServer(string auth);
		
		void StopServer(string auth);
		
		List<ProcessInfo> GetProcessInfo();

		void StartServerByName(string auth, string name);

		void StopServerByName(string auth, string name);
	}	
}
