/*
 * Holds one keyed setting from the CommonConfig table, scoped by the inherited BossID and by
 * StoreID. It carries that setting between data readers, access by column name and a parameterised
 * replace statement. Reads from a reader go through SetFieldValue, indexed by AllFieldNameDict,
 * which must stay in step with GetFieldValue's switch. KeyName and Value are capped in their
 * setters; StoreID and the inherited fields are stored as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
	//CommonConfig object for NHibernate mapped table 'CommonConfig'.
    [Serializable]
	public class CommonConfig : BaseEntityWithBossID, IEntity
	{
        #region Generated code
        #region Member Variables
		/// <summary>
		/// StoreID has no range check; any long, including zero or a negative value, is kept.
		/// </summary>
		private long mlStoreID;
        private string _KeyName;
        public static readonly int KEYNAME_MAX_LEN = 128;
        private string _Value;
        public static readonly int VALUE_MAX_LEN = 512;
        #endregion

		#region Constructors
        public CommonConfig() { }

		#endregion

		#region Public Properties

		public virtual long StoreID
		{
			get {return mlStoreID;}
			set {mlStoreID=value;}
		}

		public virtual string KeyName
		{
			get { return _KeyName; }
			set 
			{
                // Null, empty, and keys of up to 128 characters are kept as given. A longer key
                // keeps its first KEYNAME_MAX_LEN - 1 characters, so a 150-character key becomes
                // 127 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= KEYNAME_MAX_LEN)
                {
                    _KeyName = value;
                }
                else
                {
                    _KeyName = value.Substring(0, KEYNAME_MAX_LEN - 1);
                }
			}
		}

		public virtual string Value
		{
			get { return _Value; }
			set 
			{
                // The same rule applies with VALUE_MAX_LEN: a 600-character value is stored as its
                // first 511 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= VALUE_MAX_LEN)
                {
                    _Value = value;
                }
                else
                {
                    _Value = value.Substring(0, VALUE_MAX_LEN - 1);
                }
			}
		}

		#endregion

		#region Public Methods
    
		///<summary>
		///See <see cref="object.ToString()" />
		///</summary>
		public override string ToString()
		{
			// Produces text like [ID:1,BossID:2,StoreID:3,KeyName:k,Value:,...]. A null KeyName or
			// Value adds nothing after its colon.
			StringBuilder builder = new StringBuilder();

			builder.Append("[");
			builder.Append("ID");
			builder.Append(":");
			builder.Append(ID);
			builder.Append(",");
			builder.Append("BossID");
			builder.Append(":");
			builder.Append(BossID);
			builder.Append(",");
			builder.Append("StoreID");
			builder.Append(":");
			builder.Append(StoreID);
			builder.Append(",");
			builder.Append("KeyName");
			builder.Append(":");
			builder.Append(KeyName);
			builder.Append(",");
			builder.Append("Value");
			builder.Append(":");
			builder.Append(Value);
			builder.Append(",");
			builder.Append("LastOperateTime");
			builder.Append(":");
			builder.Append(LastOperateTime);
			builder.Append(",");
			builder.Append("IsDelete");
			builder.Append(":");
			builder.Append(IsDelete);
			builder.Append("]");
		
			return builder.ToString();
		}

		#endregion

		#region IEntity 成员

        public virtual object GetID()
        {
            return ID;
        }
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a CommonConfig; anything else leaves theObj null and the next line
            // throws. Copying through the setters reapplies the length caps.
            CommonConfig theObj = obj as CommonConfig;
            ID = theObj.ID;
            BossID = theObj.BossID;
            StoreID = theObj.StoreID;
            KeyName = theObj.KeyName;
            Value = theObj.Value;
            LastOperateTime = theObj.LastOperateTime;
            IsDelete = theObj.IsDelete;
        }

        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unmapped column name returns null; names are matched case-sensitively.
            int index;
            if (null == fieldName
                || false == AllFieldNameDict.TryGetValue(fieldName, out index))
            {
                return null;
            }

            switch (index)
            {
                case 0: return ID;
                case 1: return BossID;
                case 2: return StoreID;
                case 3: return KeyName;
                case 4: return Value;
                case 5: return LastOperateTime;
                case 6: return IsDelete;
                default: return null;
            }
        }

        public virtual void SetFieldValue(string fieldName, object value)
        {
            int index;
            // Unmapped names are ignored, so extra reader columns do no harm.
            if (null == fieldName || false == AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            index = AllFieldNameDict[fieldName];
            switch (index)
            {
                // Null and DBNull leave the current value untouched. Numeric and date columns go
                // through Convert, which throws when the value cannot be converted, for example
                // the text "x" for StoreID.
                case 0: if (null != value && false == value is DBNull) ID = Convert.ToInt64(value); break;
                case 1: if (null != value && false == value is DBNull) BossID = Convert.ToInt64(value); break;
                case 2: if (null != value && false == value is DBNull) StoreID = Convert.ToInt64(value); break;
                case 3: if (null != value && false == value is DBNull) KeyName = value.ToString(); break;
                case 4: if (null != value && false == value is DBNull) Value = value.ToString(); break;
                case 5: if (null != value && false == value is DBNull) LastOperateTime = Convert.ToDateTime(value); break;
                case 6: if (null != value && false == value is DBNull) IsDelete = Convert.ToInt32(value); break;
            }
        }

        /// <summary>
        /// The indexes here drive both switches above. When adding a column, keep the numbers
        /// contiguous and update CopyFrom, ToString, GetFieldNameValueDict and GetReplaceSql as
        /// well.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
                { "ID", 0 },
                { "BossID", 1 },
                { "StoreID", 2 },
                { "KeyName", 3 },
                { "Value", 4 },
                { "LastOperateTime", 5 },
                { "IsDelete", 6 },

        };

        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        public static void DataReaderRead(CommonConfig obj, System.Data.IDataReader reader, string fieldName, int index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader, string fieldName, int index)
        {
            CommonConfig.DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(System.Data.IDataReader reader)
        {
            // Reads only the current row; Read must already have moved the reader onto it.
            int count = reader.FieldCount;
            for (int i = 0; i < count; ++i)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<CommonConfig> DataReaderParser(System.Data.IDataReader reader)
        {
            List<CommonConfig> ret = new List<CommonConfig>();
            // Walks the reader to its end and returns one CommonConfig per row; an empty result
            // gives an empty list. The reader is left open.
            while (reader.Read())
            {
                CommonConfig theObj = new CommonConfig();

                int count = reader.FieldCount;
                for (int i = 0; i < count; ++i)
                {
                    CommonConfig.DataReaderRead(theObj, reader, reader.GetName(i), i);
                }

                ret.Add(theObj);
            }

            return ret;
        }

        private Dictionary<string, object> FieldNameValueDict = null;
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing here empties whatever the previous call returned, since the field still
            // holds it. A new dictionary is then built and stored, so copy a result you need to
            // keep past the next call.
            FieldNameValueDict = null == FieldNameValueDict ? new Dictionary<string, object>() : FieldNameValueDict;
            FieldNameValueDict.Clear();

            CommonConfig theObj = this;
            FieldNameValueDict = new Dictionary<string, object>
            {
                    { "ID", theObj.ID },
                    { "BossID", theObj.BossID },
                    { "StoreID", theObj.StoreID },
                    { "KeyName", theObj.KeyName },
                    { "Value", theObj.Value },
                    { "LastOperateTime", theObj.LastOperateTime },
                    { "IsDelete", theObj.IsDelete },
            };
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            // REPLACE INTO deletes any row with the same primary or unique key before inserting.
            // The :names are bound as parameters, and LastOperateTime is left out of the column
            // list, so this statement does not set it from the object.
            strSql.Append("replace into CommonConfig (");
            strSql.Append("ID,BossID,StoreID,KeyName,Value,IsDelete)");
            strSql.Append(" values(:ID,:BossID,:StoreID,:KeyName,:Value,:IsDelete)");

            return strSql.ToString();
        }

		#endregion
        #endregion Generated Code
    }
}
