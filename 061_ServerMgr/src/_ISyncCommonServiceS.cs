/*
 * Defines one remote sync service's operations three times over, with the same thirteen operations
 * in each form and Service.Environment always as the first argument. The operations list sync
 * groups and look them up by store id, seller nick or group id, look up stores by seller nick or
 * id, and read and update the latest trade, commodity and refund sync time marks. The servant form
 * adds Ice.Current to each call, the NC form drops it, and the delegate form takes a request
 * context and an invocation observer instead. A change to one operation's parameters must be made
 * in all three interfaces so they keep matching.
 */
namespace ServerMgr
{

/// <summary>
/// This is the form a server-side servant implements. The trailing Ice.Current gives it the data of
/// the incoming request, such as the target identity, the operation name and the request context.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface ISyncCommonServiceSOperations_
{
    /// <summary>
    /// SyncGroup and GetAllSyncGroup have the same parameters and both return a list of
    /// SyncGroupInfo. Nothing here separates them, so the difference lies entirely in the
    /// implementing servant.
    /// </summary>
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, Ice.Current current__);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, Ice.Current current__);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, Ice.Current current__);
    /// <summary>
    /// Unlike its neighbours this name starts in lower case. Implementations and callers must spell
    /// it exactly as declared, because a differently cased name is a different member.
    /// </summary>
    PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, Ice.Current current__);
    PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, Ice.Current current__);
    PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, Ice.Current current__);
    /// <summary>
    /// Time marks come in get and update pairs for trade, commodity and refund. Each getter selects
    /// by group id. Each updater takes no separate id, only a SyncTimeMarkInfo, so whatever it
    /// updates is decided from that object's contents.
    /// </summary>
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);
    void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, Ice.Current current__);
    void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, Ice.Current current__);
}

/// <summary>
/// These are the same operations without Ice.Current, for implementations that need no per-call
/// request data. Each parameter list otherwise matches the servant form one for one, in the same
/// order.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface ISyncCommonServiceSOperationsNC_
{
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick);
    PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID);
    PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick);
    PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId);
    void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info);
    void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId);
    void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info);
}

/// <summary>
/// This is the calling-side delegate form, derived from Ice.ObjectDel_. Each method receives the
/// context dictionary to send with the request and an Ice.Instrumentation.InvocationObserver
/// through which instrumentation can track that one invocation.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface ISyncCommonServiceSDel_ : Ice.ObjectDel_
{
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> SyncGroup(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.SyncGroupInfo> GetAllSyncGroup(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupByStoreId(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncGroupInfo GetSyncGroupBySellerNick(Service.Environment env, string sellerNick, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncGroupInfo getSyncGroupIdInfoByID(Service.Environment env, long groupID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.StoreInfo GetStoreInfoBySellerNick(Service.Environment env, string sellerNick, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.StoreInfo GetStoreInfoById(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateMaxTradeSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateMaxCommoditySyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Service.Environment env, long groupId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateMaxRefundSyncTimeMark(Service.Environment env, PriteLio.DbModel.SyncTimeMarkInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
}

}
