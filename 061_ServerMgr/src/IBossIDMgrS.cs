/*
 * Declares both sides of one remote operation, GetBossIDIdx, which takes a long boss ID and
 * returns an int index. A client calls IBossIDMgrSPrx either blocking or through the begin/end
 * pair. The proxy routes the call through IBossIDMgrSDel_. A server implements one of the two
 * operations interfaces.
 */
namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IBossIDMgrSPrx : Ice.ObjectPrx
    {
        int GetBossIDIdx(long bossID);
        
        int GetBossIDIdx(long bossID, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_IBossIDMgrS_GetBossIDIdx> begin_GetBossIDIdx(long bossID);
        
        Ice.AsyncResult<ServerMgr.Callback_IBossIDMgrS_GetBossIDIdx> begin_GetBossIDIdx(long bossID, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_GetBossIDIdx(long bossID, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_GetBossIDIdx(long bossID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        /// <summary>
        /// Pass the AsyncResult returned by a begin_GetBossIDIdx call on this proxy. The method
        /// waits for the reply if it has not arrived, then returns the index or rethrows the
        /// failure of the call.
        /// </summary>
        int end_GetBossIDIdx(Ice.AsyncResult r__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IBossIDMgrSDel_ : Ice.ObjectDel_
    {
        int GetBossIDIdx(long bossID, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IBossIDMgrSOperationsNC_
    {
        int GetBossIDIdx(long bossID);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IBossIDMgrSOperations_
    {
        int GetBossIDIdx(long bossID, Ice.Current current__);
    }
}
