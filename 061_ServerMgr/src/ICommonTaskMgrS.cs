/*
 * Declares the remote contract for controlling a task: start it for a list of long IDs, stop it,
 * read its name and read its status as a TaskInfo. Every operation takes a Service.Environment as
 * its first argument. Clients call through ICommonTaskMgrSPrx in blocking or begin/end form, and
 * the proxy forwards through ICommonTaskMgrSDel_. A server implements ICommonTaskMgrSOperations_
 * or the variant without Ice.Current.
 */
namespace ServerMgr
{
    using System;
    using System.Collections.Generic;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommonTaskMgrSPrx : Ice.ObjectPrx
    {
        /// <summary>
        /// terraceList is a plain long array. The contract fixes no length, order or uniqueness, so
        /// empty or repeated entries reach the servant unchanged.
        /// </summary>
        void Start(Service.Environment env, long[] terraceList);
        
        void Start(Service.Environment env, long[] terraceList, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Start> begin_Start(Service.Environment env, long[] terraceList);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Start> begin_Start(Service.Environment env, long[] terraceList, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_Start(Service.Environment env, long[] terraceList, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_Start(Service.Environment env, long[] terraceList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        /// <summary>
        /// Returns nothing. Pass it the AsyncResult from begin_Start; it waits for completion and
        /// rethrows any failure of the call.
        /// </summary>
        void end_Start(Ice.AsyncResult r__);
        
        /// <summary>
        /// Takes only the environment, so it cannot name a subset of the IDs given to Start. Any
        /// narrowing has to come from env or from servant state.
        /// </summary>
        void Stop(Service.Environment env);
        
        void Stop(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Stop> begin_Stop(Service.Environment env);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_Stop> begin_Stop(Service.Environment env, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_Stop(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_Stop(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        void end_Stop(Ice.AsyncResult r__);
        
        /// <summary>
        /// Returns the string the servant produces for the given environment.
        /// </summary>
        string GetName(Service.Environment env);
        
        string GetName(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetName> begin_GetName(Service.Environment env);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetName> begin_GetName(Service.Environment env, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_GetName(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_GetName(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        /// <summary>
        /// Must receive the AsyncResult from the matching begin_GetName call, and yields the same
        /// string the blocking form would return.
        /// </summary>
        string end_GetName(Ice.AsyncResult r__);
        
        /// <summary>
        /// TaskInfo is resolved in the ServerMgr namespace, unlike the Service.Environment
        /// argument. The value reflects whatever the servant reports at the moment of the call.
        /// </summary>
        TaskInfo GetStatus(Service.Environment env);
        
        TaskInfo GetStatus(Service.Environment env, Dictionary<string, string> context__);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> begin_GetStatus(Service.Environment env);
        
        Ice.AsyncResult<ServerMgr.Callback_ICommonTaskMgrS_GetStatus> begin_GetStatus(Service.Environment env, Dictionary<string, string> ctx__);
        
        Ice.AsyncResult begin_GetStatus(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
        
        Ice.AsyncResult begin_GetStatus(Service.Environment env, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
        
        /// <summary>
        /// Blocks until the status reply is available, then returns the TaskInfo read from it.
        /// </summary>
        TaskInfo end_GetStatus(Ice.AsyncResult r__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommonTaskMgrSDel_ : Ice.ObjectDel_
    {
        void Start(Service.Environment env, long[] terraceList, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        void Stop(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        string GetName(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
        
        TaskInfo GetStatus(Service.Environment env, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommonTaskMgrSOperationsNC_
    {
        void Start(Service.Environment env, long[] terraceList);
        
        void Stop(Service.Environment env);
        
        string GetName(Service.Environment env);
        
        TaskInfo GetStatus(Service.Environment env);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommonTaskMgrSOperations_
    {
        void Start(Service.Environment env, long[] terraceList, Ice.Current current__);
        
        void Stop(Service.Environment env, Ice.Current current__);
        
        string GetName(Service.Environment env, Ice.Current current__);
        
        TaskInfo GetStatus(Service.Environment env, Ice.Current current__);
    }
}
