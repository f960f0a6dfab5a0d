/*
 * Success-callback signatures for four trade-handling operations. Each receives the operation's
 * return value as ret__ when an asynchronous call attached through its typed AsyncResult
 * completes.
 */
namespace ServerMgr
{
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_RecycleTradeExpressCodeInterface(List<PriteLio.DbModel.TradeFullInfo> ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_RemoveExpressCode(List<long> ret__);
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_SyncMarkedDeliveryStatusFromServer(List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ret__);
    
    /// <summary>
    /// Receives the bool result directly. A failed invocation goes to the AsyncResult's exception
    /// callback instead, so this one never sees it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public delegate void Callback_ITradeHandleServiceS_ValidateExpressCodeContinuity(bool ret__);
}
