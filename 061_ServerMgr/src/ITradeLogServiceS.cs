/*
 * Completion signatures for two trade-log operations that return nothing, so each callback takes
 * no arguments.
 */
namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeLogServiceS_AddTradeOperLog();
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeLogServiceS_AddTradeOperationLog();
}
