/*
 * Maps one address book row to an object and back. Fifteen columns, ID and BossID from the base
 * class plus thirteen strings, are named once in AllFieldNameDict, which drives the by-name
 * GetFieldValue and SetFieldValue switches. Reading goes from DataReaderParser or DataReaderRead
 * through SetFieldValue into the property setters, which cut strings longer than their limit.
 * Writing goes the other way: GetFieldNameValueDict yields values keyed by the same names that
 * GetReplaceSql uses as its parameters, so a column change must touch the dictionary, both
 * switches, both builders and the SQL together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
 /// <summary>
 /// 地址薄模块
 /// </summary>
 [Serializable]
    public class AddressInfo : BaseEntityWithBossID,IEntity
    {
        /// <summary>
        /// Cache of the last dictionary built by GetFieldNameValueDict; null until the first call,
        /// then replaced on each call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Leaves every string and the dictionary cache null; the inherited ID and BossID keep
        /// whatever the base class gives them.
        /// </summary>
        public AddressInfo()
        {
        }


            /// <summary>
            /// Per-column length limits read by the setters below. A string longer than its limit
            /// is cut, and one shorter or equal is stored as is.
            /// </summary>
            public static readonly int COMPANYNAME_MAX_LEN = 128;
        public static readonly int CONTACTNAME_MAX_LEN = 128;
        public static readonly int TELEPHONE_MAX_LEN = 128;
        public static readonly int MOBILE_MAX_LEN = 20;
        public static readonly int COUNTRY_MAX_LEN = 64;
        public static readonly int PROVINCE_MAX_LEN = 64;
        public static readonly int CITY_MAX_LEN = 64;
        public static readonly int AREA_MAX_LEN = 128;
        public static readonly int STREET_MAX_LEN = 128;
        public static readonly int REGIONID_MAX_LEN = 64;
        public static readonly int ZIPCODE_MAX_LEN = 64;
        public static readonly int ADDRESS_MAX_LEN = 256;
        public static readonly int REMARK_MAX_LEN = 1024;

        /// <summary>
        /// Maps each column name to the case number used in GetFieldValue and SetFieldValue, so a
        /// new column needs an entry here and matching case labels in both switches. Lookups are
        /// case-sensitive, so a reader column named id does not match ID.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "CompanyName", 2 },
            { "ContactName", 3 },
            { "Telephone", 4 },
            { "Mobile", 5 },
            { "Country", 6 },
            { "Province", 7 },
            { "City", 8 },
            { "Area", 9 },
            { "Street", 10 },
            { "RegionID", 11 },
            { "ZipCode", 12 },
            { "Address", 13 },
            { "Remark", 14 }
        };



        private string _CompanyName;

        public virtual string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                // Null and empty pass straight through, and only a value longer than the limit is
                // cut. The cut keeps limit minus one characters: a 200-character name is stored as
                // 127 characters, while one of exactly 128 is kept whole. Every string setter
                // below follows this rule with its own limit.
                if (!(String.IsNullOrEmpty(value) || value.Length <= COMPANYNAME_MAX_LEN))
                {
                    _CompanyName = value.Substring(0, COMPANYNAME_MAX_LEN - 1);
                }
                else
                {
                    _CompanyName = value;
                }
            }
        }

        private string _ContactName;

        public virtual string ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= CONTACTNAME_MAX_LEN))
                {
                    _ContactName = value.Substring(0, CONTACTNAME_MAX_LEN - 1);
                }
                else
                {
                    _ContactName = value;
                }
            }
        }

        private string _Telephone;

        public virtual string Telephone
        {
            get
            {
                return _Telephone;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= TELEPHONE_MAX_LEN))
                {
                    _Telephone = value.Substring(0, TELEPHONE_MAX_LEN - 1);
                }
                else
                {
                    _Telephone = value;
                }
            }
        }

        private string _Mobile;

        public virtual string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                // With MOBILE_MAX_LEN at 20, a 25-character number is stored as its first 19
                // characters.
                if (!(String.IsNullOrEmpty(value) || value.Length <= MOBILE_MAX_LEN))
                {
                    _Mobile = value.Substring(0, MOBILE_MAX_LEN - 1);
                }
                else
                {
                    _Mobile = value;
                }
            }
        }

        private string _Country;

        public virtual string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= COUNTRY_MAX_LEN))
                {
                    _Country = value.Substring(0, COUNTRY_MAX_LEN - 1);
                }
                else
                {
                    _Country = value;
                }
            }
        }

        private string _Province;

        public virtual string Province
        {
            get
            {
                return _Province;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= PROVINCE_MAX_LEN))
                {
                    _Province = value.Substring(0, PROVINCE_MAX_LEN - 1);
                }
                else
                {
                    _Province = value;
                }
            }
        }

        private string _City;

        public virtual string City
        {
            get
            {
                return _City;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= CITY_MAX_LEN))
                {
                    _City = value.Substring(0, CITY_MAX_LEN - 1);
                }
                else
                {
                    _City = value;
                }
            }
        }

        private string _Area;

        public virtual string Area
        {
            get
            {
                return _Area;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= AREA_MAX_LEN))
                {
                    _Area = value.Substring(0, AREA_MAX_LEN - 1);
                }
                else
                {
                    _Area = value;
                }
            }
        }

        private string _Street;

        public virtual string Street
        {
            get
            {
                return _Street;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= STREET_MAX_LEN))
                {
                    _Street = value.Substring(0, STREET_MAX_LEN - 1);
                }
                else
                {
                    _Street = value;
                }
            }
        }

        private string _RegionID;

        public virtual string RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= REGIONID_MAX_LEN))
                {
                    _RegionID = value.Substring(0, REGIONID_MAX_LEN - 1);
                }
                else
                {
                    _RegionID = value;
                }
            }
        }

        private string _ZipCode;

        public virtual string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= ZIPCODE_MAX_LEN))
                {
                    _ZipCode = value.Substring(0, ZIPCODE_MAX_LEN - 1);
                }
                else
                {
                    _ZipCode = value;
                }
            }
        }

        private string _Address;

        public virtual string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                if (!(String.IsNullOrEmpty(value) || value.Length <= ADDRESS_MAX_LEN))
                {
                    _Address = value.Substring(0, ADDRESS_MAX_LEN - 1);
                }
                else
                {
                    _Address = value;
                }
            }
        }

        private string _Remark;

        public virtual string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                // REMARK_MAX_LEN is the largest limit, 1024, so a cut remark keeps 1023
                // characters.
                if (!(String.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN))
                {
                    _Remark = value.Substring(0, REMARK_MAX_LEN - 1);
                }
                else
                {
                    _Remark = value;
                }
            }
        }



        /// <summary>
        /// Writes every column as name:value pairs inside brackets, separated by commas, in the
        /// same order as AllFieldNameDict. A null string appends nothing, so ID 5, BossID 9 and a
        /// null CompanyName begin as [ID:5,BossID:9,CompanyName:,.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append("[");
            strBuilder.Append("ID");
            strBuilder.Append(":");
            strBuilder.Append(ID);
            strBuilder.Append(",");

            strBuilder.Append("BossID");
            strBuilder.Append(":");
            strBuilder.Append(BossID);
            strBuilder.Append(",");

            strBuilder.Append("CompanyName");
            strBuilder.Append(":");
            strBuilder.Append(CompanyName);
            strBuilder.Append(",");

            strBuilder.Append("ContactName");
            strBuilder.Append(":");
            strBuilder.Append(ContactName);
            strBuilder.Append(",");

            strBuilder.Append("Telephone");
            strBuilder.Append(":");
            strBuilder.Append(Telephone);
            strBuilder.Append(",");

            strBuilder.Append("Mobile");
            strBuilder.Append(":");
            strBuilder.Append(Mobile);
            strBuilder.Append(",");

            strBuilder.Append("Country");
            strBuilder.Append(":");
            strBuilder.Append(Country);
            strBuilder.Append(",");

            strBuilder.Append("Province");
            strBuilder.Append(":");
            strBuilder.Append(Province);
            strBuilder.Append(",");

            strBuilder.Append("City");
            strBuilder.Append(":");
            strBuilder.Append(City);
            strBuilder.Append(",");

            strBuilder.Append("Area");
            strBuilder.Append(":");
            strBuilder.Append(Area);
            strBuilder.Append(",");

            strBuilder.Append("Street");
            strBuilder.Append(":");
            strBuilder.Append(Street);
            strBuilder.Append(",");

            strBuilder.Append("RegionID");
            strBuilder.Append(":");
            strBuilder.Append(RegionID);
            strBuilder.Append(",");

            strBuilder.Append("ZipCode");
            strBuilder.Append(":");
            strBuilder.Append(ZipCode);
            strBuilder.Append(",");

            strBuilder.Append("Address");
            strBuilder.Append(":");
            strBuilder.Append(Address);
            strBuilder.Append(",");

            strBuilder.Append("Remark");
            strBuilder.Append(":");
            strBuilder.Append(Remark);

            strBuilder.Append("]");

            return strBuilder.ToString();
        }

        public virtual object GetID()
        {
            return ID;
        }



        /// <summary>
        /// Copies all fifteen fields through the property setters, so strings are checked against
        /// the limits again. obj must be an AddressInfo: any other type, or null, leaves model null
        /// and the first read throws a NullReferenceException.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            AddressInfo model = obj as AddressInfo;
            this.ID = model.ID;
            this.BossID = model.BossID;
            this.CompanyName = model.CompanyName;
            this.ContactName = model.ContactName;
            this.Telephone = model.Telephone;
            this.Mobile = model.Mobile;
            this.Country = model.Country;
            this.Province = model.Province;
            this.City = model.City;
            this.Area = model.Area;
            this.Street = model.Street;
            this.RegionID = model.RegionID;
            this.ZipCode = model.ZipCode;
            this.Address = model.Address;
            this.Remark = model.Remark;
        }

        /// <summary>
        /// Returns the named column's current value, boxed. A null or unknown name gives null,
        /// which looks the same as a string column that is itself null.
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
                    return this.CompanyName;
                case 3:
                    return this.ContactName;
                case 4:
                    return this.Telephone;
                case 5:
                    return this.Mobile;
                case 6:
                    return this.Country;
                case 7:
                    return this.Province;
                case 8:
                    return this.City;
                case 9:
                    return this.Area;
                case 10:
                    return this.Street;
                case 11:
                    return this.RegionID;
                case 12:
                    return this.ZipCode;
                case 13:
                    return this.Address;
                case 14:
                    return this.Remark;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Sets a column by name from a loosely typed value such as a reader cell; a null or
        /// unknown name is ignored.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull leave the current value untouched rather than clearing it.
                    // Other values go through Convert.ToInt64, which throws when the value cannot
                    // be converted, for example the string abc.
                    if (!(value == null || value is DBNull)) this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (!(value == null || value is DBNull)) this.BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    // String columns take value.ToString() and then pass through the property
                    // setter, so a long database value is cut to the column limit here too.
                    if (!(value == null || value is DBNull)) this.CompanyName = value.ToString();
                    break;
                case 3:
                    if (!(value == null || value is DBNull)) this.ContactName = value.ToString();
                    break;
                case 4:
                    if (!(value == null || value is DBNull)) this.Telephone = value.ToString();
                    break;
                case 5:
                    if (!(value == null || value is DBNull)) this.Mobile = value.ToString();
                    break;
                case 6:
                    if (!(value == null || value is DBNull)) this.Country = value.ToString();
                    break;
                case 7:
                    if (!(value == null || value is DBNull)) this.Province = value.ToString();
                    break;
                case 8:
                    if (!(value == null || value is DBNull)) this.City = value.ToString();
                    break;
                case 9:
                    if (!(value == null || value is DBNull)) this.Area = value.ToString();
                    break;
                case 10:
                    if (!(value == null || value is DBNull)) this.Street = value.ToString();
                    break;
                case 11:
                    if (!(value == null || value is DBNull)) this.RegionID = value.ToString();
                    break;
                case 12:
                    if (!(value == null || value is DBNull)) this.ZipCode = value.ToString();
                    break;
                case 13:
                    if (!(value == null || value is DBNull)) this.Address = value.ToString();
                    break;
                case 14:
                    if (!(value == null || value is DBNull)) this.Remark = value.ToString();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Builds a new list on each call, so callers may change it without touching the shared
        /// dictionary.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// Reads the cell at index from the reader's current row and hands it to SetFieldValue
        /// under fieldName. The reader must already be positioned on a row by Read.
        /// </summary>
        public static void DataReaderRead(AddressInfo obj, IDataReader reader, string fieldName, int index)
        {
            object objValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, objValue);
        }

        /// <summary>
        /// Instance form of the static method above, filling this object.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Copies every column of the current row by its reader name. Columns not in
        /// AllFieldNameDict are skipped silently, and properties with no matching column keep their
        /// values.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int n = 0; n < reader.FieldCount; n++)
            {
                this.DataReaderRead(reader, reader.GetName(n), n);
            }
        }

        /// <summary>
        /// Advances the reader through all remaining rows and builds one AddressInfo per row, so an
        /// empty result gives an empty list, not null. The reader is left open here.
        /// </summary>
        public static List<AddressInfo> DataReaderParser(IDataReader reader)
        {
            List<AddressInfo> resultList = new List<AddressInfo>();
            // Read returns false once rows run out, ending the loop. Each pass starts a fresh
            // object, so no values carry over between rows.
            while (reader.Read())
            {
                AddressInfo model = new AddressInfo();
                for (int n = 0; n < reader.FieldCount; n++)
                {
                    DataReaderRead(model, reader, reader.GetName(n), n);
                }
                resultList.Add(model);
            }
            return resultList;
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Empties the previously cached dictionary before building a new one, so a dictionary
            // returned by an earlier call is cleared by this call. Copy it if it must outlive the
            // next call.
            if (this.FieldNameValueDict != null)
            {
                this.FieldNameValueDict.Clear();
            }

            AddressInfo model = this;
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // Keys here must match both AllFieldNameDict and the :name parameters in
            // GetReplaceSql. Dictionary.Add throws on a duplicate key, so each name may appear
            // only once.
            dict.Add("ID", ID);
            dict.Add("BossID", BossID);
            dict.Add("CompanyName", CompanyName);
            dict.Add("ContactName", ContactName);
            dict.Add("Telephone", Telephone);
            dict.Add("Mobile", Mobile);
            dict.Add("Country", Country);
            dict.Add("Province", Province);
            dict.Add("City", City);
            dict.Add("Area", Area);
            dict.Add("Street", Street);
            dict.Add("RegionID", RegionID);
            dict.Add("ZipCode", ZipCode);
            dict.Add("Address", Address);
            dict.Add("Remark", Remark);

            // model is this, so the new dictionary becomes the cache that the next call clears,
            // and that same object is what is returned.
            model.FieldNameValueDict = dict;
            return this.FieldNameValueDict;
        }

        /// <summary>
        /// Builds a replace into statement for all fifteen columns, which inserts the row or
        /// replaces an existing row with the same key. Values are left as :name parameters for the
        /// caller to bind, and GetFieldNameValueDict supplies matching keys.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("replace into AddressInfo (");
            strBuilder.Append("ID,BossID,CompanyName,ContactName,Telephone,Mobile,Country,Province,City,Area,Street,RegionID,ZipCode,Address,Remark)");
            strBuilder.Append(" values(:ID,:BossID,:CompanyName,:ContactName,:Telephone,:Mobile,:Country,:Province,:City,:Area,:Street,:RegionID,:ZipCode,:Address,:Remark)");
            return strBuilder.ToString();
        }



    }
}
