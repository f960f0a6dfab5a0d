/*
 * Dispatches ISystemControlS operations directly to a servant object reached through
 * IceInternal.Direct instead of sending a request. Every method follows one sequence: fill an
 * Ice.Current with the operation name and context, wrap the servant call in a delegate, create a
 * Direct around both, let the servant's collocDispatch__ run the delegate, then destroy the
 * Direct. User exceptions are not thrown out of the delegate; it stores them in a captured local
 * and returns DispatchUserException, and the method rethrows after dispatch. Results and out
 * values travel the same way, through locals the delegate writes and the method reads once
 * dispatch has returned.
 */
namespace ServerMgr
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using Ice.Instrumentation;

	/// <summary>
	/// Its nine methods repeat the same dispatch scaffold and differ only in operation name,
	/// arguments and how a result leaves the closure.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class ISystemControlSDelD_ : Ice.ObjectDelD_, ISystemControlSDel_
	{
		/// <summary>
		/// Returns the servant's CurDir string; the value is produced inside the dispatch delegate
		/// and read here only after dispatch finishes.
		/// </summary>
		public string CurDir(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			// Records the operation name, Normal mode and the caller's context in current__, which
			// both the delegate and the Direct read; the name also goes into the not-found
			// exception below.
			initCurrent__(ref current__, "CurDir", Ice.OperationMode.Normal, context__);
			// Written by the delegate through the closure; it stays null unless the servant call
			// completes without a user exception.
			string result__ = null;
			Ice.UserException userException__ = null;
			// Runs later, during collocDispatch__, not here; it captures current__, result__ and
			// userException__ as variables, so its writes are visible after dispatch returns.
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					// A target that is not an ISystemControlS is reported as a missing operation,
					// carrying identity, facet and operation name from current__.
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					result__ = servant__.CurDir(current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					// Stored rather than thrown so the returned status tells the caller which path
					// was taken; the object is rethrown after dispatch.
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				// Built inside the outer try but before the inner one, so if construction throws
				// there is no Direct and the finally block is not entered.
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					// Runs responseBodyAction on the servant; the returned status tells whether
					// userException__ was filled.
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					// Only DispatchOK and DispatchUserException are expected here, and the assert
					// checks that only in debug builds.
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					// Runs whether dispatch returned or threw, so each constructed Direct is
					// destroyed once.
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				// A SystemMaintException raised by the servant reaches the caller as the same
				// object.
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				// Any other exception, such as a user exception of a type other than
				// SystemMaintException, is passed to throwWrapper instead of being rethrown
				// directly.
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
			return result__;
		}
		/// <summary>
		/// Forwards auth, fileName, offset and size unchanged to the servant and hands back the
		/// byte array it produces through data.
		/// </summary>
		public void GetFile(string auth, string fileName, long offset, long size, out byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "GetFile", Ice.OperationMode.Normal, context__);
			// An anonymous method cannot capture the out parameter data, so the servant writes
			// into this local holder instead.
			byte[] dataHolder__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					// Same cast guard as CurDir; the operation reported is GetFile.
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.GetFile(auth, fileName, offset, size, out dataHolder__, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
			// The holder is copied into data only once dispatch has returned.
			data = dataHolder__;
		}
		/// <summary>
		/// Same path as CurDir, except that the captured result is the servant's list of
		/// ProcessInfo.
		/// </summary>
		public List<ProcessInfo> GetProcessInfo(Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "GetProcessInfo", Ice.OperationMode.Normal, context__);
			List<ProcessInfo> result__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					result__ = servant__.GetProcessInfo(current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
			return result__;
		}
		/// <summary>
		/// Passes dir to the servant and returns its listing through data, using the same holder
		/// pattern as GetFile.
		/// </summary>
		public void ListFile(string dir, out List<DirInfo> data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "ListFile", Ice.OperationMode.Normal, context__);
			// Holder for the out listing, needed because the delegate cannot capture the out
			// parameter data.
			List<DirInfo> dataHolder__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.ListFile(dir, out dataHolder__, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
			// Assigned from the holder after dispatch returned.
			data = dataHolder__;
		}
		/// <summary>
		/// Sends auth, fileName, offset and data straight to the servant; data is an ordinary
		/// parameter, so the delegate captures it directly, and with no result only the
		/// user-exception slot is shared.
		/// </summary>
		public void PutFile(string auth, string fileName, long offset, byte[] data, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "PutFile", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.PutFile(auth, fileName, offset, data, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
		}
		/// <summary>
		/// Forwards only auth; returning without an exception is the whole outcome.
		/// </summary>
		public void StartServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "StartServer", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.StartServer(auth, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
		}
		/// <summary>
		/// Like StartServer, with name passed to the servant after auth.
		/// </summary>
		public void StartServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "StartServerByName", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.StartServerByName(auth, name, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
		}
		/// <summary>
		/// Mirrors StartServer with the StopServer operation name and servant call.
		/// </summary>
		public void StopServer(string auth, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "StopServer", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.StopServer(auth, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
		}
		/// <summary>
		/// Like StopServer, with name passed after auth.
		/// </summary>
		public void StopServerByName(string auth, string name, Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "StopServerByName", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate responseBodyAction = delegate(Ice.Object obj__)
			{
				ISystemControlS servant__ = null;
				try
				{
					servant__ = (ISystemControlS)obj__;
				}
				catch(InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.StopServerByName(auth, name, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct direct__ = null;
			try
			{
				direct__ = new IceInternal.Direct(current__, responseBodyAction);
				try
				{
					Ice.DispatchStatus status__ = direct__.getServant().collocDispatch__(direct__);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(SystemMaintException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex);
			}
		}
	}
}
