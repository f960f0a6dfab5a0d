/*
 * Serves sync-group, store and sync-time-mark requests over Ice by forwarding each one to a local
 * implementation object that is looked up by name. Every override runs the same sequence:
 * debug-log the caller from env, call PrepareCallService, invoke the matching method on
 * proxObject, let the optional log hook build operation-log text, write the operation log, then
 * return or rethrow a converted exception. OperFinish always runs last. The implementation and its
 * log hook are cached in two fields, which are filled together the first time proxObject is read.
 */
namespace ServerProxy
{
    using System;
    using System.Collections.Generic;
    using ServerMgr;
    using IServer;
    using Service;
    using CommonModule;
    using Ice;
    using InterfaceLog;
    using PriteLio.DbModel;
    using Environment = Service.Environment;
    using Exception = System.Exception;

    /// <summary>
    /// Ice servant that the ISyncCommonServiceSDisp_ base dispatches into. Each override receives
    /// the caller's Service.Environment and the Ice Current; Current is never read here. The
    /// operation name appears as a string in the debug message, in both WriteOperLog branches and
    /// in the OperFinish key. A new or renamed operation must change all of these together.
    /// </summary>
    public sealed class ISyncCommonServiceSI : ISyncCommonServiceSDisp_
    {
        /// <summary>
        /// Cached implementation object. It stays null until a lookup returns an object of the
        /// expected interface, so the lookup is repeated on every access until one succeeds.
        /// </summary>
        private IServer.ISyncCommonServiceS _proxObject = null;
	    /// <summary>
	    /// Lazy accessor. Every method reads this property rather than the field, so that the
	    /// implementation and _proxObjectLog are filled before they are first needed.
	    /// </summary>
	    public IServer.ISyncCommonServiceS proxObject {
	      get{
              // Only the first successful lookup does any work; later reads return the cached
              // reference.
              if (_proxObject == null)
              {
		          // The lookup key is the plain string "ISyncCommonServiceS". The `as` cast yields
		          // null instead of throwing when the registered object has another type. In that
		          // case the forwarded call in each method throws a NullReferenceException, which
		          // that method's catch block logs and converts.
		          _proxObject = ServerUtil.Instance.GetObject("ISyncCommonServiceS") as IServer.ISyncCommonServiceS;
                  // The log hook is the same object viewed through the log interface. It is null
                  // when the implementation does not also implement that interface, and every
                  // method then falls back to the three-argument WriteOperLog with no detail text.
                  _proxObjectLog = _proxObject as InterfaceLog.ISyncCommonServiceSLog;
              }

              // Returns null when the lookup or cast failed, so callers dereference it directly
              // and rely on their catch block.
              return _proxObject;   
    	   }
    	}

        /// <summary>
        /// Set only inside the proxObject getter, never on its own. On the success path it has
        /// already been filled by the time it is tested, because proxObject is read first. On the
        /// very first call, a failure before proxObject is read (for example in PrepareCallService)
        /// leaves it null, so that failure is logged without detail.
        /// </summary>
        private InterfaceLog.ISyncCommonServiceSLog _proxObjectLog = null;


        /// <summary>
        /// Returns every group from the implementation's parameterless SyncGroup. The hook sees
        /// only the result list, because the request carries nothing besides env.
        /// </summary>
        public override List<SyncGroupInfo> SyncGroup(Environment env, Current current__)
        {
            try
            {
                // Reads BossID and EmployeeID from env. A null env therefore throws here, inside
                // the try, and is logged and converted like any other failure.
                Log.Instance.DebugLog("Call ISyncCommonService.SyncGroup,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                // Must run before the forwarded call. Every method in this class passes 0 as the
                // second argument.
                ServerUtil.Instance.PrepareCallService(env, 0);
                // The first read of proxObject in the process also fills _proxObjectLog, so the
                // check just below already sees the hook when one exists.
                List<SyncGroupInfo> result__ = proxObject.SyncGroup();
                // Filled by the hook through ref: operContent__ and logData__ become the content
                // and data arguments of the detailed WriteOperLog.
                string operContent__ = null;
                string logData__ = null;
                // With a hook, the hook decides whether anything is written. Without one, a plain
                // success entry is always written.
                if (_proxObjectLog != null)
                {
                    // When the hook returns false, no operation log is written for this call at
                    // all. Only the debug line and the OperFinish remain.
                    if (_proxObjectLog.SyncGroupLog(result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "SyncGroup", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "SyncGroup", true);

                // The result is returned after logging. OperFinish in the finally block runs after
                // this value is computed but before the caller receives it.
                return result__;
            }
            catch (Exception e)
            {
                // Failure path: the same pair of ref strings is filled by the exception overload
                // of the hook.
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // The hook receives the caught exception in place of the result and again
                    // decides whether a detailed failure entry is written.
                    if (_proxObjectLog.SyncGroupLog(e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "SyncGroup", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "SyncGroup", false);

                // The Ice caller receives whatever ConvertException builds from e, not e itself.
                // If the hook or WriteOperLog throws inside this catch, that exception escapes
                // instead, and the finally block still runs.
                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Runs on both success and failure. The key is "interface.method", matching the
                // name used in the WriteOperLog calls.
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.SyncGroup");    
            }
        }

        /// <summary>
        /// Same sequence as SyncGroup, but it forwards to the parameterless GetAllSyncGroup and
        /// logs under that name. The hook again sees only the returned list.
        /// </summary>
        public override List<SyncGroupInfo> GetAllSyncGroup(Environment env, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetAllSyncGroup,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // The list is passed on unchanged. Whether it can be null or empty is up to the
                // implementation, and the hook and the caller receive it as is.
                List<SyncGroupInfo> result__ = proxObject.GetAllSyncGroup();
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllSyncGroupLog(result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetAllSyncGroup", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetAllSyncGroup", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetAllSyncGroupLog(e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetAllSyncGroup", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetAllSyncGroup", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetAllSyncGroup");    
            }
        }

        /// <summary>
        /// Looks up one group by store id. storeId is passed unchanged to the implementation and to
        /// both hook overloads, so only the hook can put it into log text; the debug line does not
        /// include it.
        /// </summary>
        public override SyncGroupInfo GetSyncGroupByStoreId(Environment env, long storeId, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetSyncGroupByStoreId,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // No range check on storeId here. A zero or negative id goes straight to the
                // implementation, and its outcome, a value or an exception, follows the normal
                // paths.
                SyncGroupInfo result__ = proxObject.GetSyncGroupByStoreId(storeId);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetSyncGroupByStoreIdLog(storeId, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupByStoreId", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupByStoreId", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // The failure overload also receives storeId, so a failed lookup can still be
                    // logged with the id that was requested.
                    if (_proxObjectLog.GetSyncGroupByStoreIdLog(storeId, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupByStoreId", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupByStoreId", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetSyncGroupByStoreId");    
            }
        }


        /// <summary>
        /// Looks up a group by seller nick. The string is forwarded without trimming or a null
        /// check, so the implementation decides what a null or empty nick yields.
        /// </summary>
        public override SyncGroupInfo GetSyncGroupBySellerNick(Environment env, string sellerNick, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetSyncGroupBySellerNick,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // Any exception from this lookup is caught below and is never returned as a null
                // result. A null result comes only from the implementation itself.
                SyncGroupInfo result__ = proxObject.GetSyncGroupBySellerNick(sellerNick);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetSyncGroupBySellerNickLog(sellerNick, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupBySellerNick", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupBySellerNick", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetSyncGroupBySellerNickLog(sellerNick, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupBySellerNick", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetSyncGroupBySellerNick", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetSyncGroupBySellerNick");    
            }
        }

        /// <summary>
        /// The lowercase name is kept exactly in the override, in the forwarded call, in the hook
        /// name and in every log string. These must keep the same spelling for the dispatch and the
        /// log entries to line up.
        /// </summary>
        public override SyncGroupInfo getSyncGroupIdInfoByID(Environment env, long groupID, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.getSyncGroupIdInfoByID,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // groupID is forwarded unchanged and also passed to both hook overloads below.
                SyncGroupInfo result__ = proxObject.getSyncGroupIdInfoByID(groupID);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.getSyncGroupIdInfoByIDLog(groupID, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "getSyncGroupIdInfoByID", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "getSyncGroupIdInfoByID", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.getSyncGroupIdInfoByIDLog(groupID, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "getSyncGroupIdInfoByID", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "getSyncGroupIdInfoByID", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.getSyncGroupIdInfoByID");    
            }
        }

        /// <summary>
        /// Returns store data for a seller nick, forwarded unchanged. It follows the same logging
        /// and conversion sequence as the group lookups.
        /// </summary>
        public override StoreInfo GetStoreInfoBySellerNick(Environment env, string sellerNick, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetStoreInfoBySellerNick,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // The result is given to the success hook together with the nick, so both can
                // appear in the detailed entry.
                StoreInfo result__ = proxObject.GetStoreInfoBySellerNick(sellerNick);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetStoreInfoBySellerNickLog(sellerNick, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoBySellerNick", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoBySellerNick", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetStoreInfoBySellerNickLog(sellerNick, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoBySellerNick", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoBySellerNick", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetStoreInfoBySellerNick");    
            }
        }

        /// <summary>
        /// Returns store data for a numeric store id. The debug line records only the caller's env
        /// fields, not the id.
        /// </summary>
        public override StoreInfo GetStoreInfoById(Environment env, long storeId, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetStoreInfoById,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // Whatever the implementation returns, including null, is logged and returned as
                // is.
                StoreInfo result__ = proxObject.GetStoreInfoById(storeId);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetStoreInfoByIdLog(storeId, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoById", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoById", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetStoreInfoByIdLog(storeId, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoById", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetStoreInfoById", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetStoreInfoById");    
            }
        }

        /// <summary>
        /// Returns the trade time mark for a group, read through the implementation. It is the read
        /// side that UpdateMaxTradeSyncTimeMark writes.
        /// </summary>
        public override SyncTimeMarkInfo GetMaxTradeSyncTimeMark(Environment env, long groupId, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetMaxTradeSyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // groupId is not checked here, and the hook receives it alongside the returned
                // mark.
                SyncTimeMarkInfo result__ = proxObject.GetMaxTradeSyncTimeMark(groupId);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxTradeSyncTimeMarkLog(groupId, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxTradeSyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxTradeSyncTimeMark", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxTradeSyncTimeMarkLog(groupId, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxTradeSyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxTradeSyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetMaxTradeSyncTimeMark");    
            }
        }

        /// <summary>
        /// Writes a trade time mark. Because there is no result, the hook's success call passes
        /// null in the slot the failure path fills with the exception. The hook tells the two
        /// outcomes apart by that null.
        /// </summary>
        public override void UpdateMaxTradeSyncTimeMark(Environment env, SyncTimeMarkInfo info, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.UpdateMaxTradeSyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // The update runs before any logging. An exception thrown afterwards by the hook
                // or WriteOperLog lands in the catch and is reported to the caller as a failure,
                // even though this call has already returned.
                proxObject.UpdateMaxTradeSyncTimeMark(info);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // null stands for "no exception": the same hook overload is used on the
                    // failure path with e.
                    if (_proxObjectLog.UpdateMaxTradeSyncTimeMarkLog(info, null, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxTradeSyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxTradeSyncTimeMark", true);
            }
            catch (Exception e)
            {

                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // The info object is passed again, so the failure entry can describe the mark
                    // that was being written.
                    if (_proxObjectLog.UpdateMaxTradeSyncTimeMarkLog(info, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxTradeSyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxTradeSyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.UpdateMaxTradeSyncTimeMark");    
            }
        }

        /// <summary>
        /// Writes a commodity time mark. It follows the same void sequence as
        /// UpdateMaxTradeSyncTimeMark, with null passed to the hook on success.
        /// </summary>
        public override void UpdateMaxCommoditySyncTimeMark(Environment env, SyncTimeMarkInfo info, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.UpdateMaxCommoditySyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // info is forwarded unvalidated. A null info reaches the implementation, and any
                // exception it raises takes the failure path.
                proxObject.UpdateMaxCommoditySyncTimeMark(info);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // Success logging depends on the hook returning true. Otherwise nothing is
                    // written for this update.
                    if (_proxObjectLog.UpdateMaxCommoditySyncTimeMarkLog(info, null, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxCommoditySyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxCommoditySyncTimeMark", true);
            }
            catch (Exception e)
            {

                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.UpdateMaxCommoditySyncTimeMarkLog(info, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxCommoditySyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxCommoditySyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.UpdateMaxCommoditySyncTimeMark");    
            }
        }

        /// <summary>
        /// Returns the commodity time mark for a group. It is the read counterpart of
        /// UpdateMaxCommoditySyncTimeMark.
        /// </summary>
        public override SyncTimeMarkInfo GetMaxCommoditySyncTimeMark(Environment env, long groupId, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetMaxCommoditySyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // The returned mark goes to the hook and then to the caller without change.
                SyncTimeMarkInfo result__ = proxObject.GetMaxCommoditySyncTimeMark(groupId);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxCommoditySyncTimeMarkLog(groupId, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxCommoditySyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxCommoditySyncTimeMark", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxCommoditySyncTimeMarkLog(groupId, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxCommoditySyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxCommoditySyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetMaxCommoditySyncTimeMark");    
            }
        }


        /// <summary>
        /// Returns the refund time mark for a group. It pairs with UpdateMaxRefundSyncTimeMark
        /// below.
        /// </summary>
        public override SyncTimeMarkInfo GetMaxRefundSyncTimeMark(Environment env, long groupId, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.GetMaxRefundSyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // groupId is forwarded unchanged. A failure here is logged through the
                // groupId-plus-exception hook overload.
                SyncTimeMarkInfo result__ = proxObject.GetMaxRefundSyncTimeMark(groupId);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxRefundSyncTimeMarkLog(groupId, result__, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxRefundSyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxRefundSyncTimeMark", true);

                return result__;
            }
            catch (Exception e)
            {
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    if (_proxObjectLog.GetMaxRefundSyncTimeMarkLog(groupId, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxRefundSyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "GetMaxRefundSyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.GetMaxRefundSyncTimeMark");    
            }
        }

        /// <summary>
        /// Writes a refund time mark, using the same void sequence as the other two update methods.
        /// </summary>
        public override void UpdateMaxRefundSyncTimeMark(Environment env, SyncTimeMarkInfo info, Current current__)
        {
            try
            {
                Log.Instance.DebugLog("Call ISyncCommonService.UpdateMaxRefundSyncTimeMark,BossID[{0}], EmployeeID[{1}]", env.BossID, env.EmployeeID);
                ServerUtil.Instance.PrepareCallService(env, 0);
                // Runs before logging, so a logging failure after it is still reported as an error
                // for the whole call.
                proxObject.UpdateMaxRefundSyncTimeMark(info);
                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // Passes null as the exception argument to mark success, the same convention
                    // as the other update methods.
                    if (_proxObjectLog.UpdateMaxRefundSyncTimeMarkLog(info, null, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxRefundSyncTimeMark", true, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxRefundSyncTimeMark", true);
            }
            catch (Exception e)
            {

                string operContent__ = null;
                string logData__ = null;
                if (_proxObjectLog != null)
                {
                    // The failure call passes the caught exception together with info, so the hook
                    // can describe the mark that was rejected.
                    if (_proxObjectLog.UpdateMaxRefundSyncTimeMarkLog(info, e, ref operContent__, ref logData__))
                        ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxRefundSyncTimeMark", false, operContent__, logData__);
                }
                else
                    ServerUtil.Instance.WriteOperLog("ISyncCommonServiceS", "UpdateMaxRefundSyncTimeMark", false);

                throw ServerUtil.Instance.ConvertException(e);
            }
            finally
            {
                // Runs once per request on every path, including when ConvertException or the
                // failure logging itself throws.
                ServerUtil.Instance.OperFinish("ISyncCommonServiceS.UpdateMaxRefundSyncTimeMark");    
            }
        }
    }
}
