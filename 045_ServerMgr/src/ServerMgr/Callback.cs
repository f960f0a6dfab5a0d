/*
 * Declares the completion callbacks for asynchronous calls on two remote interfaces,
 * ISystemControlS and ISystemMaintS. Each delegate's parameters mirror what its operation yields:
 * a return value comes first as ret__, followed by any out data, as GetBossInfo shows with a bool
 * and then a list. The ISystemControlS delegates for operations that return nothing and have no
 * out data, such as PutFile and StartServer, take no parameters. The proxy's typed begin_ methods
 * use the ISystemControlS delegates as the type argument of Ice.AsyncResult, so the shape fixed
 * here decides what a caller's handler receives.
 */
namespace ServerMgr
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Receives the string CurDir returns, the same value end_CurDir yields to a caller that
	/// finishes the call itself.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_CurDir(string ret__);
	/// <summary>
	/// Receives the bytes GetFile hands back through its out parameter, not through a return value.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_GetFile(byte[] data);
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_GetProcessInfo(List<ProcessInfo> ret__);
    /// <summary>
    /// Receives the directory listing ListFile delivers as out data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ISystemControlS_ListFile(List<DirInfo> data);
	/// <summary>
	/// No arguments, because PutFile returns nothing; the callback only marks completion.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_PutFile();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_StartServer();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_StartServerByName();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_StopServer();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemControlS_StopServerByName();
	/// <summary>
	/// The bool result comes before the list, following the result-then-out-data order.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_GetBossInfo(bool ret__, List<BossIDInfo> dataList);
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_GetServerID(string ret__);
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_GetServerVersion(string ret__);
	/// <summary>
	/// Carries no data; being invoked is the whole signal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_Ping();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_RefreshObject();
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public delegate void Callback_ISystemMaintS_SetLogLevel();
}
