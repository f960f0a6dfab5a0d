/*
 * Describes the client-side proxy for ISystemControlS, giving each of the nine operations the same
 * seven entry points. Two synchronous methods, with and without a request context, block and
 * return the result directly. Two typed begin_ methods return Ice.AsyncResult parameterized by the
 * matching Callback_ISystemControlS_ delegate, and two untyped ones take an Ice.AsyncCallback plus
 * a cookie object. Each asynchronous call is finished by its end_ method, which takes the
 * AsyncResult and returns the value or fills the out parameters.
 */
namespace ServerMgr
{
	using System;
	using System.Collections.Generic;
	using Ice.Instrumentation;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public interface ISystemControlSPrx : Ice.ObjectPrx
    {
        void PutFile(string auth, string fileName, long offset, byte[] data);
        /// <summary>
        /// The context__ overload attaches a per-call request context to the invocation.
        /// </summary>
        void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__);
		/// <summary>
		/// begin_ takes only the in-arguments; the outcome is collected later from end_PutFile.
		/// </summary>
		Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data);
		Ice.AsyncResult<Callback_ISystemControlS_PutFile> begin_PutFile(string auth, string fileName, long offset, byte[] data, System.Collections.Generic.Dictionary<string, string> ctx__);
		/// <summary>
		/// cookie__ is not interpreted by the proxy; it rides along with the AsyncResult handed to
		/// cb__.
		/// </summary>
		Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_PutFile(string auth, string fileName, long offset, byte[] data, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		/// <summary>
		/// With no return value, end_PutFile only reports completion or raises the call's
		/// exception.
		/// </summary>
		void end_PutFile(Ice.AsyncResult r__);
		
		/// <summary>
		/// The transferred bytes come back in the out parameter data.
		/// </summary>
		void GetFile(string auth, string fileName, long offset, long size, out byte[] data);
        void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__);
		
		/// <summary>
		/// offset and size go out with the request, while the bytes appear only in end_GetFile.
		/// </summary>
		Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size);
		Ice.AsyncResult<Callback_ISystemControlS_GetFile> begin_GetFile(string auth, string fileName, long offset, long size, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_GetFile(string auth, string fileName, long offset, long size, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		/// <summary>
		/// Here the out data precedes the AsyncResult, the reverse of the synchronous forms, where
		/// context comes after the out data.
		/// </summary>
		void end_GetFile(out byte[] data, Ice.AsyncResult r__);

		void ListFile(string dir, out List<DirInfo> data);
        void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__);
		
		/// <summary>
		/// The listing is not part of begin_ListFile; it arrives through end_ListFile's out
		/// parameter.
		/// </summary>
		Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir);
		Ice.AsyncResult<Callback_ISystemControlS_ListFile> begin_ListFile(string dir, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_ListFile(string dir, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_ListFile(string dir, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		void end_ListFile(out List<DirInfo> data, Ice.AsyncResult r__);

		/// <summary>
		/// The string returned here is what end_CurDir returns and matches the ret__ parameter of
		/// its callback.
		/// </summary>
		string CurDir();
        string CurDir(Dictionary<string, string> context__);
		Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir();
		Ice.AsyncResult<Callback_ISystemControlS_CurDir> begin_CurDir(System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_CurDir(Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_CurDir(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		string end_CurDir(Ice.AsyncResult r__);

        /// <summary>
        /// StartServer and StopServer take only auth and produce no result, so their end_ methods
        /// only report completion or failure.
        /// </summary>
        void StartServer(string auth);
        void StartServer(string auth, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth);
		Ice.AsyncResult<Callback_ISystemControlS_StartServer> begin_StartServer(string auth, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_StartServer(string auth, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_StartServer(string auth, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		void end_StartServer(Ice.AsyncResult r__);

        void StopServer(string auth);
        void StopServer(string auth, Dictionary<string, string> context__);

        Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth);
		Ice.AsyncResult<Callback_ISystemControlS_StopServer> begin_StopServer(string auth, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_StopServer(string auth, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_StopServer(string auth, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		void end_StopServer(Ice.AsyncResult r__);

        /// <summary>
        /// The process list is the return value here and from end_GetProcessInfo, unlike ListFile,
        /// which uses an out parameter.
        /// </summary>
        List<ProcessInfo> GetProcessInfo();
        List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__);
		Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo();
		Ice.AsyncResult<Callback_ISystemControlS_GetProcessInfo> begin_GetProcessInfo(System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_GetProcessInfo(Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_GetProcessInfo(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		List<ProcessInfo> end_GetProcessInfo(Ice.AsyncResult r__);
		
		/// <summary>
		/// ByName variants add name after auth and otherwise follow StartServer.
		/// </summary>
		void StartServerByName(string auth, string name);

		void StartServerByName(string auth, string name, Dictionary<string, string> context__);
		
		Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name);
		Ice.AsyncResult<Callback_ISystemControlS_StartServerByName> begin_StartServerByName(string auth, string name, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_StartServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_StartServerByName(string auth, string name, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		void end_StartServerByName(Ice.AsyncResult r__);
		
		/// <summary>
		/// Same shape as StartServerByName, for the stop operation.
		/// </summary>
		void StopServerByName(string auth, string name);
		
		void StopServerByName(string auth, string name, Dictionary<string, string> context__);
		
		Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name);
		Ice.AsyncResult<Callback_ISystemControlS_StopServerByName> begin_StopServerByName(string auth, string name, System.Collections.Generic.Dictionary<string, string> ctx__);
		Ice.AsyncResult begin_StopServerByName(string auth, string name, Ice.AsyncCallback cb__, object cookie__);
		Ice.AsyncResult begin_StopServerByName(string auth, string name, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
		/// <summary>
		/// Completes begin_StopServerByName; there is no result to return.
		/// </summary>
		void end_StopServerByName(Ice.AsyncResult r__);
	}
}
