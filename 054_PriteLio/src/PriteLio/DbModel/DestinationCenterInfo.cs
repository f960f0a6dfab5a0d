/*
 * Maps one row of the DestinationCenterInfo table to an object and back. The string properties
 * limit length in their setters, and CopyFrom, SetFieldValue and the reader helpers all assign
 * through those setters. A column name is turned by AllFieldNameDict into an ordinal that both
 * GetFieldValue and SetFieldValue switch on, so the dictionary and both switches must stay in step
 * when a field is added. DataReaderParser builds one entity per row by passing each column to
 * SetFieldValue. GetReplaceSql names its parameters after the keys that GetFieldNameValueDict
 * produces, so the two can be used together.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// DestinationCenterInfo部分实体定义。
    /// </summary>
    [Serializable]
	public class DestinationCenterInfo : BaseEntity, IEntity
	{
        #region Public Field

        /// <summary>
        /// DestinationCenterInfo类字段RegionID的最大长度。
        /// </summary>
        public static readonly int REGIONID_MAX_LEN = 64;

        /// <summary>
        /// DestinationCenterInfo类字段Code的最大长度。
        /// </summary>
        public static readonly int CODE_MAX_LEN = 64;

        /// <summary>
        /// DestinationCenterInfo类字段Address的最大长度。
        /// </summary>
        public static readonly int ADDRESS_MAX_LEN = 128;

        #endregion

        #region Private Field

        /// <summary>
        /// Backing fields for the three length-limited string properties; they stay null until a
        /// setter runs.
        /// </summary>
        private string _RegionID;
        private string _Code;
        private string _Address;

        #endregion

        #region Construction

        /// <summary>
        /// 初始化DestinationCenterInfo类的新实例。
        /// </summary>
        public DestinationCenterInfo()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// 获取或设置RegionID。
        /// </summary>
        public virtual string RegionID
        {
            get { return _RegionID; }
            set
            {
                // Null, empty and in-range values are stored unchanged; longer values are
                // shortened instead of rejected, so this setter never throws because of length.
                if (string.IsNullOrEmpty(value) || value.Length <= REGIONID_MAX_LEN)
                {
                    _RegionID = value;
                }
                else
                {
                    _RegionID = value.Substring(0, REGIONID_MAX_LEN - 1);
                }
            }
        }

        /// <summary>
        /// 获取或设置目的地中心代码。
        /// </summary>
        public virtual string Code
        {
            get { return _Code; }
            set
            {
                // Same length rule as RegionID, bounded by CODE_MAX_LEN.
                if (string.IsNullOrEmpty(value) || value.Length <= CODE_MAX_LEN)
                {
                    _Code = value;
                }
                else
                {
                    _Code = value.Substring(0, CODE_MAX_LEN - 1);
                }
            }
        }

        /// <summary>
        /// 获取或设置目的地中心具体地址。
        /// </summary>
        public virtual string Address
        {
            get { return _Address; }
            set
            {
                // Same length rule, bounded by ADDRESS_MAX_LEN.
                if (string.IsNullOrEmpty(value) || value.Length <= ADDRESS_MAX_LEN)
                {
                    _Address = value;
                }
                else
                {
                    _Address = value.Substring(0, ADDRESS_MAX_LEN - 1);
                }
            }
        }

        /// <summary>
        /// 获取或设置所属物流公司ID。
        /// </summary>
        public virtual long ExpressID { get; set; }

        #endregion

        #region Public Method

        /// <summary>
        /// Produces a one-line form such as [ID:5,RegionID:...,ExpressID:2]; a null string prints
        /// as nothing, because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
		{
			StringBuilder strTemp = new StringBuilder();
			strTemp.Append("[");
			strTemp.Append("ID" + ":" + this.ID + ",");
			strTemp.Append("RegionID" + ":" + this.RegionID + ",");
			strTemp.Append("Code" + ":" + this.Code + ",");
			strTemp.Append("Address" + ":" + this.Address + ",");
			strTemp.Append("LastOperateTime" + ":" + this.LastOperateTime + ",");
			strTemp.Append("IsDelete" + ":" + this.IsDelete + ",");
			strTemp.Append("ExpressID" + ":" + this.ExpressID);
			strTemp.Append("]");
			return strTemp.ToString();
		}

		public virtual object GetID()
		{
			return ID;
		}

		/// <summary>
		/// obj must be a DestinationCenterInfo: the as-cast gives null for any other type or for
		/// null input, and the first read of entry then throws NullReferenceException. Values pass
		/// through the property setters, so the strings are length-checked again.
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			DestinationCenterInfo entry = obj as DestinationCenterInfo;

			ID = entry.ID;
			RegionID = entry.RegionID;
			Code = entry.Code;
			Address = entry.Address;
			LastOperateTime = entry.LastOperateTime;
			IsDelete = entry.IsDelete;
			ExpressID = entry.ExpressID;
		}

		public virtual object GetFieldValue(string fieldName)
		{
			// Names are matched case-sensitively against AllFieldNameDict; a null or unknown name
			// gives null instead of an exception.
			if (fieldName == null
				|| !AllFieldNameDict.ContainsKey(fieldName))
			{
				return null;
			}
			// The ordinal comes from AllFieldNameDict; numeric and date values come back boxed.
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					return ID;
				case 1:
					return RegionID;
				case 2:
					return Code;
				case 3:
					return Address;
				case 4:
					return LastOperateTime;
				case 5:
					return IsDelete;
				case 6:
					return ExpressID;
			}
			return null;
		}

		public virtual void SetFieldValue(string fieldName, object value)
		{
			// Unknown names are ignored without error, so reader columns with no matching property
			// are skipped.
			if (fieldName == null
				|| !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					// Null and DBNull leave the current value as it is, so a NULL column keeps the
					// constructor default; a value Convert cannot parse, such as the string "abc"
					// for ID, throws FormatException.
					if (!(value == null || value is DBNull))
						ID = Convert.ToInt64(value);
					break;
				case 1:
					if (!(value == null || value is DBNull))
						RegionID = value.ToString();
					break;
				case 2:
					if (!(value == null || value is DBNull))
						Code = value.ToString();
					break;
				case 3:
					if (!(value == null || value is DBNull))
						Address = value.ToString();
					break;
				case 4:
					if (!(value == null || value is DBNull))
						LastOperateTime = Convert.ToDateTime(value);
					break;
				case 5:
					if (!(value == null || value is DBNull))
						IsDelete = Convert.ToInt32(value);
					break;
				case 6:
					if (!(value == null || value is DBNull))
						ExpressID = Convert.ToInt64(value);
					break;
			}
		}

		public static List<string> GetAllFieldNameList()
		{
			return new List<string>(AllFieldNameDict.Keys);
		}

		/// <summary>
		/// Reads the column at index and stores it under fieldName; the name, not the position,
		/// picks the target property.
		/// </summary>
		public static void DataReaderRead(DestinationCenterInfo obj, System.Data.IDataReader reader, string fieldName, int index)
		{
			object value = reader.GetValue(index);
			obj.SetFieldValue(fieldName, value);
		}

		public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
		{
			DataReaderRead(this, reader, fieldName, index);
		}

		public virtual void DataReaderRead(System.Data.IDataReader reader)
		{
			// Fills this entity from the reader's current row, so the caller must already have
			// called Read.
			for (int index = 0; index < reader.FieldCount; index++)
			{
				this.DataReaderRead(reader, reader.GetName(index), index);
			}
		}

		/// <summary>
		/// Consumes every remaining row and creates one new entity for each; the reader is left
		/// open at the end, and an empty result gives an empty list.
		/// </summary>
		public static List<DestinationCenterInfo> DataReaderParser(System.Data.IDataReader reader)
		{
			List<DestinationCenterInfo> aList = new List<DestinationCenterInfo>();
			while (reader.Read())
			{
				DestinationCenterInfo entry = new DestinationCenterInfo();
				for (int index = 0; index < reader.FieldCount; index++)
				{
					DataReaderRead(entry, reader, reader.GetName(index), index);
				}
				aList.Add(entry);
			}
			return aList;
		}

        private Dictionary<string, object> FieldNameValueDict = null;

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Empties the dictionary returned by the previous call before replacing it, so a
            // caller still holding that earlier dictionary will see it empty afterwards.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
			DestinationCenterInfo tempEntry = this;
			// Keys match the parameter names in GetReplaceSql, so this result can supply that
			// statement's values.
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add("ID", ID);
			dict.Add("RegionID", RegionID);
			dict.Add("Code", Code);
			dict.Add("Address", Address);
			dict.Add("LastOperateTime", LastOperateTime);
			dict.Add("IsDelete", IsDelete);
			dict.Add("ExpressID", ExpressID);
			tempEntry.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }

        /// <summary>
        /// Maps each column name to the ordinal used by the switches in GetFieldValue and
        /// SetFieldValue; its keys are also what GetAllFieldNameList returns.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() {
            { "ID", 0 },
            { "RegionID", 1 },
            { "Code", 2 },
            { "Address", 3 },
            { "LastOperateTime", 4 },
            { "IsDelete", 5 },
            { "ExpressID", 6 },
        };

        /// <summary>
        /// Builds a REPLACE INTO statement with colon-prefixed named parameters; LastOperateTime is
        /// not among the columns it writes.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strTemp = new StringBuilder();
            strTemp.Append("replace into DestinationCenterInfo (");
            strTemp.Append("ID,RegionID,Code,Address,IsDelete,ExpressID)");
            strTemp.Append(" values(:ID,:RegionID,:Code,:Address,:IsDelete,:ExpressID)");
            return strTemp.ToString();
        }

        #endregion
    }
}
