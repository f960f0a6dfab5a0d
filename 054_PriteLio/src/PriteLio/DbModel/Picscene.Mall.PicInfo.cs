/*
 * Holds one picture record and moves it between objects, data readers and SQL. Each field is
 * reached by name through a shared name-to-index table, which drives GetFieldValue, SetFieldValue
 * and the reader methods. Parsing goes DataReaderParser, then the static DataReaderRead, then
 * SetFieldValue, so each column is written through the same property setters as normal code and
 * long strings are cut there. ID and BossID come from the base class. The names used in
 * AllFieldNameDict, GetFieldNameValueDict and GetReplaceSql must stay in step with each other.
 */
using System;			
using System.Text;

using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PriteLio.DbModel
{
	/// <summary>
	/// Mall买家图片上传
	/// </summary>
	[Serializable]
    public class PicInfo : BaseEntityWithBossID,IEntity
    {
	    #region 框架生成代码
        #region Model

		/// <summary>
		/// Upper bound for Name, used by the setter below.
		/// </summary>
		public static readonly int NAME_MAX_LEN = 128; 
		private string _Name;
		public virtual string Name
		{
			get{ return _Name; }
			set{  
				// Null, empty or in-range values are stored as given. Longer values are cut to one
				// less than the limit, so a 200-character name becomes its first 127 characters,
				// while a name of exactly 128 is kept whole.
				if(string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN)
				{
					_Name=value;
				}
				else
				{
					_Name=value.Substring(0,NAME_MAX_LEN-1); 
				}
			}
		}

		/// <summary>
		/// Description follows the same cut rule as Name: a value over 256 characters is stored as
		/// its first 255.
		/// </summary>
		public static readonly int DESCRIPTION_MAX_LEN = 256; 
		private string _Description;
		public virtual string Description
		{
			get{ return _Description; }
			set{  
				if(string.IsNullOrEmpty(value) || value.Length <= DESCRIPTION_MAX_LEN)
				{
					_Description=value;
				}
				else
				{
					_Description=value.Substring(0,DESCRIPTION_MAX_LEN-1); 
				}
			}
		} 
		private int _PicUsage;
		public virtual int PicUsage
		{
			get{ return _PicUsage; }
			set { _PicUsage=value; }
		}
		private long _StoreID;
		public virtual long StoreID
		{
			get{ return _StoreID; }
			set { _StoreID=value; }
		}
		private long _CommodityID;
		public virtual long CommodityID
		{
			get{ return _CommodityID; }
			set { _CommodityID=value; }
		}

		/// <summary>
		/// Property uses the same cut rule: a value over 128 characters keeps its first 127.
		/// </summary>
		public static readonly int PROPERTY_MAX_LEN = 128; 
		private string _Property;
		public virtual string Property
		{
			get{ return _Property; }
			set{  
				if(string.IsNullOrEmpty(value) || value.Length <= PROPERTY_MAX_LEN)
				{
					_Property=value;
				}
				else
				{
					_Property=value.Substring(0,PROPERTY_MAX_LEN-1); 
				}
			}
		} 
		private long _RefundMessageID;
		public virtual long RefundMessageID
		{
			get{ return _RefundMessageID; }
			set { _RefundMessageID=value; }
		}

		/// <summary>
		/// URL uses the same cut rule: a value over 512 characters keeps its first 511, so an
		/// over-long URL is stored shortened rather than rejected.
		/// </summary>
		public static readonly int URL_MAX_LEN = 512; 
		private string _URL;
		public virtual string URL
		{
			get{ return _URL; }
			set{  
				if(string.IsNullOrEmpty(value) || value.Length <= URL_MAX_LEN)
				{
					_URL=value;
				}
				else
				{
					_URL=value.Substring(0,URL_MAX_LEN-1); 
				}
			}
		} 
		private int _SortOrder;
		public virtual int SortOrder
		{
			get{ return _SortOrder; }
			set { _SortOrder=value; }
		}

		/// <summary>
		/// IDInMall uses the same cut rule: a value over 128 characters keeps its first 127.
		/// </summary>
		public static readonly int IDINMALL_MAX_LEN = 128; 
		private string _IDInMall;
		public virtual string IDInMall
		{
			get{ return _IDInMall; }
			set{  
				if(string.IsNullOrEmpty(value) || value.Length <= IDINMALL_MAX_LEN)
				{
					_IDInMall=value;
				}
				else
				{
					_IDInMall=value.Substring(0,IDINMALL_MAX_LEN-1); 
				}
			}
		}

		/// <summary>
		/// Remark uses the same cut rule: a value over 1024 characters keeps its first 1023.
		/// </summary>
		public static readonly int REMARK_MAX_LEN = 1024; 
		private string _Remark;
		public virtual string Remark
		{
			get{ return _Remark; }
			set{  
				if(string.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN)
				{
					_Remark=value;
				}
				else
				{
					_Remark=value.Substring(0,REMARK_MAX_LEN-1); 
				}
			}
		}

		

		#endregion Model
		#region ToString

		/// <summary>
		/// Builds "[ID:1,BossID:2,Name:x,...]" with every field in table order. A null string
		/// appends nothing, so it shows as an empty value after its colon.
		/// </summary>
		public override string ToString()
		{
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
		    builder.Append("Name");
		    builder.Append(":");
		    builder.Append(Name);
		    builder.Append(",");
		    builder.Append("Description");
		    builder.Append(":");
		    builder.Append(Description);
		    builder.Append(",");
		    builder.Append("PicUsage");
		    builder.Append(":");
		    builder.Append(PicUsage);
		    builder.Append(",");
		    builder.Append("StoreID");
		    builder.Append(":");
		    builder.Append(StoreID);
		    builder.Append(",");
		    builder.Append("CommodityID");
		    builder.Append(":");
		    builder.Append(CommodityID);
		    builder.Append(",");
		    builder.Append("Property");
		    builder.Append(":");
		    builder.Append(Property);
		    builder.Append(",");
		    builder.Append("RefundMessageID");
		    builder.Append(":");
		    builder.Append(RefundMessageID);
		    builder.Append(",");
		    builder.Append("URL");
		    builder.Append(":");
		    builder.Append(URL);
		    builder.Append(",");
		    builder.Append("SortOrder");
		    builder.Append(":");
		    builder.Append(SortOrder);
		    builder.Append(",");
		    builder.Append("IDInMall");
		    builder.Append(":");
		    builder.Append(IDInMall);
		    builder.Append(",");
		    builder.Append("Remark");
		    builder.Append(":");
		    builder.Append(Remark);
            builder.Append("]");

		    return builder.ToString();
		}
		#endregion ToString
		#region GetID

		/// <summary>
		/// Returns the base-class ID boxed as object.
		/// </summary>
		public virtual object GetID()
		{
            return  ID;
		}

        #endregion GetID
        #region CopyFrom

        public virtual void CopyFrom(IEntity obj)
        {
            // For any argument that is not a PicInfo, the as-cast yields null and the next line
            // throws NullReferenceException. Copying goes through the setters, so the length cuts
            // apply again, though values already within limits are unchanged.
            PicInfo target = obj as PicInfo;
            this.ID=target.ID;
            this.BossID=target.BossID;
            this.Name=target.Name;
            this.Description=target.Description;
            this.PicUsage=target.PicUsage;
            this.StoreID=target.StoreID;
            this.CommodityID=target.CommodityID;
            this.Property=target.Property;
            this.RefundMessageID=target.RefundMessageID;
            this.URL=target.URL;
            this.SortOrder=target.SortOrder;
            this.IDInMall=target.IDInMall;
            this.Remark=target.Remark;
        }
        #endregion CopyFrom

        #region GetFieldValue

        /// <summary>
        /// Maps each field name to the case number used in both switch statements below. Adding a
        /// field needs a new entry here and matching cases there. Lookups are case-sensitive, so
        /// "id" does not match "ID".
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
                                                                         	{
                                                                         		{"ID", 0}
                                                                         		,{"BossID", 1}
                                                                         		,{"Name", 2}
                                                                         		,{"Description", 3}
                                                                         		,{"PicUsage", 4}
                                                                         		,{"StoreID", 5}
                                                                         		,{"CommodityID", 6}
                                                                         		,{"Property", 7}
                                                                         		,{"RefundMessageID", 8}
                                                                         		,{"URL", 9}
                                                                         		,{"SortOrder", 10}
                                                                         		,{"IDInMall", 11}
                                                                         		,{"Remark", 12}
																				   
                                                                         	};

        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null, which looks the same as a string field that
            // holds null.
            if (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // Numeric fields come back boxed, so a caller must unbox to the exact type (long for
            // IDs, int for PicUsage and SortOrder).
            switch (AllFieldNameDict[fieldName])
            {
				case 0: return ID;
				case 1: return BossID;
				case 2: return Name;
				case 3: return Description;
				case 4: return PicUsage;
				case 5: return StoreID;
				case 6: return CommodityID;
				case 7: return Property;
				case 8: return RefundMessageID;
				case 9: return URL;
				case 10: return SortOrder;
				case 11: return IDInMall;
				case 12: return Remark;
			}
            
            // Only reached if the table holds an index that has no case.
            return null;
        }
        #endregion GetFieldValue
        #region SetFieldValue

        public virtual void SetFieldValue(string fieldName,object value)
        {
            // Unknown or null names are ignored silently, which lets reader columns with no
            // matching field pass through.
            if (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return ;
            }

            switch (AllFieldNameDict[fieldName])
            {

				// Null and DBNull leave the current value untouched, so a NULL column keeps the
				// field's default. Convert.ToInt64 also accepts values such as a decimal or the
				// string "42", but throws on text that is not a number or on a number out of
				// range.
				case 0: if (value != null && !(value is DBNull)) ID = Convert.ToInt64(value); break;
				case 1: if (value != null && !(value is DBNull)) BossID = Convert.ToInt64(value); break;
				// String fields take value.ToString() and then pass through the cutting setter, so
				// any object type is accepted here.
				case 2: if (value != null && !(value is DBNull)) Name = value.ToString(); break;
				case 3: if (value != null && !(value is DBNull)) Description = value.ToString(); break;
				// PicUsage and SortOrder are int, so Convert.ToInt32 throws OverflowException for
				// values beyond the int range.
				case 4: if (value != null && !(value is DBNull)) PicUsage = Convert.ToInt32(value); break;
				case 5: if (value != null && !(value is DBNull)) StoreID = Convert.ToInt64(value); break;
				case 6: if (value != null && !(value is DBNull)) CommodityID = Convert.ToInt64(value); break;
				case 7: if (value != null && !(value is DBNull)) Property = value.ToString(); break;
				case 8: if (value != null && !(value is DBNull)) RefundMessageID = Convert.ToInt64(value); break;
				case 9: if (value != null && !(value is DBNull)) URL = value.ToString(); break;
				case 10: if (value != null && !(value is DBNull)) SortOrder = Convert.ToInt32(value); break;
				case 11: if (value != null && !(value is DBNull)) IDInMall = value.ToString(); break;
				case 12: if (value != null && !(value is DBNull)) Remark = value.ToString(); break;
				
            }
        }
        #endregion SetFieldValue
        #region GetAllFieldNameList

        /// <summary>
        /// Returns a new list of the 13 table names. Changing it does not affect the table.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }
        #endregion GetAllFieldNameList

        #region DataReaderRead

        /// <summary>
        /// Reads the raw column value, which may be DBNull, and passes it by name to SetFieldValue,
        /// which decides whether and how to store it.
        /// </summary>
        public static void DataReaderRead(PicInfo obj,IDataReader reader,string fieldName,Int32 index)
        {
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }
        public virtual void DataReaderRead(IDataReader reader,string fieldName,Int32 index)
        {
            DataReaderRead( this, reader, fieldName, index);
        }

        /// <summary>
        /// Fills this object from the current row only. The caller must already have moved the
        /// reader onto a row with Read().
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }
        #endregion DataReaderRead
        #region DataReaderParser

        /// <summary>
        /// Reads every remaining row, creating a new object for each, so fields with no matching
        /// column keep their defaults. With no rows it returns an empty list. The reader is left at
        /// its end and is not closed here.
        /// </summary>
        public static List<PicInfo> DataReaderParser(IDataReader reader)
        {
            List<PicInfo> array = new List<PicInfo>();
            while (reader.Read())
            {
                PicInfo obj = new PicInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                array.Add(obj);
            }
            return array;
        }
        #endregion DataReaderParser

        #region GetFieldNameValueDict

        /// <summary>
        /// Holds the dictionary handed out by the most recent GetFieldNameValueDict call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            if (null != FieldNameValueDict)
            {
                // Clearing the previous dictionary empties any copy a caller still holds from an
                // earlier call, so callers should use the result before calling again.
                FieldNameValueDict.Clear();
            }
            PicInfo obj = this;
            // Builds a fresh snapshot of all 13 field values, with numbers boxed. Later property
            // changes are not reflected in it.
            FieldNameValueDict = new Dictionary<string, object> 
                                     {
                                         {"ID", ID}
                                         ,{"BossID", BossID}
                                         ,{"Name", Name}
                                         ,{"Description", Description}
                                         ,{"PicUsage", PicUsage}
                                         ,{"StoreID", StoreID}
                                         ,{"CommodityID", CommodityID}
                                         ,{"Property", Property}
                                         ,{"RefundMessageID", RefundMessageID}
                                         ,{"URL", URL}
                                         ,{"SortOrder", SortOrder}
                                         ,{"IDInMall", IDInMall}
                                         ,{"Remark", Remark}
									
                                     };
            
            
            return FieldNameValueDict;
        }
        #endregion GetFieldNameValueDict

        #region GetReplaceSql

        /// <summary>
        /// Builds a REPLACE INTO statement that inserts the row or, where a row with the same key
        /// exists, replaces it. It uses colon-prefixed named parameters whose names equal the keys
        /// of GetFieldNameValueDict, and the values themselves are not placed in the text.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("replace into PicInfo (");
            sb.Append( "ID,BossID,Name,Description,PicUsage,StoreID,CommodityID,Property,RefundMessageID,URL,SortOrder,IDInMall,Remark)" );
            sb.Append(" values(:ID,:BossID,:Name,:Description,:PicUsage,:StoreID,:CommodityID,:Property,:RefundMessageID,:URL,:SortOrder,:IDInMall,:Remark)" );
            return sb.ToString();
        }
        #endregion GetReplaceSql

        #endregion  框架生成代码
    }
}
