/*
 * Maps one row of the EWayBillBMode table to an object and back. The row holds express and trade
 * IDs, a bill code, and several sorting and site codes. Every string property clips its value to
 * its own maximum length in its setter, so values read from the database, copied with CopyFrom or
 * set by name all obey the same limits. AllFieldNameDict gives each of the sixteen column names an
 * index. GetFieldValue and SetFieldValue switch on that index, and the DataReaderRead overloads
 * and DataReaderParser fill objects through SetFieldValue column by column. GetFieldNameValueDict
 * and GetReplaceSql produce the named values and the REPLACE statement for writing a row back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    /// <summary>
    /// 电子面单主表
    /// </summary>
	[Serializable]
	public class EWayBillBMode : BaseEntityWithBossID, IEntity
	{
	    public virtual long ExpressID { get; set; } // 物流公司ID

	    /// <summary>
	    /// Backing field for TxLogisticID; it is written only through the setter, so it is never
	    /// longer than TXLOGISTICID_MAX_LEN.
	    /// </summary>
	    private string _TxLogisticID;
	    /// <summary>
	    ///客户单号（自动生成的业务单据号，该单号要求在系统中唯一，保持唯一的业务单据号有助于客户和揽件网点针对运单
	    ///及揽件筛单的核对）
	    /// </summary>
	    public virtual string TxLogisticID
	    {
	        get { return _TxLogisticID; }
	        set
	        {
	            // A 70-character ID keeps its first 64; null and empty pass through unchanged. The
	            // cut is silent, so two long IDs that differ only after character 64 are stored as
	            // the same text.
	            if (!string.IsNullOrEmpty(value) && value.Length > TXLOGISTICID_MAX_LEN) {
	                _TxLogisticID = value.Substring(0, TXLOGISTICID_MAX_LEN);
	            } else {
	                _TxLogisticID = value;
                }
	        }
	    }
        /// <summary>
        /// This is static readonly and set at type initialization, so it is ready before any setter
        /// runs; changing it only affects later writes.
        /// </summary>
        public static readonly int TXLOGISTICID_MAX_LEN = 64; // (客户单号)长度限制

	    public virtual long TradeID { get; set; } // 交易ID
        /// <summary>
        /// 运单号码
        /// </summary>
	    private string _BillCode;
	    public virtual string BillCode
	    {
	        get { return _BillCode; }
	        set
	        {
	            // BillCode has the same 64-character limit as TxLogisticID, through its own
	            // constant: a 65-character code loses its last character.
	            if (!string.IsNullOrEmpty(value) && value.Length > BILLCODE_MAX_LEN) {
	                _BillCode = value.Substring(0, BILLCODE_MAX_LEN);
	            } else {
	                _BillCode = value;
                }
	        }
	    }
        public static readonly int BILLCODE_MAX_LEN = 64; // (运单号码)长度限制

        /// <summary>
        /// 大头笔字段
        /// </summary>
	    private string _BigPen;
	    /// <summary>
	    /// 大头笔
	    /// </summary>
	    public virtual string BigPen
	    {
	        get { return _BigPen; }
	        set
	        {
	            // Clips at BIGPEN_MAX_LEN: a 150-character value is stored as its first 128.
	            if (!string.IsNullOrEmpty(value) && value.Length > BIGPEN_MAX_LEN) {
	                _BigPen = value.Substring(0, BIGPEN_MAX_LEN);
	            } else {
	                _BigPen = value;
                }
	        }
	    }
	    public static readonly int BIGPEN_MAX_LEN = 128; // (大头笔)长度限制
        /// <summary>
	    /// 目的分拣地名称,分拣打印目的分拣地的地址编码
	    /// </summary>
	    private string _SortingSiteName;
	    /// <summary>
	    /// 目的分拣地名称,分拣打印目的分拣地的地址编码
	    /// </summary>
	    public virtual string SortingSiteName
	    {
	        get { return _SortingSiteName; }
	        set
	        {
	            // SORTINGSITENAME_MAX_LEN is 255. The five site and sorting properties below also
	            // use 255, each through its own constant, so changing one constant affects only
	            // its own property.
	            if (!string.IsNullOrEmpty(value) && value.Length > SORTINGSITENAME_MAX_LEN) {
	                _SortingSiteName = value.Substring(0, SORTINGSITENAME_MAX_LEN);
	            } else {
	                _SortingSiteName = value;
                }
	        }
	    }
	    public static readonly int SORTINGSITENAME_MAX_LEN = 255; // (目的分拣地名称,分拣打印目的分拣地的地址编码)长度限制

        /// <summary>
	    /// 目的分拣地代码，上海分拣地中心编码：021005
	    /// </summary>
	    private string _SortingSiteCode;
	    /// <summary>
	    /// 目的分拣地代码，上海分拣地中心编码：021005
	    /// </summary>
	    public virtual string SortingSiteCode
	    {
	        get { return _SortingSiteCode; }
	        set
	        {
	            // Clips at SORTINGSITECODE_MAX_LEN: a 300-character value keeps its first 255.
	            if (!string.IsNullOrEmpty(value) && value.Length > SORTINGSITECODE_MAX_LEN) {
	                _SortingSiteCode = value.Substring(0, SORTINGSITECODE_MAX_LEN);
	            } else {
	                _SortingSiteCode = value;
                }
	        }
	    }
	    public static readonly int SORTINGSITECODE_MAX_LEN = 255; // (目的分拣地代码，上海分拣地中心编码：021005)长度限制

        /// <summary>
	    /// 目的地三字码,分拣区域类型（二字码+2位分拣区域编号）
	    /// </summary>
	    private string _SortingCode;
	    /// <summary>
	    /// 目的地三字码,分拣区域类型（二字码+2位分拣区域编号）
	    /// </summary>
	    public virtual string SortingCode
	    {
	        get { return _SortingCode; }
	        set
	        {
	            // Clips at SORTINGCODE_MAX_LEN; a value of exactly 255 characters is stored whole,
	            // because the test is strictly greater than.
	            if (!string.IsNullOrEmpty(value) && value.Length > SORTINGCODE_MAX_LEN) {
	                _SortingCode = value.Substring(0, SORTINGCODE_MAX_LEN);
	            } else {
	                _SortingCode = value;
                }
	        }
	    }
	    public static readonly int SORTINGCODE_MAX_LEN = 255; // (目的地三字码,分拣区域类型（二字码+2位分拣区域编号）)长度限制

        /// <summary>
        /// 集包地代码
        /// </summary>
	    private string _PkgCode;
	    /// <summary>
	    /// 集包地代码
	    /// </summary>
	    public virtual string PkgCode
	    {
	        get { return _PkgCode; }
	        set
	        {
	            // PkgCode is clipped by PKGCODE_MAX_LEN. Null stays null, so GetFieldNameValueDict
	            // can hand a null value on.
	            if (!string.IsNullOrEmpty(value) && value.Length > PKGCODE_MAX_LEN) {
	                _PkgCode = value.Substring(0, PKGCODE_MAX_LEN);
	            } else {
	                _PkgCode = value;
                }
	        }
	    }
	    public static readonly int PKGCODE_MAX_LEN = 255; // (集包地代码)长度限制

        /// <summary>
        /// 开单网点名称
        /// </summary>
	    private string _BillProvideSiteName;
	    /// <summary>
	    /// 开单网点名称
	    /// </summary>
	    public virtual string BillProvideSiteName
	    {
	        get { return _BillProvideSiteName; }
	        set
	        {
	            // Clips at BILLPROVIDESITENAME_MAX_LEN: a 256-character name loses its last
	            // character.
	            if (!string.IsNullOrEmpty(value) && value.Length > BILLPROVIDESITENAME_MAX_LEN) {
	                _BillProvideSiteName = value.Substring(0, BILLPROVIDESITENAME_MAX_LEN);
	            } else {
	                _BillProvideSiteName = value;
                }
	        }
	    }
	    public static readonly int BILLPROVIDESITENAME_MAX_LEN = 255; // (开单网点名称)长度限制

        /// <summary>
        /// 开单网点代码，科目编码
        /// </summary>
	    private string _BillProvideSiteCode;
	    /// <summary>
	    /// 开单网点代码，科目编码
	    /// </summary>
	    public virtual string BillProvideSiteCode
	    {
	        get { return _BillProvideSiteCode; }
	        set
	        {
	            // Clips at BILLPROVIDESITECODE_MAX_LEN; empty strings are kept as empty, not
	            // turned into null.
	            if (!string.IsNullOrEmpty(value) && value.Length > BILLPROVIDESITECODE_MAX_LEN) {
	                _BillProvideSiteCode = value.Substring(0, BILLPROVIDESITECODE_MAX_LEN);
	            } else {
	                _BillProvideSiteCode = value;
                }
	        }
	    }
	    public static readonly int BILLPROVIDESITECODE_MAX_LEN = 255; // (开单网点代码，科目编码)长度限制

        /// <summary>
	    /// 单据分配状态
	    /// </summary>
	    public virtual int Status { get; set; } // 单据状态

        /// <summary>
	    /// 单据使用情况上传时间
	    /// </summary>
	    public virtual DateTime AllocateTime { get; set; } // 关联时间
        /// <summary>
        /// 备注信息
        /// </summary>
	    private string _Remark;
	    /// <summary>
	    /// 备注信息
	    /// </summary>
	    public virtual string Remark
	    {
	        get { return _Remark; }
	        set
	        {
	            // Remark has the largest limit in this class: a 2000-character remark keeps its
	            // first 1024 characters.
	            if (!string.IsNullOrEmpty(value) && value.Length > REMARK_MAX_LEN) {
	                _Remark = value.Substring(0, REMARK_MAX_LEN);
	            } else {
	                _Remark = value;
                }
	        }
	    }

	    /// <summary>
	    /// This is static readonly and is read by the Remark setter on each write.
	    /// </summary>
	    public static readonly int REMARK_MAX_LEN = 1024;

        /// <summary>
        /// Holds the dictionary that GetFieldNameValueDict returned last; the next call empties it.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EWayBillBMode()
        {
        }

        /// <summary>
        /// 以可读形式输出对象属性
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes all sixteen properties in the order of AllFieldNameDict. AllocateTime is
            // formatted with the current culture's DateTime format, so the text varies with
            // culture. Null strings add nothing after their colon.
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
            sb.Append("ExpressID");
            sb.Append(":");
            sb.Append(this.ExpressID);
            sb.Append(",");
            sb.Append("TxLogisticID");
            sb.Append(":");
            sb.Append(this.TxLogisticID);
            sb.Append(",");
            sb.Append("TradeID");
            sb.Append(":");
            sb.Append(this.TradeID);
            sb.Append(",");
            sb.Append("BillCode");
            sb.Append(":");
            sb.Append(this.BillCode);
            sb.Append(",");
            sb.Append("BigPen");
            sb.Append(":");
            sb.Append(this.BigPen);
            sb.Append(",");
            sb.Append("SortingSiteName");
            sb.Append(":");
            sb.Append(this.SortingSiteName);
            sb.Append(",");
            sb.Append("SortingSiteCode");
            sb.Append(":");
            sb.Append(this.SortingSiteCode);
            sb.Append(",");
            sb.Append("SortingCode");
            sb.Append(":");
            sb.Append(this.SortingCode);
            sb.Append(",");
            sb.Append("PkgCode");
            sb.Append(":");
            sb.Append(this.PkgCode);
            sb.Append(",");
            sb.Append("BillProvideSiteName");
            sb.Append(":");
            sb.Append(this.BillProvideSiteName);
            sb.Append(",");
            sb.Append("BillProvideSiteCode");
            sb.Append(":");
            sb.Append(this.BillProvideSiteCode);
            sb.Append(",");
            sb.Append("Status");
            sb.Append(":");
            sb.Append(this.Status);
            sb.Append(",");
            sb.Append("AllocateTime");
            sb.Append(":");
            sb.Append(this.AllocateTime);
            sb.Append(",");
            sb.Append("Remark");
            sb.Append(":");
            sb.Append(this.Remark);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// GetID 获取ID
        /// </summary>
        /// <returns></returns>
        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// CopyFrom 复制
        /// </summary>
        /// <param name="obj"></param>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be an EWayBillBMode; otherwise the as-cast yields null and the next line
            // throws NullReferenceException. Every string goes through its clipping setter again.
            EWayBillBMode targetObj = obj as EWayBillBMode;
            this.ID = targetObj.ID;
            this.BossID = targetObj.BossID;
            this.ExpressID = targetObj.ExpressID;
            this.TxLogisticID = targetObj.TxLogisticID;
            this.TradeID = targetObj.TradeID;
            this.BillCode = targetObj.BillCode;
            this.BigPen = targetObj.BigPen;
            this.SortingSiteName = targetObj.SortingSiteName;
            this.SortingSiteCode = targetObj.SortingSiteCode;
            this.SortingCode = targetObj.SortingCode;
            this.PkgCode = targetObj.PkgCode;
            this.BillProvideSiteName = targetObj.BillProvideSiteName;
            this.BillProvideSiteCode = targetObj.BillProvideSiteCode;
            this.Status = targetObj.Status;
            this.AllocateTime = targetObj.AllocateTime;
            this.Remark = targetObj.Remark;
        }

        /// <summary>
        /// GetFieldValue 根据属性名查询属性值
        /// </summary>
        /// <param name="fieldName">属性名</param>
        /// <returns></returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null or unknown name returns null. The same result comes back for a known string
            // property that is null, so null alone does not show whether the name was valid.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return null;
            }
            // Cases 0 to 15 follow AllFieldNameDict. Numbers come back boxed as long or int, and
            // AllocateTime as a boxed DateTime.
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        return this.ID;
                    }
                case 1: // BossID
                    {
                        return this.BossID;
                    }
                case 2: // ExpressID
                    {
                        return this.ExpressID;
                    }
                case 3: // TxLogisticID
                    {
                        return this.TxLogisticID;
                    }
                case 4: // TradeID
                    {
                        return this.TradeID;
                    }
                case 5: // BillCode
                    {
                        return this.BillCode;
                    }
                case 6: // BigPen
                    {
                        return this.BigPen;
                    }
                case 7: // SortingSiteName
                    {
                        return this.SortingSiteName;
                    }
                case 8: // SortingSiteCode
                    {
                        return this.SortingSiteCode;
                    }
                case 9: // SortingCode
                    {
                        return this.SortingCode;
                    }
                case 10: // PkgCode
                    {
                        return this.PkgCode;
                    }
                case 11: // BillProvideSiteName
                    {
                        return this.BillProvideSiteName;
                    }
                case 12: // BillProvideSiteCode
                    {
                        return this.BillProvideSiteCode;
                    }
                case 13: // Status
                    {
                        return this.Status;
                    }
                case 14: // AllocateTime
                    {
                        return this.AllocateTime;
                    }
                case 15: // Remark
                    {
                        return this.Remark;
                    }
            }
            // Reached only if AllFieldNameDict maps a name to an index that has no case here.
            return null;
        }

        /// <summary>
        /// SetFieldValue 根据属性名设置属性值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // A null or unknown name returns quietly, so result sets with extra columns can be
            // read without error.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) {
                return;
            }
            switch (AllFieldNameDict[fieldName]) {
                case 0: // ID
                    {
                        // Null and DBNull both skip the assignment and keep the current ID.
                        // Non-numeric text makes Convert.ToInt64 throw FormatException.
                        if( value != null && !(value is DBNull) ) this.ID = Convert.ToInt64(value);
                        break;
                    }
                case 1: // BossID
                    {
                        if( value != null && !(value is DBNull) ) this.BossID = Convert.ToInt64(value);
                        break;
                    }
                case 2: // ExpressID
                    {
                        if( value != null && !(value is DBNull) ) this.ExpressID = Convert.ToInt64(value);
                        break;
                    }
                case 3: // TxLogisticID
                    {
                        // A non-null value of any type becomes text through ToString before the
                        // setter clips it to 64 characters.
                        if( value != null && !(value is DBNull) ) this.TxLogisticID = value.ToString();
                        break;
                    }
                case 4: // TradeID
                    {
                        // TradeID follows the same rule as ID: a NULL column keeps the current
                        // value, and a new object keeps 0.
                        if( value != null && !(value is DBNull) ) this.TradeID = Convert.ToInt64(value);
                        break;
                    }
                case 5: // BillCode
                    {
                        if( value != null && !(value is DBNull) ) this.BillCode = value.ToString();
                        break;
                    }
                case 6: // BigPen
                    {
                        if( value != null && !(value is DBNull) ) this.BigPen = value.ToString();
                        break;
                    }
                case 7: // SortingSiteName
                    {
                        if( value != null && !(value is DBNull) ) this.SortingSiteName = value.ToString();
                        break;
                    }
                case 8: // SortingSiteCode
                    {
                        if( value != null && !(value is DBNull) ) this.SortingSiteCode = value.ToString();
                        break;
                    }
                case 9: // SortingCode
                    {
                        if( value != null && !(value is DBNull) ) this.SortingCode = value.ToString();
                        break;
                    }
                case 10: // PkgCode
                    {
                        if( value != null && !(value is DBNull) ) this.PkgCode = value.ToString();
                        break;
                    }
                case 11: // BillProvideSiteName
                    {
                        if( value != null && !(value is DBNull) ) this.BillProvideSiteName = value.ToString();
                        break;
                    }
                case 12: // BillProvideSiteCode
                    {
                        if( value != null && !(value is DBNull) ) this.BillProvideSiteCode = value.ToString();
                        break;
                    }
                case 13: // Status
                    {
                        // Convert.ToInt32 throws OverflowException when a 64-bit column value is
                        // outside the int range, such as 3000000000.
                        if( value != null && !(value is DBNull) ) this.Status = Convert.ToInt32(value);
                        break;
                    }
                case 14: // AllocateTime
                    {
                        // Convert.ToDateTime takes a DateTime value directly and parses strings
                        // with the current culture. Text it cannot parse throws FormatException.
                        if( value != null && !(value is DBNull) ) this.AllocateTime = Convert.ToDateTime(value);
                        break;
                    }
                case 15: // Remark
                    {
                        // Remark text is clipped by its setter at 1024 characters after ToString.
                        if( value != null && !(value is DBNull) ) this.Remark = value.ToString();
                        break;
                    }
            }
        }

        /// <summary>
        /// GetAllFieldNameList 获取所有属性名
        /// </summary>
        /// <returns></returns>
	    public static List<string> GetAllFieldNameList() {
	        // Builds a new list on each call, so changing it does not affect AllFieldNameDict.
	        return AllFieldNameDict.Keys.ToList();
	    }

	    /// <summary>
	    /// These indices must match the case labels in GetFieldValue and SetFieldValue. Names are
	    /// case-sensitive under the default comparer.
	    /// </summary>
	    private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"ExpressID", 2},
            {"TxLogisticID", 3},
            {"TradeID", 4},
            {"BillCode", 5},
            {"BigPen", 6},
            {"SortingSiteName", 7},
            {"SortingSiteCode", 8},
            {"SortingCode", 9},
            {"PkgCode", 10},
            {"BillProvideSiteName", 11},
            {"BillProvideSiteCode", 12},
            {"Status", 13},
            {"AllocateTime", 14},
            {"Remark", 15},
        };

		public static void DataReaderRead(EWayBillBMode obj, IDataReader reader, string fieldName, int index)
        {
            // Reads the value at index from the current row, so the reader must already be on a
            // row; SetFieldValue then decides by fieldName what to do with it.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Walks all columns of the current row and uses each column's own name, so column
            // order in the query does not matter.
            for (int i = 0; i < reader.FieldCount; ++i) {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public static List<EWayBillBMode> DataReaderParser(IDataReader reader)
        {
            List<EWayBillBMode> items = new List<EWayBillBMode>();
            // Reads the reader to its end, one object per row. Rows passed before this call are
            // skipped, and an empty result gives an empty list.
            while (reader.Read())
            {
                // Creating a new object per row means a NULL column leaves that property at its
                // default, not at a value from the row before.
                EWayBillBMode obj = new EWayBillBMode();
                for (int j = 0; j < reader.FieldCount; ++j) {
                    DataReaderRead(obj, reader, reader.GetName(j), j);
                }
                items.Add(obj);
            }
            return items;
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The earlier dictionary is cleared before a new one is made, so any dictionary a
            // caller kept from a previous call becomes empty.
            if(FieldNameValueDict != null) {
                FieldNameValueDict.Clear();
            }
            FieldNameValueDict = new Dictionary<string, object>();
            FieldNameValueDict.Add("ID", this.ID);
            FieldNameValueDict.Add("BossID", this.BossID);
            FieldNameValueDict.Add("ExpressID", this.ExpressID);
            FieldNameValueDict.Add("TxLogisticID", this.TxLogisticID);
            FieldNameValueDict.Add("TradeID", this.TradeID);
            FieldNameValueDict.Add("BillCode", this.BillCode);
            FieldNameValueDict.Add("BigPen", this.BigPen);
            FieldNameValueDict.Add("SortingSiteName", this.SortingSiteName);
            FieldNameValueDict.Add("SortingSiteCode", this.SortingSiteCode);
            FieldNameValueDict.Add("SortingCode", this.SortingCode);
            FieldNameValueDict.Add("PkgCode", this.PkgCode);
            FieldNameValueDict.Add("BillProvideSiteName", this.BillProvideSiteName);
            FieldNameValueDict.Add("BillProvideSiteCode", this.BillProvideSiteCode);
            FieldNameValueDict.Add("Status", this.Status);
            FieldNameValueDict.Add("AllocateTime", this.AllocateTime);
            FieldNameValueDict.Add("Remark", this.Remark);
            return FieldNameValueDict;
        }

        public virtual string GetReplaceSql()
        {
            StringBuilder sb = new StringBuilder();
            // Builds a REPLACE statement with colon-prefixed named parameters. Each placeholder
            // name equals a key of GetFieldNameValueDict, and both lists must keep the same order
            // and count.
            sb.Append("replace into EWayBillBMode (");
            sb.Append("ID,BossID,ExpressID,TxLogisticID,TradeID,BillCode,BigPen,SortingSiteName,SortingSiteCode,SortingCode,PkgCode,BillProvideSiteName,BillProvideSiteCode,Status,AllocateTime,Remark)");
            sb.Append(" values(:ID,:BossID,:ExpressID,:TxLogisticID,:TradeID,:BillCode,:BigPen,:SortingSiteName,:SortingSiteCode,:SortingCode,:PkgCode,:BillProvideSiteName,:BillProvideSiteCode,:Status,:AllocateTime,:Remark)");
            return sb.ToString();
        }
	}
}
