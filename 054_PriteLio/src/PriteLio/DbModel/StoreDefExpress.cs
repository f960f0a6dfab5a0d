/*
 * Maps one row of the StoreDefExpress table (ID, BossID, StoreID, RegionID, DefExpressID) to an
 * object and back. AllFieldNameDict turns a column name into the ordinal that GetFieldValue and
 * SetFieldValue switch on, so the dictionary and both switches must be changed together. The
 * reader helpers send each column through SetFieldValue, and that method assigns RegionID through
 * its length-limiting setter. GetReplaceSql uses parameter names equal to the keys of
 * GetFieldNameValueDict.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// StoreDefExpress部分实体定义。
    /// </summary>
    [Serializable]
	public class StoreDefExpress : BaseEntityWithBossID, IEntity
	{
        #region Public Field

        /// <summary>
        /// StoreDefExpress类字段RegionID的最大长度。
        /// </summary>
        public static readonly int REGIONID_MAX_LEN = 64;

        #endregion

        #region Private Field

        /// <summary>
        /// Backing field for RegionID; it is null until set.
        /// </summary>
        private string _RegionID;

        #endregion

        #region Construction

        /// <summary>
        /// 初始化StoreDefExpress类的新实例。
        /// </summary>
        public StoreDefExpress()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// 获取或设置所属门店ID。
        /// </summary>
        public virtual long StoreID { get; set; }

        /// <summary>
        /// 获取或设置RegionID。
        /// </summary>
        public virtual string RegionID
        {
            get { return _RegionID; }
            set
            {
                // Null, empty and in-range values are kept as given; a longer value is shortened,
                // never rejected.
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
        /// 获取或设置指定物流公司ID。
        /// </summary>
        public virtual long DefExpressID { get; set; }

        #endregion

        #region Public Method

        /// <summary>
        /// Writes every mapped field in column order as
        /// [ID:..,BossID:..,StoreID:..,RegionID:..,DefExpressID:..]; a null RegionID prints as
        /// empty.
        /// </summary>
        public override string ToString()
		{
			StringBuilder strTemp = new StringBuilder();
			strTemp.Append("[");
			strTemp.Append("ID" + ":" + this.ID + ",");
			strTemp.Append("BossID" + ":" + this.BossID + ",");
			strTemp.Append("StoreID" + ":" + this.StoreID + ",");
			strTemp.Append("RegionID" + ":" + this.RegionID + ",");
			strTemp.Append("DefExpressID" + ":" + this.DefExpressID);
			strTemp.Append("]");
			return strTemp.ToString();
		}

		public virtual object GetID()
		{
			return ID;
		}

		/// <summary>
		/// The argument must be a StoreDefExpress, because the as-cast yields null otherwise and
		/// the next line then throws NullReferenceException.
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			StoreDefExpress entry = obj as StoreDefExpress;

			ID = entry.ID;
			BossID = entry.BossID;
			StoreID = entry.StoreID;
			RegionID = entry.RegionID;
			DefExpressID = entry.DefExpressID;
		}

		public virtual object GetFieldValue(string fieldName)
		{
			// Matching is case-sensitive; a null or unknown name returns null.
			if (fieldName == null
				|| !AllFieldNameDict.ContainsKey(fieldName))
			{
				return null;
			}
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					return ID;
				case 1:
					return BossID;
				case 2:
					return StoreID;
				case 3:
					return RegionID;
				case 4:
					return DefExpressID;
			}
			return null;
		}

		public virtual void SetFieldValue(string fieldName, object value)
		{
			// Unknown names are ignored, which lets the reader helpers skip extra columns.
			if (fieldName == null
				|| !AllFieldNameDict.ContainsKey(fieldName))
			{
				return;
			}
			switch (AllFieldNameDict[fieldName])
			{
				case 0:
					// Null and DBNull keep the existing value; values Convert.ToInt64 cannot parse
					// throw.
					if (!(value == null || value is DBNull))
						ID = Convert.ToInt64(value);
					break;
				case 1:
					if (!(value == null || value is DBNull))
						BossID = Convert.ToInt64(value);
					break;
				case 2:
					if (!(value == null || value is DBNull))
						StoreID = Convert.ToInt64(value);
					break;
				case 3:
					if (!(value == null || value is DBNull))
						RegionID = value.ToString();
					break;
				case 4:
					if (!(value == null || value is DBNull))
						DefExpressID = Convert.ToInt64(value);
					break;
			}
		}

		public static List<string> GetAllFieldNameList()
		{
			return new List<string>(AllFieldNameDict.Keys);
		}

		/// <summary>
		/// The column name chooses the property; index only locates the value in the current row.
		/// </summary>
		public static void DataReaderRead(StoreDefExpress obj, System.Data.IDataReader reader, string fieldName, int index)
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
			// Works on the current row only; Read must have returned true first.
			for (int index = 0; index < reader.FieldCount; index++)
			{
				this.DataReaderRead(reader, reader.GetName(index), index);
			}
		}

		/// <summary>
		/// Reads to the end of the result set, creating a fresh entity for each row; the reader is
		/// neither closed nor rewound.
		/// </summary>
		public static List<StoreDefExpress> DataReaderParser(System.Data.IDataReader reader)
		{
			List<StoreDefExpress> aList = new List<StoreDefExpress>();
			while (reader.Read())
			{
				StoreDefExpress entry = new StoreDefExpress();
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
            // Clears the previously returned dictionary in place, so earlier results must not be
            // relied on after another call.
            if (FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
			StoreDefExpress tempEntry = this;
			Dictionary<string, object> dict = new Dictionary<string, object>();
			dict.Add("ID", ID);
			dict.Add("BossID", BossID);
			dict.Add("StoreID", StoreID);
			dict.Add("RegionID", RegionID);
			dict.Add("DefExpressID", DefExpressID);
			tempEntry.FieldNameValueDict = dict;
            return FieldNameValueDict;
        }

        /// <summary>
        /// Ordinals here must match the case labels in GetFieldValue and SetFieldValue.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>() {
            { "ID", 0 },
            { "BossID", 1 },
            { "StoreID", 2 },
            { "RegionID", 3 },
            { "DefExpressID", 4 },
        };

        /// <summary>
        /// Every column in the statement has a same-named parameter that matches a key of
        /// GetFieldNameValueDict.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strTemp = new StringBuilder();
            strTemp.Append("replace into StoreDefExpress (");
            strTemp.Append("ID,BossID,StoreID,RegionID,DefExpressID)");
            strTemp.Append(" values(:ID,:BossID,:StoreID,:RegionID,:DefExpressID)");
            return strTemp.ToString();
        }

        #endregion
    }
}
