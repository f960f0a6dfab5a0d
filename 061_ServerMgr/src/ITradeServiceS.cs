/*
 * Completion signatures for three trade sync operations. Each is called with the
 * PriteLio.Service.SyncResult its operation returned, once the asynchronous call succeeds.
 */
namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeServiceS_SynOrder(PriteLio.Service.SyncResult ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeServiceS_SyncOrderByModifyTime(PriteLio.Service.SyncResult ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeServiceS_SyncTradeByID(PriteLio.Service.SyncResult ret__);
}
