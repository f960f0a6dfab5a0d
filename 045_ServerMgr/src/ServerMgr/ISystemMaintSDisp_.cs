/*
 * Receives remote maintenance calls on a server object and sends each one, by operation name, to
 * an abstract method that a subclass implements. dispatch__ looks the incoming name up in a sorted
 * table. It then calls a static helper that checks the call mode, reads the arguments from the
 * request, runs the subclass method with the call's Current, and writes either the results or a
 * SystemMaintException into the reply. Each operation also has an overload without Current for
 * local calls. The type ids reported to clients come from a second sorted table.
 */
using Ice;
using System.Collections.Generic;

namespace ServerMgr
{
	/// <summary>
	/// Interface for maintenance 
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public abstract class ISystemMaintSDisp_ : Ice.ObjectImpl, ISystemMaintS, Ice.Object, System.ICloneable, ISystemMaintSOperations_, ISystemMaintSOperationsNC_
	{
		/// <summary>
		/// Kept in ordinal sorted order because ice_isA binary-searches it. Index 1 is the most
		/// derived id, which ice_id and ice_staticId return.
		/// </summary>
		public static readonly string[] ids__ = new string[] { "::Ice::Object", "::ServerMgr::ISystemMaintS" };

		/// <summary>
		/// Ordinal sorted list of every name dispatch__ accepts. The switch in dispatch__ uses each
		/// name's position here as its case number, so adding or reordering a name means
		/// renumbering those cases. For example, "Ping" sorts to index 3 and reaches Ping___.
		/// </summary>
		private static readonly string[] all__ = new string[] { "GetBossInfo", "GetServerID", "GetServerVersion", "Ping", "RefreshObject", "SetLogLevel", "ice_id", "ice_ids", "ice_isA", "ice_ping" };

		#region Slice operations

		public abstract void Ping(global::Ice.Current current__);

		/// <summary>
		/// Local overload. The implementation then sees Ice's default Current rather than one that
		/// describes a remote request.
		/// </summary>
		public void Ping()
		{
			Ping(global::Ice.ObjectImpl.defaultCurrent);
		}

		public abstract string GetServerVersion(global::Ice.Current current__);

		public string GetServerVersion()
		{
			return GetServerVersion(global::Ice.ObjectImpl.defaultCurrent);
		}

		public abstract string GetServerID(global::Ice.Current current__);

		public string GetServerID()
		{
			return GetServerID(global::Ice.ObjectImpl.defaultCurrent);
		}

		public abstract void SetLogLevel(int logLevel, global::Ice.Current current__);

		public void SetLogLevel(int logLevel)
		{
			SetLogLevel(logLevel, global::Ice.ObjectImpl.defaultCurrent);
		}

		public abstract void RefreshObject(int type, global::Ice.Current current__);

		public void RefreshObject(int type)
		{
			RefreshObject(type, global::Ice.ObjectImpl.defaultCurrent);
		}

		/// <summary>
		/// The dispatcher sends dataList back to the client ahead of the bool result.
		/// </summary>
		public abstract bool GetBossInfo(long startID, out System.Collections.Generic.List<BossIDInfo> dataList, global::Ice.Current current__);

		public bool GetBossInfo(long startID, out System.Collections.Generic.List<BossIDInfo> dataList)
		{
			return GetBossInfo(startID, out dataList, global::Ice.ObjectImpl.defaultCurrent);
		}

		#endregion

		#region Object members

		public override bool ice_isA(string s)
		{
			// A name missing from ids__ gives a negative search index, so the result is false.
			return global::System.Array.BinarySearch<string>(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}

		public override bool ice_isA(string s, global::Ice.Current current__)
		{
			return global::System.Array.BinarySearch<string>(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}

		public override string[] ice_ids()
		{
			return ids__;
		}

		public override string[] ice_ids(global::Ice.Current current__)
		{
			return ids__;
		}

		public override string ice_id()
		{
			return ids__[1];
		}

		public override string ice_id(global::Ice.Current current__)
		{
			return ids__[1];
		}

		public static new string ice_staticId()
		{
			return ids__[1];
		}
		#endregion

		#region Marshaling support

		/// <summary>
		/// Each ___ helper checks the requested mode against Normal and reads the request
		/// parameters before running the servant. Only SystemMaintException is turned into a
		/// user-exception reply; any other exception leaves the helper and reaches the caller of
		/// dispatch__.
		/// </summary>
		public static global::Ice.DispatchStatus Ping___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			// The empty parameter block is still consumed before the servant runs.
			inS__.readEmptyParams();
			try
			{
				((ISystemMaintSOperations_)obj__).Ping(current__);
				inS__.writeEmptyParams__();
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public static global::Ice.DispatchStatus GetServerVersion___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			inS__.readEmptyParams();
			try
			{
				string ret__ = ((ISystemMaintSOperations_)obj__).GetServerVersion(current__);
				// endWriteParams__(true) marks the reply as a successful result rather than an
				// exception.
				global::IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
				os__.writeString(ret__);
				inS__.endWriteParams__(true);
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public static global::Ice.DispatchStatus GetServerID___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			inS__.readEmptyParams();
			try
			{
				string ret__ = ((ISystemMaintSOperations_)obj__).GetServerID(current__);
				global::IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
				os__.writeString(ret__);
				inS__.endWriteParams__(true);
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public static global::Ice.DispatchStatus SetLogLevel___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			global::IceInternal.BasicStream is__ = inS__.startReadParams();
			int logLevel;
			// Arguments are read between startReadParams and endReadParams, in the order they were
			// written.
			logLevel = is__.readInt();
			inS__.endReadParams();
			try
			{
				((ISystemMaintSOperations_)obj__).SetLogLevel(logLevel, current__);
				inS__.writeEmptyParams__();
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public static global::Ice.DispatchStatus RefreshObject___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			global::IceInternal.BasicStream is__ = inS__.startReadParams();
			int type;
			type = is__.readInt();
			inS__.endReadParams();
			try
			{
				((ISystemMaintSOperations_)obj__).RefreshObject(type, current__);
				inS__.writeEmptyParams__();
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public static global::Ice.DispatchStatus GetBossInfo___(ISystemMaintS obj__, global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			checkMode__(Ice.OperationMode.Normal, current__.mode);
			global::IceInternal.BasicStream is__ = inS__.startReadParams();
			long startID;
			startID = is__.readLong();
			inS__.endReadParams();
			try
			{
				System.Collections.Generic.List<BossIDInfo> dataList;
				bool ret__ =  ((ISystemMaintSOperations_)obj__).GetBossInfo(startID, out dataList, current__);
				global::IceInternal.BasicStream os__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
				// The reply carries dataList first and then the bool result. Swapping these two
				// writes would change the reply layout.
				BossIDInfoListHelper.write(os__, dataList);
				os__.writeBool(ret__);
				inS__.endWriteParams__(true);
				return Ice.DispatchStatus.DispatchOK;
			}
			catch(SystemMaintException ex)
			{
				inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
				return Ice.DispatchStatus.DispatchUserException;
			}
		}

		public override global::Ice.DispatchStatus dispatch__(global::IceInternal.Incoming inS__, global::Ice.Current current__)
		{
			// Uses the same ordinal comparer that all__ is sorted by. An unknown name gives a
			// negative index.
			int pos = global::System.Array.BinarySearch<string>(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
			if(pos < 0)
			{
				// The exception carries the target identity, facet and operation name.
				throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
			}

			switch(pos)
			{
				// Case numbers are indices into all__: 0 is "GetBossInfo" and 5 is "SetLogLevel".
				// Cases 6 to 9 are the built-in ice_ operations, handled by helpers inherited from
				// ObjectImpl.
				case 0:
				{
					return GetBossInfo___(this, inS__, current__);
				}
				case 1:
				{
					return GetServerID___(this, inS__, current__);
				}
				case 2:
				{
					return GetServerVersion___(this, inS__, current__);
				}
				case 3:
				{
					return Ping___(this, inS__, current__);
				}
				case 4:
				{
					return RefreshObject___(this, inS__, current__);
				}
				case 5:
				{
					return SetLogLevel___(this, inS__, current__);
				}
				case 6:
				{
					return ice_id___(this, inS__, current__);
				}
				case 7:
				{
					return ice_ids___(this, inS__, current__);
				}
				case 8:
				{
					return ice_isA___(this, inS__, current__);
				}
				case 9:
				{
					return ice_ping___(this, inS__, current__);
				}
			}

			// Reached only if all__ holds a name with no matching case. Debug builds assert here,
			// and other builds report the operation as nonexistent.
			System.Diagnostics.Debug.Assert(false);
			throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
		}

		protected override void writeImpl__(global::IceInternal.BasicStream os__)
		{
			// Writes one empty slice tagged with the static id. The -1 means no compact id, and
			// true marks it as the last slice.
			os__.startWriteSlice(ISystemMaintSDisp_.ice_staticId(), -1, true);
			os__.endWriteSlice();
		}

		protected override void readImpl__(global::IceInternal.BasicStream is__)
		{
			// Reads back the empty slice from writeImpl__, so there are no fields to restore.
			is__.startReadSlice();
			is__.endReadSlice();
		}
		#endregion
	}
}
