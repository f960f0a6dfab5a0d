/*
 * Maps one DefImportPlatInfo row to an object and back. The object holds four columns of its own
 * plus ID, LastOperateTime and IsDelete, which it inherits. DataReaderParser and DataReaderRead
 * read each column by index and send it by column name through SetFieldValue. AllFieldNameDict
 * turns that name into the case number that GetFieldValue and SetFieldValue share. The string
 * setters cut values that are too long, and GetFieldNameValueDict and GetReplaceSql supply keyed
 * values and a statement whose named parameters use the same field names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace PriteLio.DbModel
{
	/// <summary>
	/// DefImportPlatInfo 。
	/// </summary>
	[Serializable]
	public class DefImportPlatInfo : BaseEntity, IEntity
	{
		public DefImportPlatInfo()
		{
		}

		#region 表变量定义区

		#region PlatName 最大长度 (PLATNAME_MAX_LEN)
		/// <summary>
		/// PlatName 最大长度(128)
		/// </summary>
		public static readonly int PLATNAME_MAX_LEN = 128;
		#endregion

		#region PlatDesc 最大长度 (PLATDESC_MAX_LEN)
		/// <summary>
		/// PlatDesc 最大长度(128)
		/// </summary>
		public static readonly int PLATDESC_MAX_LEN = 128;
		#endregion

		#region ExtentionData 最大长度 (EXTENTIONDATA_MAX_LEN)
		/// <summary>
		/// ExtentionData 最大长度(128)
		/// </summary>
		public static readonly int EXTENTIONDATA_MAX_LEN = 128;
		#endregion

		#region PlatName
		/// <summary>
		/// All writes go through the property, so the length cap also applies to values set by
		/// SetFieldValue and CopyFrom.
		/// </summary>
		private string _PlatName;
		/// <summary>
		/// PlatName 字段Get/Set
		/// </summary>
		public virtual string PlatName
		{
			get{
				return _PlatName;
			}
			set{
				// Null and empty values pass through untouched, and only a value longer than 128
				// is cut. For example, a 200-character name is stored as its first 127 characters,
				// while a name of exactly 128 characters is kept whole.
				if(!string.IsNullOrEmpty(value) && value.Length > PLATNAME_MAX_LEN)
				{
					_PlatName = value.Substring(0,PLATNAME_MAX_LEN-1);
				}
				else
				{
					_PlatName = value;
				}
			}
		}
		#endregion
		#region PlatDesc
		private string _PlatDesc;
		/// <summary>
		/// PlatDesc 字段Get/Set
		/// </summary>
		public virtual string PlatDesc
		{
			get{
				return _PlatDesc;
			}
			set{
				// Same rule as PlatName with PLATDESC_MAX_LEN: a 129-character description is
				// stored as 127 characters.
				if(!string.IsNullOrEmpty(value) && value.Length > PLATDESC_MAX_LEN)
				{
					_PlatDesc = value.Substring(0,PLATDESC_MAX_LEN-1);
				}
				else
				{
					_PlatDesc = value;
				}
			}
		}
		#endregion
		#region ExtentionData
		private string _ExtentionData;
		/// <summary>
		/// ExtentionData 字段Get/Set
		/// </summary>
		public virtual string ExtentionData
		{
			get{
				return _ExtentionData;
			}
			set{
				// Same cap with EXTENTIONDATA_MAX_LEN: null, empty or anything up to 128
				// characters is stored as given.
				if(!string.IsNullOrEmpty(value) && value.Length > EXTENTIONDATA_MAX_LEN)
				{
					_ExtentionData = value.Substring(0,EXTENTIONDATA_MAX_LEN-1);
				}
				else
				{
					_ExtentionData = value;
				}
			}
		}
		#endregion
		#region MallID
		private long _MallID;
		/// <summary>
		/// MallID 字段Get/Set
		/// </summary>
		public virtual long MallID
		{
         get { return _MallID; }
         set { _MallID = value; }
		}
		#endregion
		#endregion 表变量定义区
		#region ToString 方法

		/// <summary>
		/// Produces bracketed name:value pairs in a fixed order, such as
		/// [ID:5,PlatName:abc,PlatDesc:,...,IsDelete:0]. Appending a null string adds nothing, so a
		/// null field shows as an empty value after its colon.
		/// </summary>
		public override string ToString()
		{
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("PlatName");
            sb.Append(":");
            sb.Append(this.PlatName);
            sb.Append(",");
            sb.Append("PlatDesc");
            sb.Append(":");
            sb.Append(this.PlatDesc);
            sb.Append(",");
            sb.Append("ExtentionData");
            sb.Append(":");
            sb.Append(this.ExtentionData);
            sb.Append(",");
            sb.Append("MallID");
            sb.Append(":");
            sb.Append(this.MallID);
            sb.Append(",");
            sb.Append("LastOperateTime");
            sb.Append(":");
            sb.Append(this.LastOperateTime);
            sb.Append(",");
            sb.Append("IsDelete");
            sb.Append(":");
            sb.Append(this.IsDelete);
            sb.Append("]");
			return sb.ToString();
		}
		#endregion ToString 方法
		#region IEntity Members
		/// <summary>
		/// 返回对象主键
		/// </summary>
		public virtual object GetID()
		{
			return this.ID;
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
            // The as-cast gives null for a null argument or any other IEntity type. The read of
            // p.ID on the next line then throws NullReferenceException before anything is copied.
            DefImportPlatInfo p = obj as DefImportPlatInfo;
            this.ID = p.ID;
            // Strings are assigned through the setters, so the length cap is applied again on the
            // copy.
            this.PlatName = p.PlatName;
            this.PlatDesc = p.PlatDesc;
            this.ExtentionData = p.ExtentionData;
            this.MallID = p.MallID;
            this.LastOperateTime = p.LastOperateTime;
            this.IsDelete = p.IsDelete;
		}

        /// <summary>
        /// 返回指定字段的值
        /// </summary>
        /// <param name="fieldName">模型字段名</param>
        /// <returns>返回模型对象对应字段的值</returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // Lookup uses the exact, case-sensitive name. A null or unknown name returns null
            // instead of throwing, which is the same result a null string field gives.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            // These case numbers must equal the values in AllFieldNameDict; a new field needs an
            // entry in both places.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return ID;
                case 1:
                    return PlatName;
                case 2:
                    return PlatDesc;
                case 3:
                    return ExtentionData;
                case 4:
                    return MallID;
                case 5:
                    return LastOperateTime;
                case 6:
                    return IsDelete;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 设置指定字段的值
        /// </summary>
        /// <param name="fieldName">模型字段名</param>
        /// <param name="value">字段值</param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Null or unknown names are silently ignored, so a reader column with no matching
            // field is skipped.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) return;

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // A null or DBNull value leaves the current value as it was rather than
                    // resetting it. Convert.ToInt64 accepts any convertible number or numeric
                    // string and throws for text such as "abc".
                    if(value != null && !(value is DBNull)) ID =  Convert.ToInt64(value);
					break;
                case 1:
                    if(value != null && !(value is DBNull)) PlatName =  value.ToString();
					break;
                case 2:
                    if(value != null && !(value is DBNull)) PlatDesc =  value.ToString();
					break;
                case 3:
                    if(value != null && !(value is DBNull)) ExtentionData =  value.ToString();
					break;
                case 4:
                    if(value != null && !(value is DBNull)) MallID =  Convert.ToInt64(value);
					break;
                case 5:
                    // Convert.ToDateTime parses strings using the current culture, so a date
                    // stored as text is read according to the machine's settings.
                    if(value != null && !(value is DBNull)) LastOperateTime =  Convert.ToDateTime(value);
					break;
                case 6:
                    if(value != null && !(value is DBNull)) IsDelete =  Convert.ToInt32(value);
					break;
                default:
                    break;
            }
        }
		#endregion IEntity Members
		#region 模型描述

        /// <summary>
        /// Maps each name to its case number, and is shared by GetFieldValue, SetFieldValue and
        /// GetAllFieldNameList. These seven keys are the only names the accessors recognise.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
                                                             {
                                                                { "ID", 0 },
                                                                { "PlatName", 1 },
                                                                { "PlatDesc", 2 },
                                                                { "ExtentionData", 3 },
                                                                { "MallID", 4 },
                                                                { "LastOperateTime", 5 },
                                                                { "IsDelete", 6 }
                                                             };

		/// <summary>
		/// 所有字段名称List
		/// </summary>
		public static List<string> GetAllFieldNameList()
		{
			return AllFieldNameDict.Keys.ToList();
		}

        #region DataReaderRead .2009-6-25

        /// <summary>
        /// Reads the raw value at the given column index and hands it to SetFieldValue under the
        /// given name. The name decides which property receives the value; the index only picks
        /// where it is read from.
        /// </summary>
        public static void DataReaderRead(DefImportPlatInfo obj, IDataReader reader, string fieldName, int index)
        { 
            object objVal = reader.GetValue(index);
            obj.SetFieldValue(fieldName, objVal);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 读取DataReader对象
        /// </summary>
        /// <param name="reader">数据结果集Reader</param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Copies every column of the reader's current row, so the caller must already have
            // advanced the reader with Read.
            for (int index = 0; index < reader.FieldCount; ++index)
                this.DataReaderRead(reader, reader.GetName(index), index);
        }


        /// <summary>
        /// 静态DataReaderParser解析器, 用reader自动读行.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static List<DefImportPlatInfo> DataReaderParser(IDataReader reader)
        {
            List<DefImportPlatInfo> list = new List<DefImportPlatInfo>();
            // Creates one new object per row until Read returns false. A result with no rows gives
            // an empty list, not null, and the reader is left open and exhausted.
            while (reader.Read())
            {
                DefImportPlatInfo p = new DefImportPlatInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(p, reader, reader.GetName(i), i);
                }
                list.Add(p);
            }
            return list;
        }
        #endregion DataReaderRead

        /// <summary>
        /// 属性名-值对缓存
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获显对象的属性名-值对
        /// </summary>
        /// <returns></returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the cache empties the dictionary handed out by the previous call, so a
            // caller still holding it will see it become empty. Each call then builds and returns
            // a fresh dictionary.
            if (this.FieldNameValueDict != null) this.FieldNameValueDict.Clear();
            DefImportPlatInfo input = this;

            Dictionary<string, object> dict = new Dictionary<string, object>();

            // The values are taken at this moment, so property changes made afterwards do not show
            // up in the returned dictionary.
            dict.Add("ID", ID);
            dict.Add("PlatName", PlatName);
            dict.Add("PlatDesc", PlatDesc);
            dict.Add("ExtentionData", ExtentionData);
            dict.Add("MallID", MallID);
            dict.Add("LastOperateTime", LastOperateTime);
            dict.Add("IsDelete", IsDelete);

            #region 输入处理
            input.FieldNameValueDict = dict;
            #endregion

            return this.FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            // Builds a REPLACE INTO statement with colon-prefixed named parameters whose names
            // match the keys from GetFieldNameValueDict. LastOperateTime is not among its six
            // columns, so this statement never writes it.
            sb.Append("replace into DefImportPlatInfo (");
            sb.Append("ID,PlatName,PlatDesc,ExtentionData,MallID,IsDelete)");
            sb.Append(" values(:ID,:PlatName,:PlatDesc,:ExtentionData,:MallID,:IsDelete)");
            return sb.ToString();
        }
		#endregion 模型描述
	}
}
