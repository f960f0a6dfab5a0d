/*
 * Two delegate classes carry the same seven print-template operations to a server object, each in
 * its own way. The first writes each call's arguments into an Ice Outgoing request taken from
 * handler__, invokes it, and reads back either the reply values or a user exception; the Outgoing
 * goes back to handler__ whether or not the call succeeds. The second skips marshaling and runs
 * the servant in the same process through IceInternal.Direct, with an anonymous delegate storing
 * results and user exceptions in the method's locals. In both classes ServiceException and Ice
 * system exceptions pass through unchanged, while other failures are rewrapped.
 */
namespace ServerMgr
{

/// <summary>
/// Marshaling delegate: every operation follows one pattern. It gets an Outgoing from the inherited
/// handler__, writes the arguments in a fixed order, and calls invoke. It then reads the reply in
/// the order the server wrote it, and always hands the Outgoing back to reclaimOutgoing.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public sealed class IPrintTemplateServiceSDelM_ : Ice.ObjectDelM_, IPrintTemplateServiceSDel_
	{
		/// <summary>
		/// Sends env and def and expects an empty reply; the declared ServiceException propagates
		/// to the caller.
		/// </summary>
		public void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			// The operation name string is what the server dispatches on, so it must match the
			// server-side name exactly; Normal mode leaves the call unmarked as idempotent.
			IceInternal.Outgoing outg = this.handler__.getOutgoing("AddDefTemplateInfo", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					// Arguments go onto the stream in declaration order, env then def, and the
					// receiving side reads them back in that same order.
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					DefTemplateInfoHelper.write(os__, def);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					// A local failure while writing parameters is handed to the Outgoing instead
					// of escaping directly, so the request state is settled before the error
					// surfaces.
					outg.abort(ex);
				}
				// invoke returns false when the server answered with a user exception rather than
				// a normal result.
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							// throwUserException raises the exception decoded from the reply;
							// ServiceException is the only user exception let through as is, and
							// any other is reported as UnknownUserException carrying its type
							// name.
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					// A void operation's reply still carries an empty parameter block, which must
					// be consumed so the stream stays consistent.
					outg.readEmptyParams();
				}
				catch(Ice.LocalException ex)
				{
					// Failures at this point occur after the request was sent, so the false flag
					// marks them as not safe to resend transparently.
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				// Runs on every path, including exceptions, so the Outgoing taken on entry is
				// always returned to the handler.
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// The reply holds the out parameter msg followed by the returned TemplateInfo.
		/// </summary>
		public PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("AddTemplateInfo", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					// Write order is env, defTemplateinfoID, expressID, temName, type; swapping
					// two long arguments would still marshal cleanly but reach the server with the
					// values exchanged.
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					os__.writeLong(defTemplateinfoID);
					os__.writeLong(expressID);
					os__.writeString(temName);
					os__.writeInt(type);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					// Reply values are read only after the user-exception check, so a failed call
					// never reaches this decoding.
					IceInternal.BasicStream is__ = outg.startReadParams();
					// The out parameter precedes the return value in the reply, so msg must be
					// read before the TemplateInfo.
					msg = is__.readString();
					PriteLio.DbModel.TemplateInfo ret__ = TemplateInfoHelper.read(is__);
					outg.endReadParams();
					return ret__;
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// Sends env and an int type and expects an empty reply.
		/// </summary>
		public void CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("CopyDefDataToTemplateInfo", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					// Only env and type are written, in that order.
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					os__.writeInt(type);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					outg.readEmptyParams();
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// Returns the DefTemplateInfo list decoded from the reply.
		/// </summary>
		public System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("GetDefTemplate", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					// startTime is written with DateTimeHelper after env, matching the order the
					// server reads.
					DateTimeHelper.write(os__, startTime);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					IceInternal.BasicStream is__ = outg.startReadParams();
					// The whole list is decoded in one call through DefTemplateInfoListHelper.
					System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> ret__ = DefTemplateInfoListHelper.read(is__);
					outg.endReadParams();
					return ret__;
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// Sends a byte array with two ids and expects an empty reply.
		/// </summary>
		public void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("SaveReportToDB", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					// The byte array is written as a sequence between env and the two ids;
					// templateID is written before deftemplateID.
					byteArrayHelper.write(os__, stream);
					os__.writeLong(templateID);
					os__.writeLong(deftemplateID);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					outg.readEmptyParams();
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// Sends a list of printer names and returns the PrinterInfo list from the reply.
		/// </summary>
		public System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("UpdateLoaclPrinterToDB", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					// The string list is written as a sequence after env.
					stringListHelper.write(os__, listLocalPrinter);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					IceInternal.BasicStream is__ = outg.startReadParams();
					// The PrinterInfo list is the only value in the reply.
					System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> ret__ = PrinterInfoListHelper.read(is__);
					outg.endReadParams();
					return ret__;
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
		
		/// <summary>
		/// Sends a TemplateInfo after env and expects an empty reply.
		/// </summary>
		public void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			IceInternal.Outgoing outg = this.handler__.getOutgoing("UpdateTemplateInfo", Ice.OperationMode.Normal, context__, observer__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outg.startWriteParams(Ice.FormatType.DefaultFormat);
					EnvironmentHelper.write(os__, env);
					TemplateInfoHelper.write(os__, info);
					outg.endWriteParams();
				}
				catch(Ice.LocalException ex)
				{
					outg.abort(ex);
				}
				bool ok = outg.invoke();
				try
				{
					if(!ok)
					{
						try
						{
							outg.throwUserException();
						}
						catch(ServerMgr.ServiceException)
						{
							throw;
						}
						catch(Ice.UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					outg.readEmptyParams();
				}
				catch(Ice.LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				this.handler__.reclaimOutgoing(outg);
			}
		}
	}
	
	/// <summary>
	/// Collocated delegate: each operation builds an Ice.Current and wraps the servant call in a
	/// RunDelegate. It dispatches through IceInternal.Direct, then destroys the Direct and turns
	/// the dispatch status back into a return value or exception.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class IPrintTemplateServiceSDelD_ : Ice.ObjectDelD_, IPrintTemplateServiceSDel_
	{
		/// <summary>
		/// Calls the servant's AddDefTemplateInfo in-process; observer__ is accepted for the shared
		/// delegate signature but is not used here.
		/// </summary>
		public void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			// The Current is filled in as a remote dispatch would fill it, so the servant sees the
			// operation name, mode and context__.
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "AddDefTemplateInfo", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			// The delegate captures current__, the arguments and userException__ from this method,
			// so values it sets are visible after dispatch returns.
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					// A servant that does not implement IPrintTemplateServiceS cannot serve this
					// operation, so the failed cast becomes OperationNotExistException.
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					servant__.AddDefTemplateInfo(env, def, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					// The user exception is stored rather than thrown so the dispatcher receives a
					// status, and it is rethrown below once dispatch completes.
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				// Direct is created inside the outer try, so a failure in its construction goes
				// through the same exception filters as one in dispatch.
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					// collocDispatch__ runs del__ against the servant and returns the status that
					// del__ produced.
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						// Rethrows the stored exception; it leaves through the catch blocks below,
						// so only ServiceException keeps its type.
						throw userException__;
					}
					// Only DispatchOK should remain here; the assert is checked only in debug
					// builds.
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					// destroy runs whether dispatch succeeded or threw.
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				// Any other exception, including a stored user exception that is not
				// ServiceException, is rewrapped by LocalExceptionWrapper.throwWrapper.
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
		}
		
		/// <summary>
		/// Collocated AddTemplateInfo; both the returned TemplateInfo and msg are filled by the
		/// servant.
		/// </summary>
		public PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "AddTemplateInfo", Ice.OperationMode.Normal, context__);
			// C# does not let an anonymous method assign an out parameter of its enclosing method,
			// so the servant writes msg into this local first.
			string msgHolder__ = null;
			// Starts as null and is set only when the servant returns normally.
			PriteLio.DbModel.TemplateInfo ret__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// The servant receives msgHolder__ as its out argument and current__ in place
					// of the context dictionary.
					ret__ = servant__.AddTemplateInfo(env, defTemplateinfoID, expressID, temName, type, out msgHolder__, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
			// msg is copied from the holder only after dispatch and the exception filters have
			// finished.
			msg = msgHolder__;
			return ret__;
		}
		
		/// <summary>
		/// Collocated CopyDefDataToTemplateInfo; there is no result, only success or an exception.
		/// </summary>
		public void CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "CopyDefDataToTemplateInfo", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// env and type are passed unchanged, with no copying or marshaling in between.
					servant__.CopyDefDataToTemplateInfo(env, type, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
		}
		
		/// <summary>
		/// Collocated GetDefTemplate; the list the servant returns is handed back as is.
		/// </summary>
		public System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "GetDefTemplate", Ice.OperationMode.Normal, context__);
			// Set inside the delegate; it stays null if the servant throws.
			System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> ret__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// startTime reaches the servant as the same object, without DateTimeHelper
					// encoding.
					ret__ = servant__.GetDefTemplate(env, startTime, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
			// Reached only when dispatch finished with DispatchOK and no exception escaped.
			return ret__;
		}
		
		/// <summary>
		/// Collocated SaveReportToDB; the byte array and both ids go straight to the servant.
		/// </summary>
		public void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "SaveReportToDB", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// The servant receives the caller's own array reference, so changes either
					// side makes later are visible to the other.
					servant__.SaveReportToDB(env, stream, templateID, deftemplateID, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
		}
		
		/// <summary>
		/// Collocated UpdateLoaclPrinterToDB; the servant receives the caller's list and returns a
		/// PrinterInfo list.
		/// </summary>
		public System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "UpdateLoaclPrinterToDB", Ice.OperationMode.Normal, context__);
			System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> ret__ = null;
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// listLocalPrinter is passed as the same list object the caller holds.
					ret__ = servant__.UpdateLoaclPrinterToDB(env, listLocalPrinter, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
			// Returns whatever list the servant produced, which may be null if the servant
			// returned null.
			return ret__;
		}
		
		/// <summary>
		/// Collocated UpdateTemplateInfo; info goes to the servant unchanged and nothing is
		/// returned.
		/// </summary>
		public void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__)
		{
			Ice.Current current__ = new Ice.Current();
			initCurrent__(ref current__, "UpdateTemplateInfo", Ice.OperationMode.Normal, context__);
			Ice.UserException userException__ = null;
			IceInternal.Direct.RunDelegate del__ = delegate(Ice.Object obj__)
			{
				IPrintTemplateServiceS servant__ = null;
				try
				{
					servant__ = (IPrintTemplateServiceS)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				try
				{
					// The servant gets the caller's TemplateInfo object itself, so any change it
					// makes to info is seen by the caller.
					servant__.UpdateTemplateInfo(env, info, current__);
					return Ice.DispatchStatus.DispatchOK;
				}
				catch(Ice.UserException ex__)
				{
					userException__ = ex__;
					return Ice.DispatchStatus.DispatchUserException;
				}
			};
			IceInternal.Direct dir = null;
			try
			{
				dir = new IceInternal.Direct(current__, del__);
				try
				{
					Ice.DispatchStatus status__ = dir.getServant().collocDispatch__(dir);
					if(status__ == Ice.DispatchStatus.DispatchUserException)
					{
						throw userException__;
					}
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					dir.destroy();
				}
			}
			catch(ServerMgr.ServiceException)
			{
				throw;
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				// Same wrapping as the other operations: anything other than ServiceException or
				// an Ice system exception leaves through throwWrapper.
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}
		}
	}
}
