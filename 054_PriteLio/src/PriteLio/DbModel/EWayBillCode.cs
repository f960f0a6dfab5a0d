/*
 * An entity for one waybill code record, moved to and from a database table by column name.
 * Loading runs from a data reader through DataReaderParser or DataReaderRead into SetFieldValue,
 * which uses AllFieldNameDict to pick the property to set. Saving goes through
 * GetFieldNameValueDict, whose keys match the named parameters of the statement from
 * GetReplaceSql. The string properties shorten over-long values in their setters, so every path
 * that assigns them, including CopyFrom and SetFieldValue, applies the same limit. ID and BossID
 * are inherited and are handled alongside the properties declared here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace PriteLio.DbModel
{
    [global::System.Serializable]
    public class EWayBillCode : BaseEntityWithBossID, IEntity
    {
        
        public EWayBillCode() : base() { }
        
        
        private int _Source;
        public virtual int Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
            }
        }
        private long _ExpressID;
        public virtual long ExpressID
        {
            get
            {
                return this._ExpressID;
            }
            set
            {
                this._ExpressID = value;
            }
        }
        private long _MallID;
        public virtual long MallID
        {
            get
            {
                return this._MallID;
            }
            set
            {
                this._MallID = value;
            }
        }
        public static readonly int CODE_MAX_LEN = 128;
        private string _Code;
        public virtual string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // Null, empty and values of at most CODE_MAX_LEN characters are stored unchanged,
                // so a 128-character code is kept whole. Only longer values take the Substring
                // branch, which keeps their leading characters.
                if (!(string.IsNullOrEmpty(value) || value.Length <= CODE_MAX_LEN))
                {
                    this._Code = value.Substring(0, CODE_MAX_LEN - 1);
                }
                else
                {
                    this._Code = value;
                }
            }
        }
        public static readonly int SEQUENCE_MAX_LEN = 128;
        private string _Sequence;
        public virtual string Sequence
        {
            get
            {
                return this._Sequence;
            }
            set
            {
                // This follows the same length rule as Code, using SEQUENCE_MAX_LEN, and a null
                // Sequence stays null rather than becoming empty.
                if (!(string.IsNullOrEmpty(value) || value.Length <= SEQUENCE_MAX_LEN))
                {
                    this._Sequence = value.Substring(0, SEQUENCE_MAX_LEN - 1);
                }
                else
                {
                    this._Sequence = value;
                }
            }
        }
        private global::System.DateTime _CreateTime;
        public virtual global::System.DateTime CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                this._CreateTime = value;
            }
        }
        public static readonly int REGIONID_MAX_LEN = 128;
        private string _RegionID;
        public virtual string RegionID
        {
            get
            {
                return this._RegionID;
            }
            set
            {
                // This is the same rule again, with REGIONID_MAX_LEN as the limit.
                if (!(string.IsNullOrEmpty(value) || value.Length <= REGIONID_MAX_LEN))
                {
                    this._RegionID = value.Substring(0, REGIONID_MAX_LEN - 1);
                }
                else
                {
                    this._RegionID = value;
                }
            }
        }
        private int _UseState;
        public virtual int UseState
        {
            get
            {
                return this._UseState;
            }
            set
            {
                this._UseState = value;
            }
        }
        private global::System.DateTime _AllocateTime;
        public virtual global::System.DateTime AllocateTime
        {
            get
            {
                return this._AllocateTime;
            }
            set
            {
                this._AllocateTime = value;
            }
        }
        private long _TradeID;
        public virtual long TradeID
        {
            get
            {
                return this._TradeID;
            }
            set
            {
                this._TradeID = value;
            }
        }
        
        /// <summary>
        /// The output is a bracketed list such as [ID:5,BossID:2,...,TradeID:9]. A null Code,
        /// Sequence or RegionID appends nothing and leaves a slot like "Code:". Both DateTime
        /// values use their culture-dependent default formatting.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            sb.Append("ID");
            sb.Append(":");
            sb.Append(this.ID);
            sb.Append(",");
            sb.Append("BossID");
            sb.Append(":");
            sb.Append(this.BossID);
            sb.Append(",");
            sb.Append("Source");
            sb.Append(":");
            sb.Append(this.Source);
            sb.Append(",");
            sb.Append("ExpressID");
            sb.Append(":");
            sb.Append(this.ExpressID);
            sb.Append(",");
            sb.Append("MallID");
            sb.Append(":");
            sb.Append(this.MallID);
            sb.Append(",");
            sb.Append("Code");
            sb.Append(":");
            sb.Append(this.Code);
            sb.Append(",");
            sb.Append("Sequence");
            sb.Append(":");
            sb.Append(this.Sequence);
            sb.Append(",");
            sb.Append("CreateTime");
            sb.Append(":");
            sb.Append(this.CreateTime);
            sb.Append(",");
            sb.Append("RegionID");
            sb.Append(":");
            sb.Append(this.RegionID);
            sb.Append(",");
            sb.Append("UseState");
            sb.Append(":");
            sb.Append(this.UseState);
            sb.Append(",");
            sb.Append("AllocateTime");
            sb.Append(":");
            sb.Append(this.AllocateTime);
            sb.Append(",");
            sb.Append("TradeID");
            sb.Append(":");
            sb.Append(this.TradeID);
            sb.Append("]");
            return sb.ToString();
        }
        
        /// <summary>
        /// Returns the inherited ID boxed as an object.
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }
        
        /// <summary>
        /// obj must be an EWayBillCode: for any other type, or for null, the as cast yields null
        /// and the first assignment throws NullReferenceException. Values pass through the setters,
        /// so the strings are checked against their length limits again.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            EWayBillCode newObj = obj as EWayBillCode;
            this.ID = newObj.ID;
            this.BossID = newObj.BossID;
            this.Source = newObj.Source;
            this.ExpressID = newObj.ExpressID;
            this.MallID = newObj.MallID;
            this.Code = newObj.Code;
            this.Sequence = newObj.Sequence;
            this.CreateTime = newObj.CreateTime;
            this.RegionID = newObj.RegionID;
            this.UseState = newObj.UseState;
            this.AllocateTime = newObj.AllocateTime;
            this.TradeID = newObj.TradeID;
        }
        
        /// <summary>
        /// The null check has to come first because Dictionary.ContainsKey throws on a null key.
        /// Lookup is case-sensitive, so "id" returns null just as an unknown name does. Value-type
        /// properties come back boxed; for example, "Source" yields a boxed int.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.BossID;
                case 2:
                    return this.Source;
                case 3:
                    return this.ExpressID;
                case 4:
                    return this.MallID;
                case 5:
                    return this.Code;
                case 6:
                    return this.Sequence;
                case 7:
                    return this.CreateTime;
                case 8:
                    return this.RegionID;
                case 9:
                    return this.UseState;
                case 10:
                    return this.AllocateTime;
                case 11:
                    return this.TradeID;
            }
            return null;
        }
        
        /// <summary>
        /// This mirrors GetFieldValue for loading. Unknown or null names are ignored. A null or
        /// DBNull value leaves the property as it was instead of resetting it, so a NULL column
        /// keeps whatever the instance already held.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                // Numbers and dates go through Convert, so a value of another convertible type is
                // accepted; for example, a decimal 7 becomes 7L. An unparsable string throws
                // FormatException.
                case 0:
                    if (value != null && !(value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull))
                        this.BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (value != null && !(value is DBNull))
                        this.Source = Convert.ToInt32(value);
                    break;
                case 3:
                    if (value != null && !(value is DBNull))
                        this.ExpressID = Convert.ToInt64(value);
                    break;
                case 4:
                    if (value != null && !(value is DBNull))
                        this.MallID = Convert.ToInt64(value);
                    break;
                // Strings are taken with ToString and then pass through the Code setter, so long
                // column values are shortened here too.
                case 5:
                    if (value != null && !(value is DBNull))
                        this.Code = value.ToString();
                    break;
                case 6:
                    if (value != null && !(value is DBNull))
                        this.Sequence = value.ToString();
                    break;
                case 7:
                    if (value != null && !(value is DBNull))
                        this.CreateTime = Convert.ToDateTime(value);
                    break;
                case 8:
                    if (value != null && !(value is DBNull))
                        this.RegionID = value.ToString();
                    break;
                case 9:
                    if (value != null && !(value is DBNull))
                        this.UseState = Convert.ToInt32(value);
                    break;
                case 10:
                    if (value != null && !(value is DBNull))
                        this.AllocateTime = Convert.ToDateTime(value);
                    break;
                case 11:
                    if (value != null && !(value is DBNull))
                        this.TradeID = Convert.ToInt64(value);
                    break;
                default:
                    return;
            }
        }
        
		/// <summary>
		/// These indices must match the case labels in both GetFieldValue and SetFieldValue. Adding
		/// a column means adding it here, in both switches, in GetFieldNameValueDict and in
		/// GetReplaceSql.
		/// </summary>
		private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>(){{"ID",0},{"BossID",1},{"Source",2},{"ExpressID",3},{"MallID",4},{"Code",5},{"Sequence",6},{"CreateTime",7},{"RegionID",8},{"UseState",9},{"AllocateTime",10},{"TradeID",11},                };
        
        /// <summary>
        /// ToList copies the keys into a new list, so callers can change it without affecting
        /// AllFieldNameDict.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        
        /// <summary>
        /// Reads one column of the reader's current row by position and routes it by the column's
        /// name. A column the entity does not know is read and then dropped by SetFieldValue.
        /// </summary>
        public static void DataReaderRead(EWayBillCode obj, global::System.Data.IDataReader reader, string fieldName, int index) 
        {
            object value = reader.GetValue(index);
            
            obj.SetFieldValue(fieldName, value);
        }
        
        public virtual void DataReaderRead(global::System.Data.IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }
        
        /// <summary>
        /// Fills this instance from the row the reader currently sits on, so the caller must
        /// already have called Read. Columns are matched by name, not by position.
        /// </summary>
        public virtual void DataReaderRead(global::System.Data.IDataReader reader)
        {
            for(int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }
        
        /// <summary>
        /// Advances the reader through every remaining row, builds one new entity per row, and
        /// returns an empty list when there are no rows. The reader is left at its end and is not
        /// closed here.
        /// </summary>
        public static global::System.Collections.Generic.List<EWayBillCode> DataReaderParser(global::System.Data.IDataReader reader)
        {
            global::System.Collections.Generic.List<EWayBillCode> list = new global::System.Collections.Generic.List<EWayBillCode>();
            while(reader.Read())
            {
                EWayBillCode obj = new EWayBillCode();
                for(int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }
        
        private global::System.Collections.Generic.Dictionary<string, object> FieldNameValueDict = null;
        public virtual global::System.Collections.Generic.Dictionary<string, object> GetFieldNameValueDict() {
            // Clearing the dictionary kept from the previous call empties any reference a caller
            // still holds from that call, before a new dictionary replaces it.
            if (this.FieldNameValueDict != null)
            {
                this.FieldNameValueDict.Clear();
            }
            EWayBillCode Me = this;
            // The keys are the column names, matching the named parameters in GetReplaceSql, so
            // this dictionary can supply the values for that statement. Null strings are stored as
            // null, not as DBNull.
            global::System.Collections.Generic.Dictionary<string, object> FieldNameValueDict = new global::System.Collections.Generic.Dictionary<string, object>();
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("BossID", this.BossID);
            FieldNameValueDict.Add("Source", this.Source);
            FieldNameValueDict.Add("ExpressID", this.ExpressID);
            FieldNameValueDict.Add("MallID", this.MallID);
            FieldNameValueDict.Add("Code", this.Code);
            FieldNameValueDict.Add("Sequence", this.Sequence);
            FieldNameValueDict.Add("CreateTime", this.CreateTime);
            FieldNameValueDict.Add("RegionID", this.RegionID);
            FieldNameValueDict.Add("UseState", this.UseState);
            FieldNameValueDict.Add("AllocateTime", this.AllocateTime);
            FieldNameValueDict.Add("TradeID", this.TradeID);
            Me.FieldNameValueDict = FieldNameValueDict;
            return this.FieldNameValueDict;
        }
        
        /// <summary>
        /// Builds a "replace into" statement that lists all twelve columns with one colon-prefixed
        /// parameter per column. The text is the same for every instance; the values must be bound
        /// separately, for example from GetFieldNameValueDict.
        /// </summary>
        public virtual string GetReplaceSql() {
            StringBuilder sb = new StringBuilder();
            sb.Append("replace into EWayBillCode (");
            sb.Append("ID,BossID,Source,ExpressID,MallID,Code,Sequence,CreateTime,RegionID,UseState,AllocateTime,TradeID)");
  sb.Append(" values(:ID,:BossID,:Source,:ExpressID,:MallID,:Code,:Sequence,:CreateTime,:RegionID,:UseState,:AllocateTime,:TradeID)");
            return sb.ToString();
        }
    }
}
