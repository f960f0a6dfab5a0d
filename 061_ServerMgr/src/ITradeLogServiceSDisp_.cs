/*
 * Server-side base for the trade log service: a concrete servant derives from
 * ITradeLogServiceSDisp_ and implements the two abstract operations that take an Ice.Current. When
 * a request arrives, dispatch__ finds the operation name in a sorted table. It then hands the
 * request to a static unmarshaller, which reads the arguments in the order the callers write them,
 * calls the servant, and writes an empty reply. A ServiceException is written back as a user
 * exception, and every other exception leaves the method. Type identity queries are answered from
 * the two-entry ids__ table.
 */
namespace ServerMgr
{
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
    
	/// <summary>
	/// 生成的抽象基类
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	public abstract class ITradeLogServiceSDisp_ : Ice.ObjectImpl, ITradeLogServiceS
	{
	    /// <summary>
	    /// Kept in ordinal sort order because ice_isA uses a binary search over it; index 1 is this
	    /// interface's own type id.
	    /// </summary>
	    public static readonly string[] ids__;
	    /// <summary>
	    /// Operation names in ordinal order: "AddTradeOperLog" sorts before "AddTradeOperationLog"
	    /// because 'L' comes before 'a'. Each position must match its case in dispatch__.
	    /// </summary>
	    private static string[] all__;

		static ITradeLogServiceSDisp_()
		{
			ids__ = new string[] { "::Ice::Object", "::ServerMgr::ITradeLogServiceS" };
			all__ = new string[] { "AddTradeOperLog", "AddTradeOperationLog", "ice_id", "ice_ids", "ice_isA", "ice_ping" };
		}
	    
		/// <summary>
		/// Calls the Current-taking overload with the default Current, so local callers do not need
		/// to supply one.
		/// </summary>
		public void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log)
		{
			AddTradeOperationLog(env, log, Ice.ObjectImpl.defaultCurrent);
		}
		
		public abstract void AddTradeOperationLog(Service.Environment env, PriteLio.DbModel.TradeOperLog log, Ice.Current current__);
		public void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark)
		{
			AddTradeOperLog(env, tradeId, operation, operSuccss, remark, Ice.ObjectImpl.defaultCurrent);
		}
		
		public abstract void AddTradeOperLog(Service.Environment env, long tradeId, string operation, bool operSuccss, string remark, Ice.Current current__);
		
		public override bool ice_isA(string s)
		{
			// Membership test by binary search, valid only while ids__ stays sorted; for example
			// "::ServerMgr::ITradeLogServiceS" is found at index 1, so the result is true.
			return Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}

		public override bool ice_isA(string s, Ice.Current current__)
		{
			return Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}

		public override string[] ice_ids()
		{
			return ids__;
		}

		public override string[] ice_ids(Ice.Current current__)
		{
			return ids__;
		}

		public override string ice_id()
		{
			return ids__[1];
		}

		public override string ice_id(Ice.Current current__)
		{
			return ids__[1];
		}

		public static new string ice_staticId()
		{
			return ids__[1];
		}
		
		/// <summary>
		/// Reads the environment and then the log record, closes the parameter block before calling
		/// the servant, and turns a ServiceException into a user-exception reply.
		/// </summary>
		public static Ice.DispatchStatus AddTradeOperationLog___(ITradeLogServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
		{
			// Checks that the request's operation mode is compatible with a Normal operation
			// before anything is read.
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			IceInternal.BasicStream is__ = inS__.startReadParams();
			Service.Environment env;
			env = EnvironmentHelper.read(is__);
			PriteLio.DbModel.TradeOperLog log;
			log = TradeOperLogHelper.read(is__);
			inS__.endReadParams();
			try
			{
				obj__.AddTradeOperationLog(env, log, current__);
				inS__.writeEmptyParams__();
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(ServiceException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

        /// <summary>
        /// Reads env, tradeId, operation, operSuccss and remark in exactly the order the proxy and
        /// the marshalling delegate write them.
        /// </summary>
        public static Ice.DispatchStatus AddTradeOperLog___(ITradeLogServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			IceInternal.BasicStream is__ = inS__.startReadParams();
			Service.Environment env;
			env = EnvironmentHelper.read(is__);
			long tradeId;
			tradeId = is__.readLong();
			string operation;
			operation = is__.readString();
			bool operSuccss;
			operSuccss = is__.readBool();
			string remark;
			remark = is__.readString();
			inS__.endReadParams();
			try
			{
				obj__.AddTradeOperLog(env, tradeId, operation, operSuccss, remark, current__);
				inS__.writeEmptyParams__();
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(ServiceException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
		{
			// A negative position means the name is not in all__; for example
			// "AddTradeOperationLog" gives position 1 and reaches AddTradeOperationLog___.
			int pos = Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
			if(pos < 0)
			{
				throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
			}
			switch(pos)
			{
				case 0:
				{
					return AddTradeOperLog___(this, inS__, current__);
				}
				case 1:
				{
					return AddTradeOperationLog___(this, inS__, current__);
				}
				case 2:
				{
					return ice_id___(this, inS__, current__);
				}
				case 3:
				{
					return ice_ids___(this, inS__, current__);
				}
				case 4:
				{
					return ice_isA___(this, inS__, current__);
				}
				case 5:
				{
					return ice_ping___(this, inS__, current__);
				}
			}
			// This point is reachable only if all__ gains an entry without a matching case.
			Debug.Assert(false);
			throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
		}
		
		/// <summary>
		/// The type has no data members, so its marshalled form is a single empty slice tagged with
		/// the static type id.
		/// </summary>
		protected override void writeImpl__(IceInternal.BasicStream os__)
		{
			os__.startWriteSlice(ice_staticId(), -1, true);
			os__.endWriteSlice();
		}

		protected override void readImpl__(IceInternal.BasicStream is__)
		{
			is__.startReadSlice();
			is__.endReadSlice();
		}
	}
}
