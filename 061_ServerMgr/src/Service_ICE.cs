/*
 * Encodes and decodes values for Ice remote calls. Every ICEHelper list overload writes a one-byte
 * null marker, then the count, then each element through the Write overload for the element type,
 * so a reader can tell a null list from an empty one. SystemMaintException carries one string
 * across the wire as an Ice user exception. BossIDInfo, DirInfo and ProcessInfo are value types
 * with field-by-field equality, hashing and write__/read__ pairs whose field order must match.
 * BossIDInfoListHelper frames a BossIDInfo list with a plain Ice size and no marker byte, so its
 * format and the ICEHelper list format cannot be swapped.
 */
using System;
using System.Collections.Generic;

namespace ServerMgr
{
	public partial class ICEHelper
	{       static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.Trade.TradeDownloadResponse> list)
		{
			// A null list writes only the marker byte 0 and no count. An empty list writes 100
			// followed by count 0. The reader must therefore check the marker before it tries to
			// read a count.
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				// Marker 100 flags a non-null list. The count follows so the reader knows how many
				// elements to decode.
				stream.writeByte(100);
				// The list must not change while it is being written. foreach throws on
				// modification, and the count already on the stream would then not match the
				// elements that follow.
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeDownloadResponse item in list)
				{
					// Overload resolution picks the Write for the element's static type, which
					// encodes one element. A null element is passed on unchanged.
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// This overload uses the same framing as the one above: marker, count, then the elements
		/// in list order.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.Trade.TradeOperateCommonResponse> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeOperateCommonResponse item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult item in list)
				{
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// The element type here comes from a different namespace, but the framing is identical.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeClientInterfaceResult> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeClientInterfaceResult item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeData> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeData item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeEditExpressInfo> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeEditExpressInfo item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeExpressInfo> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeExpressInfo item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeHangUpInfo> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeHangUpInfo item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeMergeInfo> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeMergeInfo item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeMergeResult> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeMergeResult item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeOperationResult> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeOperationResult item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.TradeQueryCondition> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.TradeQueryCondition item in list)
				{
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// Elements are written in list order, so index i on the writer is index i on the reader.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.Service.UserInfoEntity> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.Service.UserInfoEntity item in list)
				{
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// ServiceModel element types follow the same marker, count and element layout as the
		/// Service types above.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.ServiceModel.TableSynIn> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.ServiceModel.TableSynIn item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<PriteLio.ServiceModel.TableSynOut> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (PriteLio.ServiceModel.TableSynOut item in list)
				{
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// For value-type lists the loop value is copied into a local of the same type. Each
		/// element then goes to the primitive Write overload.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<byte> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (byte e in list)
				{
					byte item = (byte)e;
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// Bool elements each go through the bool Write overload after the marker and count.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<bool> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (bool e in list)
				{
					bool item = (bool)e;
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<short> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (short e in list)
				{
					short item = (short)e;
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<int> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (int e in list)
				{
					int item = (int)e;
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<long> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (long e in list)
				{
					long item = (long)e;
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// String elements may be null. They are handed to the string Write overload as they are.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<string> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (string item in list)
				{
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<double> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (double f in list)
				{
					double item = (double)f;
					Write(stream, item);
				}
			}
		}
		static public void Write(IceInternal.BasicStream stream, List<float> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (float f in list)
				{
					float item = (float)f;
					Write(stream, item);
				}
			}
		}
		/// <summary>
		/// The list layer adds only the marker and count. How each DateTime is encoded is decided
		/// by the DateTime Write overload.
		/// </summary>
		static public void Write(IceInternal.BasicStream stream, List<DateTime> list)
		{
			if (list == null)
			{
				stream.writeByte(0);
			}
			else
			{
				stream.writeByte(100);
				stream.writeInt(list.Count);
				foreach (DateTime item in list)
				{
					Write(stream, item);
				}
			}
		}
	}


/// <summary>
/// Keeps the exception hidden from COM interop.
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public class SystemMaintException : Ice.UserException
{
    #region Slice data members

    /// <summary>
    /// This is the only data the exception carries across the wire. writeImpl__ sends it and
    /// readImpl__ fills it, and it may be null.
    /// </summary>
    public string desc;

    #endregion

    #region Marshaling support

    /// <summary>
    /// Returns the scoped Slice name that identifies this exception. It matches the type id in
    /// writeImpl__ apart from the leading colons.
    /// </summary>
    public override string ice_name()
    {
        return "ServerMgr::SystemMaintException";
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Leaves desc null until it is set or read from a stream.
    /// </summary>
    public SystemMaintException(
    )
    {
    }

    /// <summary>
    /// Wraps an inner exception through the Ice.UserException base and leaves desc null.
    /// </summary>
    public SystemMaintException(System.Exception ex__) : 
        base(ex__)
    {
    }

    public SystemMaintException(
        string desc
    )
    {
        this.desc = desc;
    }

    /// <summary>
    /// Sets both the inner exception and desc. writeImpl__ writes only desc, so the inner exception
    /// is not part of the encoded data.
    /// </summary>
    public SystemMaintException(string desc, System.Exception ex__) : 
        base(ex__)
    {
        this.desc = desc;
    }

    #endregion

    #region Temporary extension to support old-style generated data members.
    private void initDM__(string desc)
    {
        this.desc = desc;
    }
    #endregion

    #region Object members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override int GetHashCode()
    {
        // Starts from 5381 and mixes in the type id string, then desc. Exceptions that Equals
        // treats as equal therefore get equal hashes.
        int h__ = 5381;
        IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::SystemMaintException");
        IceInternal.HashUtil.hashAdd(ref h__, desc);
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override bool Equals(object other__)
    {
        // The same reference is equal without any field comparison.
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        // The as cast accepts any SystemMaintException, including derived types. BossIDInfo and
        // the other types instead require the exact runtime type.
        SystemMaintException o__ = other__ as SystemMaintException;
        if(o__ == null)
        {
            return false;
        }
        // Two null descs compare equal, while a null against a non-null desc is unequal.
        if(this.desc == null)
        {
            if(o__.desc != null)
            {
                return false;
            }
        }
        else
        {
            // string.Equals compares the characters ordinally, so case differences make two
            // exceptions unequal.
            if(!this.desc.Equals(o__.desc))
            {
                return false;
            }
        }
        return true;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator==(SystemMaintException lhs__, SystemMaintException rhs__)
    {
        // object.Equals returns true for two nulls and false when only one side is null. Otherwise
        // it calls the instance Equals, so null operands never throw here.
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator!=(SystemMaintException lhs__, SystemMaintException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    protected override void writeImpl__(IceInternal.BasicStream os__)
    {
        // Opens one slice tagged with the type id. -1 means no compact id, and true marks this as
        // the last slice.
        os__.startWriteSlice("::ServerMgr::SystemMaintException", -1, true);
        // desc is the only field inside the slice. readImpl__ must read exactly the same fields in
        // the same order.
        os__.writeString(desc);
        os__.endWriteSlice();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    protected override void readImpl__(IceInternal.BasicStream is__)
    {
        // Reads back the single slice that writeImpl__ produced, field for field.
        is__.startReadSlice();
        desc = is__.readString();
        is__.endReadSlice();
    }

    #endregion
}

/// <summary>
/// Pairs a long id with a string name for transport. It is compared by value and can be copied with
/// Clone.
/// </summary>
public class BossIDInfo : System.ICloneable
{
    public BossIDInfo()
    {
    }

    public BossIDInfo(
        long id,
        string name)
    {
        this.id = id;
        this.name = name;
    }
    #region Public members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public object Clone()
    {
        // Makes a shallow copy, so the name string is shared between the copy and the source.
        // Strings cannot be changed in place, so sharing it does not matter.
        return MemberwiseClone();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override int GetHashCode()
    {
        // Hashes from 5381 over the type id, id and name, the same fields that Equals compares.
        int h__ = 5381;
        IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::BossIDInfo");
        IceInternal.HashUtil.hashAdd(ref h__, id);
        IceInternal.HashUtil.hashAdd(ref h__, name);
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        // The exact runtime type must match, so a derived instance never equals a base one.
        if(GetType() != other__.GetType())
        {
            return false;
        }
        BossIDInfo o__ = (BossIDInfo)other__;
        // id must match first. name is then checked with the rule that two nulls are equal.
        if(!this.id.Equals(o__.id))
        {
            return false;
        }
        if(this.name == null)
        {
            if(o__.name != null)
            {
                return false;
            }
        }
        else
        {
            if(!this.name.Equals(o__.name))
            {
                return false;
            }
        }
        return true;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator==(BossIDInfo lhs__, BossIDInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator!=(BossIDInfo lhs__, BossIDInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        // Encodes id then name with no header or type id, so the reader must already know a
        // BossIDInfo comes next. read__ consumes the same order.
        os__.writeLong(id);
        os__.writeString(name);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        // Overwrites both fields from the stream. It must stay in step with write__, or every
        // later value in the stream is misread.
        id = is__.readLong();
        name = is__.readString();
    }

    #endregion

    #region Data members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long id;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public string name;

    #endregion
}

/// <summary>
/// Carries a name, a directory flag and a size, with the same value comparison and encoding pattern
/// as BossIDInfo.
/// </summary>
public class DirInfo : System.ICloneable
{
    public DirInfo()
    {
    }

    public DirInfo(
        string name,
        bool isDir,
        long size)
    {
        this.name = name;
        this.isDir = isDir;
        this.size = size;
    }
    #region Public members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public object Clone()
    {
        return MemberwiseClone();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override int GetHashCode()
    {
        int h__ = 5381;
        IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::DirInfo");
        IceInternal.HashUtil.hashAdd(ref h__, name);
        // isDir and size take part in the hash just as in Equals. Entries with the same name but a
        // different size usually hash apart.
        IceInternal.HashUtil.hashAdd(ref h__, isDir);
        IceInternal.HashUtil.hashAdd(ref h__, size);
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        if(GetType() != other__.GetType())
        {
            return false;
        }
        DirInfo o__ = (DirInfo)other__;
        if(this.name == null)
        {
            if(o__.name != null)
            {
                return false;
            }
        }
        else
        {
            if(!this.name.Equals(o__.name))
            {
                return false;
            }
        }
        // After name, the flag and then the size must both match for two entries to be equal.
        if(!this.isDir.Equals(o__.isDir))
        {
            return false;
        }
        if(!this.size.Equals(o__.size))
        {
            return false;
        }
        return true;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator==(DirInfo lhs__, DirInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator!=(DirInfo lhs__, DirInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        // Wire order is name, isDir, size, and read__ follows the same order.
        os__.writeString(name);
        os__.writeBool(isDir);
        os__.writeLong(size);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        name = is__.readString();
        isDir = is__.readBool();
        size = is__.readLong();
    }

    #endregion

    #region Data members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public string name;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public bool isDir;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long size;

    #endregion
}

/// <summary>
/// Holds a name and four long values. This code fixes only their order on the wire and in
/// comparisons, not their units.
/// </summary>
public class ProcessInfo : System.ICloneable
{
    public ProcessInfo()
    {
    }

    public ProcessInfo(
        string name,
        long processorTime,
        long memUsage,
        long vmemUsage,
        long getTime)
    {
        this.name = name;
        this.processorTime = processorTime;
        this.memUsage = memUsage;
        this.vmemUsage = vmemUsage;
        this.getTime = getTime;
    }
    #region Public members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public object Clone()
    {
        return MemberwiseClone();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override int GetHashCode()
    {
        int h__ = 5381;
        IceInternal.HashUtil.hashAdd(ref h__, "::ServerMgr::ProcessInfo");
        IceInternal.HashUtil.hashAdd(ref h__, name);
        IceInternal.HashUtil.hashAdd(ref h__, processorTime);
        IceInternal.HashUtil.hashAdd(ref h__, memUsage);
        IceInternal.HashUtil.hashAdd(ref h__, vmemUsage);
        // All five fields feed the hash, matching the five checks in Equals.
        IceInternal.HashUtil.hashAdd(ref h__, getTime);
        return h__;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        if(GetType() != other__.GetType())
        {
            return false;
        }
        // Compares name with the null rule first, then each of the four longs. Any difference
        // returns false at once.
        ProcessInfo o__ = (ProcessInfo)other__;
        if(this.name == null)
        {
            if(o__.name != null)
            {
                return false;
            }
        }
        else
        {
            if(!this.name.Equals(o__.name))
            {
                return false;
            }
        }
        if(!this.processorTime.Equals(o__.processorTime))
        {
            return false;
        }
        if(!this.memUsage.Equals(o__.memUsage))
        {
            return false;
        }
        if(!this.vmemUsage.Equals(o__.vmemUsage))
        {
            return false;
        }
        if(!this.getTime.Equals(o__.getTime))
        {
            return false;
        }
        return true;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator==(ProcessInfo lhs__, ProcessInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public static bool operator!=(ProcessInfo lhs__, ProcessInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        // Wire order is name, then processorTime, memUsage, vmemUsage and getTime, and read__ must
        // keep that order.
        os__.writeString(name);
        os__.writeLong(processorTime);
        os__.writeLong(memUsage);
        os__.writeLong(vmemUsage);
        os__.writeLong(getTime);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        // Reads the five fields back in the order write__ wrote them.
        name = is__.readString();
        processorTime = is__.readLong();
        memUsage = is__.readLong();
        vmemUsage = is__.readLong();
        getTime = is__.readLong();
    }

    #endregion

    #region Data members

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public string name;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long processorTime;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long memUsage;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long vmemUsage;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public long getTime;

    #endregion
}

/// <summary>
/// Encodes a BossIDInfo list as an Ice size followed by each element, without the marker byte that
/// ICEHelper uses.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class BossIDInfoListHelper
{
    public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<ServerMgr.BossIDInfo> v__)
    {
        // A null list is written exactly like an empty one, as size 0. It therefore reads back as
        // an empty list, never as null.
        if(v__ == null)
        {
            os__.writeSize(0);
        }
        else
        {
            // The count written here is the number of iterations read performs.
            os__.writeSize(v__.Count);
            System.Collections.Generic.IEnumerator<ServerMgr.BossIDInfo> p__ = v__.GetEnumerator();
            // A null element is replaced by a new default BossIDInfo with id 0 and name null. This
            // keeps Count elements on the stream, and the entry reads back as a non-null object.
            while(p__.MoveNext())
            {
                ((ServerMgr.BossIDInfo)(p__.Current == null ? new ServerMgr.BossIDInfo() : p__.Current)).write__(os__);
            }
        }
    }

    public static System.Collections.Generic.List<ServerMgr.BossIDInfo> read(IceInternal.BasicStream is__)
    {
        System.Collections.Generic.List<ServerMgr.BossIDInfo> v__;
        // readAndCheckSeqSize takes the smallest encoded size of one element. Here that is 9: 8
        // bytes for the id plus at least 1 byte for the name's length. It rejects a size that the
        // remaining bytes cannot hold.
        int sz__ = is__.readAndCheckSeqSize(9);
        // A new list is returned even when the size is 0.
        v__ = new System.Collections.Generic.List<ServerMgr.BossIDInfo>();
        for(int i2__ = 0; i2__ < sz__; ++i2__)
        {
            // Each element is read into a fresh instance, so entries in the returned list are
            // separate objects.
            ServerMgr.BossIDInfo tmpVal__ = new ServerMgr.BossIDInfo();
            tmpVal__.read__(is__);
            v__.Add(tmpVal__);
        }
        return v__;
    }
}

}
