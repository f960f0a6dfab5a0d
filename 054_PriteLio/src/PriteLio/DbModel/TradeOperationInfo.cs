/*
 * Stores one row of the TradeOperationInfo table as plain properties with backing fields, plus a
 * separate in-memory list of item rows. Three string properties shorten over-long input in their
 * setters, and every other property stores exactly what it is given. A static map from field name
 * to a fixed index drives the by-name GetFieldValue and SetFieldValue. The IDataReader helpers
 * call SetFieldValue for each column, so a row read from a reader goes through the same
 * conversions and truncation as any other by-name write. ToString, CopyFrom and
 * GetFieldNameValueDict cover the same 35 fields in index order, and GetReplaceSql covers all of
 * them except LastOperateTime. ID, BossID, LastOperateTime and IsDelete are not declared here and
 * come from the base type.
 */
#pragma warning disable 1591

namespace PriteLio.DbModel
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Text;
	
	/// <summary>
	/// TradeOperationInfo object for NHibernate mapped table 'TradeOperationInfo'.
	/// </summary>
	[Serializable]
	public class TradeOperationInfo : BaseEntityWithBossID, IEntity
	{
        /// <summary>
        /// Constructor for TradeOperationInfo.
        /// </summary>
        public TradeOperationInfo()
        {
        }

        #region Private Fields
        /// <summary>
        /// String backing fields. Every write to them goes through the public setters, which keep
        /// the length within the *_MAX_LEN limits declared near the end of the class; null is
        /// allowed.
        /// </summary>
        private string _hangUpReason;
        private string _expressCode;
        private string _deliverFailedReason;
        
        //relations
        private List<DbModel.TradeItemInfo> _itemList; //订单明细
        /// <summary>
        /// Value fields keep their type defaults until set: 0 for the numbers and DateTime.MinValue
        /// for the times. That is what ToString, GetFieldValue and the SQL parameters see for a
        /// fresh object, or for a column that was read back as NULL into a fresh object.
        /// </summary>
        private long _storeID;
        private int _deciliterStatus;
        private long _futherTradeID;
        private int _weightStatus;
        private double _realWeight;
        private DateTime _weightTime;
        private long _weightOperator;
        private int _examineStatus;
        private DateTime _examineTime;
        private long _examineOperator;
        private int _auditStatus;
        private DateTime _auditTime;
        private long _auditOperator;
        private int _hangUpType;
        private int _expressPrintCount;
        private DateTime _expressPrintTime;
        private long _expressPrintOperator;
        private int _pickingPrintCount;
        private DateTime _pickingPrintTime;
        private long _pickingPrintOperator;
        private long _expressCompanyID;
        private int _expressArrivalStatus;
        private int _expressAirReachStatus;
        private int _expressType;
        private DateTime _deliverTime;
        private long _deliverOperator;
        private int _deliverStatus;
        private int _stockStatus;
        #endregion

        /// <summary>
        /// 订单明细
        /// </summary>
        public virtual List<DbModel.TradeItemInfo> itemList
        { 
            // Returns null until a list is assigned or AddTradeItem runs. The list is not in the
            // name map, ToString, CopyFrom, GetFieldNameValueDict or GetReplaceSql, so item rows
            // travel only through this property.
            get { return _itemList; }
            set { _itemList = value; }
        }

        /// <summary>
        /// Creates the list on first use so callers need not check for null. Items are appended in
        /// call order, and null or duplicate items are not rejected.
        /// </summary>
        public virtual void AddTradeItem(DbModel.TradeItemInfo item)
        {
            if(itemList == null)
            {
                itemList = new List<DbModel.TradeItemInfo>();
            }
            itemList.Add(item);
        }

        /// <summary>
        /// 临时待扩展
        /// </summary>
        public virtual long StoreID
        {
            get { return _storeID; }
            set { _storeID = value; }
        }

        /// <summary>
        /// 抽纸状态（没有实际作用）
        /// </summary>
        public virtual int DeciliterStatus
        {
            get { return _deciliterStatus; }
            set { _deciliterStatus = value; }
        }

        /// <summary>
        /// 对应的前单ID，
        /// 大于0指向前单ID，等于0表示是自己本身，
        /// 小于0需要对应前单那边的TradeOperationExtendsInfo的ExtendCode信息，不能等于-1
        /// </summary>
        public virtual long FutherTradeID
        {
            // Nothing in this class enforces the sign rules in the summary above; any long,
            // including -1, is stored as given.
            get { return _futherTradeID; }
            set { _futherTradeID = value; }
        }

        /// <summary>
        /// 称重状态
        /// </summary>
        public virtual int WeightStatus
        {
            get { return _weightStatus; }
            set { _weightStatus = value; }
        }

        /// <summary>
        /// 真实重量，单位g
        /// </summary>
        public virtual double RealWeight
        {
            get { return _realWeight; }
            set { _realWeight = value; }
        }

        /// <summary>
        /// 称重时间
        /// </summary>
        public virtual DateTime WeightTime
        {
            get { return _weightTime; }
            set { _weightTime = value; }
        }

        /// <summary>
        /// 称重操作员
        /// </summary>
        public virtual long WeightOperator
        {
            get { return _weightOperator; }
            set { _weightOperator = value; }
        }

        /// <summary>
        /// 审查状态
        /// </summary>
        public virtual int ExamineStatus
        {
            get { return _examineStatus; }
            set { _examineStatus = value; }
        }

        /// <summary>
        /// 审查时间
        /// </summary>
        public virtual DateTime ExamineTime
        {
            get { return _examineTime; }
            set { _examineTime = value; }
        }

        /// <summary>
        /// 审查人
        /// </summary>
        public virtual long ExamineOperator
        {
            get { return _examineOperator; }
            set { _examineOperator = value; }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public virtual int AuditStatus
        {
            get { return _auditStatus; }
            set { _auditStatus = value; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        public virtual DateTime AuditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        public virtual long AuditOperator
        {
            get { return _auditOperator; }
            set { _auditOperator = value; }
        }
        
        /// <summary>
        /// 挂起原因
        /// </summary>
        public virtual string HangUpReason
        {
            get { return _hangUpReason; }
            set
            {
                // Null and empty strings, and values of up to HANGUPREASON_MAX_LEN (128)
                // characters, are stored unchanged.
                if (string.IsNullOrEmpty(value) || value.Length <= HANGUPREASON_MAX_LEN)
                {
                    _hangUpReason = value;
                }
                else
                {
                    // Longer values keep only the first HANGUPREASON_MAX_LEN - 1 characters. A
                    // 200-character reason is stored as its first 127 characters, while a reason
                    // of exactly 128 characters is kept whole.
                    _hangUpReason = value.Substring(0, HANGUPREASON_MAX_LEN - 1);
                }
            }
        }
        
        /// <summary>
        /// 挂起类别（作废）
        /// </summary>
        public virtual int HangUpType
        {
            get { return _hangUpType; }
            set { _hangUpType = value; }
        }

        /// <summary>
        /// 打印快递次数
        /// </summary>
        public virtual int ExpressPrintCount
        {
            // This is only stored. No method in this class increments a print count, so callers
            // set the new value themselves.
            get { return _expressPrintCount; }
            set { _expressPrintCount = value; }
        }

        /// <summary>
        /// 打印快递时间
        /// </summary>
        public virtual DateTime ExpressPrintTime
        {
            get { return _expressPrintTime; }
            set { _expressPrintTime = value; }
        }

        /// <summary>
        /// 打印快递操作员
        /// </summary>
        public virtual long ExpressPrintOperator
        {
            get { return _expressPrintOperator; }
            set { _expressPrintOperator = value; }
        }

        /// <summary>
        /// 打印配货单次数
        /// </summary>
        public virtual int PickingPrintCount
        {
            get { return _pickingPrintCount; }
            set { _pickingPrintCount = value; }
        }

        /// <summary>
        /// 打印配货单时间
        /// </summary>
        public virtual DateTime PickingPrintTime
        {
            get { return _pickingPrintTime; }
            set { _pickingPrintTime = value; }
        }

        /// <summary>
        /// 打印配货单操作员
        /// </summary>
        public virtual long PickingPrintOperator
        {
            get { return _pickingPrintOperator; }
            set { _pickingPrintOperator = value; }
        }

        /// <summary>
        /// 快递公司代码
        /// </summary>
        public virtual long ExpressCompanyID
        {
            get { return _expressCompanyID; }
            set { _expressCompanyID = value; }
        }

        /// <summary>
        /// 快递到货状态
        /// </summary>
        public virtual int ExpressArrivalStatus
        {
            get { return _expressArrivalStatus; }
            set { _expressArrivalStatus = value; }
        }
        /// <summary>
        /// Has no summary and no checks. Like the other int status fields, any int is stored, and
        /// by-name writes reach it through Convert.ToInt32.
        /// </summary>
        public virtual int ExpressAirReachStatus
        {
            get { return _expressAirReachStatus; }
            set { _expressAirReachStatus = value; }
        }

        /// <summary>
        /// 快递类别
        /// </summary>
        public virtual int ExpressType
        {
            get { return _expressType; }
            set { _expressType = value; }
        }
        
        /// <summary>
        /// 快递单号
        /// </summary>
        public virtual string ExpressCode
        {
            get { return _expressCode; }
            set
            {
                // Null, empty, and values of up to EXPRESSCODE_MAX_LEN (64) characters are stored
                // as given.
                if (string.IsNullOrEmpty(value) || value.Length <= EXPRESSCODE_MAX_LEN)
                {
                    _expressCode = value;
                }
                else
                {
                    // Longer codes are cut to EXPRESSCODE_MAX_LEN - 1 characters. A 100-character
                    // code keeps its first 63 characters, while a code of exactly 64 characters is
                    // kept whole.
                    _expressCode = value.Substring(0, EXPRESSCODE_MAX_LEN - 1);
                }
            }
        }
        
        /// <summary>
        /// 发货时间
        /// </summary>
        public virtual DateTime DeliverTime
        {
            get { return _deliverTime; }
            set { _deliverTime = value; }
        }

        /// <summary>
        /// 打发货操作人
        /// </summary>
        public virtual long DeliverOperator
        {
            get { return _deliverOperator; }
            set { _deliverOperator = value; }
        }

        /// <summary>
        /// 发货状态
        /// </summary>
        public virtual int DeliverStatus
        {
            get { return _deliverStatus; }
            set { _deliverStatus = value; }
        }

        /// <summary>
        /// 发货失败原因
        /// </summary>
        public virtual string DeliverFailedReason
        {
            get { return _deliverFailedReason; }
            set
            {
                // Null, empty, and values of up to DELIVERFAILEDREASON_MAX_LEN (256) characters
                // are stored unchanged.
                if (string.IsNullOrEmpty(value) || value.Length <= DELIVERFAILEDREASON_MAX_LEN)
                {
                    _deliverFailedReason = value;
                }
                else
                {
                    // Longer reasons are cut to DELIVERFAILEDREASON_MAX_LEN - 1 characters, so a
                    // 300-character reason keeps its first 255 characters.
                    _deliverFailedReason = value.Substring(0, DELIVERFAILEDREASON_MAX_LEN - 1);
                }
            }
        }
        /// <summary>
        /// Index 32 is the last field declared in this class. In every ordered listing below it
        /// comes just before LastOperateTime and IsDelete from the base type.
        /// </summary>
        public virtual int StockStatus
        {
            get { return _stockStatus; }
            set { _stockStatus = value; }
        }

        /// <summary>
        /// The three string setters read these limits on every write. When the input is longer than
        /// the limit, the setter keeps one character fewer than the limit.
        /// </summary>
        public static readonly int HANGUPREASON_MAX_LEN = 128;
        public static readonly int EXPRESSCODE_MAX_LEN = 64;
        public static readonly int DELIVERFAILEDREASON_MAX_LEN = 256;

        /// <summary>
        /// Indexes 0 to 34 give each of the 35 mapped fields a fixed slot. They are the values in
        /// AllFieldNameDict and the case labels of GetFieldValue and SetFieldValue, so a new field
        /// needs a new index here, an entry in the map, and a case in both switches. Two constants
        /// with the same value would make those switches fail to compile.
        /// </summary>
        private const int ID_INDEX = 0;
        private const int BOSSID_INDEX = 1;
        private const int STOREID_INDEX = 2;
        private const int DECILITERSTATUS_INDEX = 3;
        private const int FUTHERTRADEID_INDEX = 4;
        private const int WEIGHTSTATUS_INDEX = 5;
        private const int REALWEIGHT_INDEX = 6;
        private const int WEIGHTTIME_INDEX = 7;
        private const int WEIGHTOPERATOR_INDEX = 8;
        private const int EXAMINESTATUS_INDEX = 9;
        private const int EXAMINETIME_INDEX = 10;
        private const int EXAMINEOPERATOR_INDEX = 11;
        private const int AUDITSTATUS_INDEX = 12;
        private const int AUDITTIME_INDEX = 13;
        private const int AUDITOPERATOR_INDEX = 14;
        private const int HANGUPREASON_INDEX = 15;
        private const int HANGUPTYPE_INDEX = 16;
        private const int EXPRESSPRINTCOUNT_INDEX = 17;
        private const int EXPRESSPRINTTIME_INDEX = 18;
        private const int EXPRESSPRINTOPERATOR_INDEX = 19;
        private const int PICKINGPRINTCOUNT_INDEX = 20;
        private const int PICKINGPRINTTIME_INDEX = 21;
        private const int PICKINGPRINTOPERATOR_INDEX = 22;
        private const int EXPRESSCOMPANYID_INDEX = 23;
        private const int EXPRESSARRIVALSTATUS_INDEX = 24;
        private const int EXPRESSAIRREACHSTATUS_INDEX = 25;
        private const int EXPRESSTYPE_INDEX = 26;
        private const int EXPRESSCODE_INDEX = 27;
        private const int DELIVERTIME_INDEX = 28;
        private const int DELIVEROPERATOR_INDEX = 29;
        private const int DELIVERSTATUS_INDEX = 30;
        private const int DELIVERFAILEDREASON_INDEX = 31;
        private const int STOCKSTATUS_INDEX = 32;
        /// <summary>
        /// LastOperateTime has an index and can be read and written by name, but it is the one
        /// mapped field that GetReplaceSql does not list.
        /// </summary>
        private const int LASTOPERATETIME_INDEX = 33;
        private const int ISDELETE_INDEX = 34;

        /// <summary>
        /// Per-instance cache of the last dictionary built by GetFieldNameValueDict. It stays null
        /// until that method first runs.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Builds one bracketed line of Name:Value pairs joined by commas, such as
        /// "[ID:5,BossID:1,StoreID:0,...,IsDelete:0]", with all 35 fields in index order. Commas or
        /// colons inside string values are not escaped, so the text is meant for reading rather
        /// than splitting.
        /// </summary>
        public override string ToString()
        {
            StringBuilder retStr = new StringBuilder();
            retStr.Append(@"[");
            retStr.Append(@"ID");
            retStr.Append(@":");
            retStr.Append(ID);
            retStr.Append(@",");
            retStr.Append(@"BossID");
            retStr.Append(@":");
            retStr.Append(BossID);
            retStr.Append(@",");
            retStr.Append(@"StoreID");
            retStr.Append(@":");
            retStr.Append(StoreID);
            retStr.Append(@",");
            retStr.Append(@"DeciliterStatus");
            retStr.Append(@":");
            retStr.Append(DeciliterStatus);
            retStr.Append(@",");
            retStr.Append(@"FutherTradeID");
            retStr.Append(@":");
            retStr.Append(FutherTradeID);
            retStr.Append(@",");
            retStr.Append(@"WeightStatus");
            retStr.Append(@":");
            retStr.Append(WeightStatus);
            retStr.Append(@",");
            retStr.Append(@"RealWeight");
            retStr.Append(@":");
            retStr.Append(RealWeight);
            retStr.Append(@",");
            retStr.Append(@"WeightTime");
            retStr.Append(@":");
            // DateTime and double values are appended with the current culture's default format,
            // so the same object can print differently on machines with different settings.
            retStr.Append(WeightTime);
            retStr.Append(@",");
            retStr.Append(@"WeightOperator");
            retStr.Append(@":");
            retStr.Append(WeightOperator);
            retStr.Append(@",");
            retStr.Append(@"ExamineStatus");
            retStr.Append(@":");
            retStr.Append(ExamineStatus);
            retStr.Append(@",");
            retStr.Append(@"ExamineTime");
            retStr.Append(@":");
            retStr.Append(ExamineTime);
            retStr.Append(@",");
            retStr.Append(@"ExamineOperator");
            retStr.Append(@":");
            retStr.Append(ExamineOperator);
            retStr.Append(@",");
            retStr.Append(@"AuditStatus");
            retStr.Append(@":");
            retStr.Append(AuditStatus);
            retStr.Append(@",");
            retStr.Append(@"AuditTime");
            retStr.Append(@":");
            retStr.Append(AuditTime);
            retStr.Append(@",");
            retStr.Append(@"AuditOperator");
            retStr.Append(@":");
            retStr.Append(AuditOperator);
            retStr.Append(@",");
            retStr.Append(@"HangUpReason");
            retStr.Append(@":");
            // A null HangUpReason appends nothing, which gives "HangUpReason:," in the output.
            // ExpressCode and DeliverFailedReason behave the same way.
            retStr.Append(HangUpReason);
            retStr.Append(@",");
            retStr.Append(@"HangUpType");
            retStr.Append(@":");
            retStr.Append(HangUpType);
            retStr.Append(@",");
            retStr.Append(@"ExpressPrintCount");
            retStr.Append(@":");
            retStr.Append(ExpressPrintCount);
            retStr.Append(@",");
            retStr.Append(@"ExpressPrintTime");
            retStr.Append(@":");
            retStr.Append(ExpressPrintTime);
            retStr.Append(@",");
            retStr.Append(@"ExpressPrintOperator");
            retStr.Append(@":");
            retStr.Append(ExpressPrintOperator);
            retStr.Append(@",");
            retStr.Append(@"PickingPrintCount");
            retStr.Append(@":");
            retStr.Append(PickingPrintCount);
            retStr.Append(@",");
            retStr.Append(@"PickingPrintTime");
            retStr.Append(@":");
            retStr.Append(PickingPrintTime);
            retStr.Append(@",");
            retStr.Append(@"PickingPrintOperator");
            retStr.Append(@":");
            retStr.Append(PickingPrintOperator);
            retStr.Append(@",");
            retStr.Append(@"ExpressCompanyID");
            retStr.Append(@":");
            retStr.Append(ExpressCompanyID);
            retStr.Append(@",");
            retStr.Append(@"ExpressArrivalStatus");
            retStr.Append(@":");
            retStr.Append(ExpressArrivalStatus);
            retStr.Append(@",");
            retStr.Append(@"ExpressAirReachStatus");
            retStr.Append(@":");
            retStr.Append(ExpressAirReachStatus);
            retStr.Append(@",");
            retStr.Append(@"ExpressType");
            retStr.Append(@":");
            retStr.Append(ExpressType);
            retStr.Append(@",");
            retStr.Append(@"ExpressCode");
            retStr.Append(@":");
            retStr.Append(ExpressCode);
            retStr.Append(@",");
            retStr.Append(@"DeliverTime");
            retStr.Append(@":");
            retStr.Append(DeliverTime);
            retStr.Append(@",");
            retStr.Append(@"DeliverOperator");
            retStr.Append(@":");
            retStr.Append(DeliverOperator);
            retStr.Append(@",");
            retStr.Append(@"DeliverStatus");
            retStr.Append(@":");
            retStr.Append(DeliverStatus);
            retStr.Append(@",");
            retStr.Append(@"DeliverFailedReason");
            retStr.Append(@":");
            retStr.Append(DeliverFailedReason);
            retStr.Append(@",");
            retStr.Append(@"StockStatus");
            retStr.Append(@":");
            retStr.Append(StockStatus);
            retStr.Append(@",");
            retStr.Append(@"LastOperateTime");
            retStr.Append(@":");
            retStr.Append(LastOperateTime);
            retStr.Append(@",");
            retStr.Append(@"IsDelete");
            retStr.Append(@":");
            retStr.Append(IsDelete);
            retStr.Append(@"]");
            return retStr.ToString(); 
        }

        /// <summary>
        /// Returns the ID boxed as an object.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 增量赋值
        /// </summary>
        /// <param name="obj" type="TradeOperationInfo"></param>
        public virtual void CopyFrom(IEntity obj)
        {
            // The as cast yields null when obj is null or another entity type, and the next line
            // then throws NullReferenceException, so callers must pass a TradeOperationInfo.
            TradeOperationInfo inObj = obj as TradeOperationInfo;

            // Every scalar field is overwritten in index order, including zero and default values.
            // itemList and the cached FieldNameValueDict are left as they were. Strings pass
            // through the setters again, which leaves values already within the limits unchanged.
            ID = inObj.ID;
            BossID = inObj.BossID;
            StoreID = inObj.StoreID;
            DeciliterStatus = inObj.DeciliterStatus;
            FutherTradeID = inObj.FutherTradeID;
            WeightStatus = inObj.WeightStatus;
            RealWeight = inObj.RealWeight;
            WeightTime = inObj.WeightTime;
            WeightOperator = inObj.WeightOperator;
            ExamineStatus = inObj.ExamineStatus;
            ExamineTime = inObj.ExamineTime;
            ExamineOperator = inObj.ExamineOperator;
            AuditStatus = inObj.AuditStatus;
            AuditTime = inObj.AuditTime;
            AuditOperator = inObj.AuditOperator;
            HangUpReason = inObj.HangUpReason;
            HangUpType = inObj.HangUpType;
            ExpressPrintCount = inObj.ExpressPrintCount;
            ExpressPrintTime = inObj.ExpressPrintTime;
            ExpressPrintOperator = inObj.ExpressPrintOperator;
            PickingPrintCount = inObj.PickingPrintCount;
            PickingPrintTime = inObj.PickingPrintTime;
            PickingPrintOperator = inObj.PickingPrintOperator;
            ExpressCompanyID = inObj.ExpressCompanyID;
            ExpressArrivalStatus = inObj.ExpressArrivalStatus;
            ExpressAirReachStatus = inObj.ExpressAirReachStatus;
            ExpressType = inObj.ExpressType;
            ExpressCode = inObj.ExpressCode;
            DeliverTime = inObj.DeliverTime;
            DeliverOperator = inObj.DeliverOperator;
            DeliverStatus = inObj.DeliverStatus;
            DeliverFailedReason = inObj.DeliverFailedReason;
            StockStatus = inObj.StockStatus;
            LastOperateTime = inObj.LastOperateTime;
            IsDelete = inObj.IsDelete;
        }

        public virtual object GetFieldValue(string fieldName)
        {
            // Null, empty or unknown names return null instead of throwing. The lookup is
            // case-sensitive, so "id" returns null while "ID" returns the boxed ID.
            if (string.IsNullOrEmpty(fieldName) || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // Each case returns its property boxed as an object (long, int, double, DateTime or
            // string). The default branch is reached only if the map holds an index with no case,
            // which none of the current 35 entries does.
            switch (AllFieldNameDict[fieldName])
            {
                case ID_INDEX:
                    return ID;
                case BOSSID_INDEX:
                    return BossID;
                case STOREID_INDEX:
                    return StoreID;
                case DECILITERSTATUS_INDEX:
                    return DeciliterStatus;
                case FUTHERTRADEID_INDEX:
                    return FutherTradeID;
                case WEIGHTSTATUS_INDEX:
                    return WeightStatus;
                case REALWEIGHT_INDEX:
                    return RealWeight;
                case WEIGHTTIME_INDEX:
                    return WeightTime;
                case WEIGHTOPERATOR_INDEX:
                    return WeightOperator;
                case EXAMINESTATUS_INDEX:
                    return ExamineStatus;
                case EXAMINETIME_INDEX:
                    return ExamineTime;
                case EXAMINEOPERATOR_INDEX:
                    return ExamineOperator;
                case AUDITSTATUS_INDEX:
                    return AuditStatus;
                case AUDITTIME_INDEX:
                    return AuditTime;
                case AUDITOPERATOR_INDEX:
                    return AuditOperator;
                case HANGUPREASON_INDEX:
                    return HangUpReason;
                case HANGUPTYPE_INDEX:
                    return HangUpType;
                case EXPRESSPRINTCOUNT_INDEX:
                    return ExpressPrintCount;
                case EXPRESSPRINTTIME_INDEX:
                    return ExpressPrintTime;
                case EXPRESSPRINTOPERATOR_INDEX:
                    return ExpressPrintOperator;
                case PICKINGPRINTCOUNT_INDEX:
                    return PickingPrintCount;
                case PICKINGPRINTTIME_INDEX:
                    return PickingPrintTime;
                case PICKINGPRINTOPERATOR_INDEX:
                    return PickingPrintOperator;
                case EXPRESSCOMPANYID_INDEX:
                    return ExpressCompanyID;
                case EXPRESSARRIVALSTATUS_INDEX:
                    return ExpressArrivalStatus;
                case EXPRESSAIRREACHSTATUS_INDEX:
                    return ExpressAirReachStatus;
                case EXPRESSTYPE_INDEX:
                    return ExpressType;
                case EXPRESSCODE_INDEX:
                    return ExpressCode;
                case DELIVERTIME_INDEX:
                    return DeliverTime;
                case DELIVEROPERATOR_INDEX:
                    return DeliverOperator;
                case DELIVERSTATUS_INDEX:
                    return DeliverStatus;
                case DELIVERFAILEDREASON_INDEX:
                    return DeliverFailedReason;
                case STOCKSTATUS_INDEX:
                    return StockStatus;
                case LASTOPERATETIME_INDEX:
                    return LastOperateTime;
                case ISDELETE_INDEX:
                    return IsDelete;
                default:
                    return null;
            }
        }

        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown, null or empty names are ignored silently, so a reader column with no
            // matching field leaves the object untouched.
            if(string.IsNullOrEmpty(fieldName) || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                // Every case skips null and DBNull.Value, so a NULL keeps whatever the field held
                // before: the type default on a fresh object, or the old value on a reused one.
                // Non-null values go through Convert, which throws FormatException,
                // InvalidCastException or OverflowException for values it cannot convert.
                case ID_INDEX:
                    if (!(value == null || value is DBNull))
                        ID = Convert.ToInt64(value);
                    break;
                case BOSSID_INDEX:
                    if (!(value == null || value is DBNull))
                        BossID = Convert.ToInt64(value);
                    break;
                // Convert.ToInt64 rounds a double or decimal to the nearest integer, with halves
                // going to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4. Strings are
                // parsed with the current culture.
                case STOREID_INDEX:
                    if (!(value == null || value is DBNull))
                        StoreID = Convert.ToInt64(value);
                    break;
                case DECILITERSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        DeciliterStatus = Convert.ToInt32(value);
                    break;
                case FUTHERTRADEID_INDEX:
                    if (!(value == null || value is DBNull))
                        FutherTradeID = Convert.ToInt64(value);
                    break;
                case WEIGHTSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        WeightStatus = Convert.ToInt32(value);
                    break;
                case REALWEIGHT_INDEX:
                    if (!(value == null || value is DBNull))
                        RealWeight = Convert.ToDouble(value);
                    break;
                // Convert.ToDateTime passes DateTime values through and parses strings with the
                // current culture, so text in a format that culture does not recognise throws
                // FormatException.
                case WEIGHTTIME_INDEX:
                    if (!(value == null || value is DBNull))
                        WeightTime = Convert.ToDateTime(value);
                    break;
                case WEIGHTOPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        WeightOperator = Convert.ToInt64(value);
                    break;
                case EXAMINESTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        ExamineStatus = Convert.ToInt32(value);
                    break;
                case EXAMINETIME_INDEX:
                    if (!(value == null || value is DBNull))
                        ExamineTime = Convert.ToDateTime(value);
                    break;
                case EXAMINEOPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        ExamineOperator = Convert.ToInt64(value);
                    break;
                case AUDITSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        AuditStatus = Convert.ToInt32(value);
                    break;
                case AUDITTIME_INDEX:
                    if (!(value == null || value is DBNull))
                        AuditTime = Convert.ToDateTime(value);
                    break;
                case AUDITOPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        AuditOperator = Convert.ToInt64(value);
                    break;
                // String fields take value.ToString() and then the setter's length cut, so a
                // 300-character value arriving here is stored as its first 127 characters. A
                // non-string value such as a number is stored as its text.
                case HANGUPREASON_INDEX:
                    if (!(value == null || value is DBNull))
                        HangUpReason = value.ToString();
                    break;
                case HANGUPTYPE_INDEX:
                    if (!(value == null || value is DBNull))
                        HangUpType = Convert.ToInt32(value);
                    break;
                case EXPRESSPRINTCOUNT_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressPrintCount = Convert.ToInt32(value);
                    break;
                case EXPRESSPRINTTIME_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressPrintTime = Convert.ToDateTime(value);
                    break;
                case EXPRESSPRINTOPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressPrintOperator = Convert.ToInt64(value);
                    break;
                case PICKINGPRINTCOUNT_INDEX:
                    if (!(value == null || value is DBNull))
                        PickingPrintCount = Convert.ToInt32(value);
                    break;
                case PICKINGPRINTTIME_INDEX:
                    if (!(value == null || value is DBNull))
                        PickingPrintTime = Convert.ToDateTime(value);
                    break;
                case PICKINGPRINTOPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        PickingPrintOperator = Convert.ToInt64(value);
                    break;
                case EXPRESSCOMPANYID_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressCompanyID = Convert.ToInt64(value);
                    break;
                case EXPRESSARRIVALSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressArrivalStatus = Convert.ToInt32(value);
                    break;
                case EXPRESSAIRREACHSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressAirReachStatus = Convert.ToInt32(value);
                    break;
                case EXPRESSTYPE_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressType = Convert.ToInt32(value);
                    break;
                case EXPRESSCODE_INDEX:
                    if (!(value == null || value is DBNull))
                        ExpressCode = value.ToString();
                    break;
                case DELIVERTIME_INDEX:
                    if (!(value == null || value is DBNull))
                        DeliverTime = Convert.ToDateTime(value);
                    break;
                case DELIVEROPERATOR_INDEX:
                    if (!(value == null || value is DBNull))
                        DeliverOperator = Convert.ToInt64(value);
                    break;
                case DELIVERSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        DeliverStatus = Convert.ToInt32(value);
                    break;
                case DELIVERFAILEDREASON_INDEX:
                    if (!(value == null || value is DBNull))
                        DeliverFailedReason = value.ToString();
                    break;
                case STOCKSTATUS_INDEX:
                    if (!(value == null || value is DBNull))
                        StockStatus = Convert.ToInt32(value);
                    break;
                case LASTOPERATETIME_INDEX:
                    if (!(value == null || value is DBNull))
                        LastOperateTime = Convert.ToDateTime(value);
                    break;
                // Convert.ToInt32 turns a bool into 1 or 0, and throws OverflowException for a
                // long outside the int range.
                case ISDELETE_INDEX:
                    if (!(value == null || value is DBNull))
                        IsDelete = Convert.ToInt32(value);
                    break;
                // Every index in the current map has a case, so this branch is not reached; it
                // returns without changing anything.
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns a new list of the 35 map keys on each call, so callers may change it without
        /// affecting the map; itemList is not among the keys.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// Reads column index from the reader's current row. GetValue returns DBNull.Value for a
        /// SQL NULL, and SetFieldValue then skips it. The reader must already be on a row, and
        /// index must be below FieldCount.
        /// </summary>
        public static void DataReaderRead(TradeOperationInfo obj, IDataReader reader, string fieldName, int index)
        {
            object dbValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, dbValue);
        }

        /// <summary>
        /// Instance shorthand that passes this object to the static overload.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Maps every column of the current row by its column name, so the select list may hold the
        /// columns in any order and extra columns are ignored. This method does not advance the
        /// reader, so the caller must call reader.Read() first.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int index = 0; index < reader.FieldCount; index++)
            {
                this.DataReaderRead(reader, reader.GetName(index), index);
            }
        }

        /// <summary>
        /// Reads to the end of the result, building one object per row. An empty result gives an
        /// empty list, and the reader is not closed here.
        /// </summary>
        public static List<TradeOperationInfo> DataReaderParser(IDataReader reader)
        {
            List<TradeOperationInfo> ret = new List<TradeOperationInfo>();
            while (reader.Read())
            {
                // A new object for each row means a NULL column yields the type default, not the
                // value from the previous row.
                TradeOperationInfo obj = new TradeOperationInfo();
                for (int index = 0; index < reader.FieldCount; index++)
                {
                    DataReaderRead(obj, reader, reader.GetName(index), index);
                }
                ret.Add(obj);
            }
            return ret;
        }

        /// <summary>
        /// Builds a new name-to-value dictionary with the same 35 keys as AllFieldNameDict, in
        /// index order, and caches it in FieldNameValueDict.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Empties the dictionary handed out by the previous call. A caller that kept that
            // dictionary sees it become empty on the next call, so it must copy the contents if
            // they need to outlive that call.
            if(FieldNameValueDict != null)
            {
                FieldNameValueDict.Clear();
            }
            TradeOperationInfo obj = this;
            Dictionary<string, object> retDic = new Dictionary<string, object>();

            retDic.Add("ID", obj.ID);
            retDic.Add("BossID", obj.BossID);
            retDic.Add("StoreID", obj.StoreID);
            retDic.Add("DeciliterStatus", obj.DeciliterStatus);
            retDic.Add("FutherTradeID", obj.FutherTradeID);
            retDic.Add("WeightStatus", obj.WeightStatus);
            retDic.Add("RealWeight", obj.RealWeight);
            retDic.Add("WeightTime", obj.WeightTime);
            retDic.Add("WeightOperator", obj.WeightOperator);
            retDic.Add("ExamineStatus", obj.ExamineStatus);
            retDic.Add("ExamineTime", obj.ExamineTime);
            retDic.Add("ExamineOperator", obj.ExamineOperator);
            retDic.Add("AuditStatus", obj.AuditStatus);
            retDic.Add("AuditTime", obj.AuditTime);
            retDic.Add("AuditOperator", obj.AuditOperator);
            retDic.Add("HangUpReason", obj.HangUpReason);
            retDic.Add("HangUpType", obj.HangUpType);
            retDic.Add("ExpressPrintCount", obj.ExpressPrintCount);
            retDic.Add("ExpressPrintTime", obj.ExpressPrintTime);
            retDic.Add("ExpressPrintOperator", obj.ExpressPrintOperator);
            retDic.Add("PickingPrintCount", obj.PickingPrintCount);
            retDic.Add("PickingPrintTime", obj.PickingPrintTime);
            retDic.Add("PickingPrintOperator", obj.PickingPrintOperator);
            retDic.Add("ExpressCompanyID", obj.ExpressCompanyID);
            retDic.Add("ExpressArrivalStatus", obj.ExpressArrivalStatus);
            retDic.Add("ExpressAirReachStatus", obj.ExpressAirReachStatus);
            retDic.Add("ExpressType", obj.ExpressType);
            retDic.Add("ExpressCode", obj.ExpressCode);
            retDic.Add("DeliverTime", obj.DeliverTime);
            retDic.Add("DeliverOperator", obj.DeliverOperator);
            retDic.Add("DeliverStatus", obj.DeliverStatus);
            retDic.Add("DeliverFailedReason", obj.DeliverFailedReason);
            retDic.Add("StockStatus", obj.StockStatus);
            retDic.Add("LastOperateTime", obj.LastOperateTime);
            retDic.Add("IsDelete", obj.IsDelete);

            // Keeps the new dictionary as the cache, so this object and its latest caller share
            // one instance.
            FieldNameValueDict = retDic;
            return FieldNameValueDict;
        }

        /// <summary>
        /// Name-to-index map behind GetFieldValue, SetFieldValue and GetAllFieldNameList. It is
        /// built once per type, uses the default case-sensitive string comparer, and must hold
        /// exactly one entry for each index constant.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
		{
		    {"ID", ID_INDEX},
		    {"BossID", BOSSID_INDEX},
		    {"StoreID", STOREID_INDEX},
		    {"DeciliterStatus", DECILITERSTATUS_INDEX},
		    {"FutherTradeID", FUTHERTRADEID_INDEX},
		    {"WeightStatus", WEIGHTSTATUS_INDEX},
		    {"RealWeight", REALWEIGHT_INDEX},
		    {"WeightTime", WEIGHTTIME_INDEX},
		    {"WeightOperator", WEIGHTOPERATOR_INDEX},
		    {"ExamineStatus", EXAMINESTATUS_INDEX},
		    {"ExamineTime", EXAMINETIME_INDEX},
		    {"ExamineOperator", EXAMINEOPERATOR_INDEX},
		    {"AuditStatus", AUDITSTATUS_INDEX},
		    {"AuditTime", AUDITTIME_INDEX},
		    {"AuditOperator", AUDITOPERATOR_INDEX},
		    {"HangUpReason", HANGUPREASON_INDEX},
		    {"HangUpType", HANGUPTYPE_INDEX},
		    {"ExpressPrintCount", EXPRESSPRINTCOUNT_INDEX},
		    {"ExpressPrintTime", EXPRESSPRINTTIME_INDEX},
		    {"ExpressPrintOperator", EXPRESSPRINTOPERATOR_INDEX},
		    {"PickingPrintCount", PICKINGPRINTCOUNT_INDEX},
		    {"PickingPrintTime", PICKINGPRINTTIME_INDEX},
		    {"PickingPrintOperator", PICKINGPRINTOPERATOR_INDEX},
		    {"ExpressCompanyID", EXPRESSCOMPANYID_INDEX},
		    {"ExpressArrivalStatus", EXPRESSARRIVALSTATUS_INDEX},
		    {"ExpressAirReachStatus", EXPRESSAIRREACHSTATUS_INDEX},
		    {"ExpressType", EXPRESSTYPE_INDEX},
		    {"ExpressCode", EXPRESSCODE_INDEX},
		    {"DeliverTime", DELIVERTIME_INDEX},
		    {"DeliverOperator", DELIVEROPERATOR_INDEX},
		    {"DeliverStatus", DELIVERSTATUS_INDEX},
		    {"DeliverFailedReason", DELIVERFAILEDREASON_INDEX},
		    {"StockStatus", STOCKSTATUS_INDEX},
		    {"LastOperateTime", LASTOPERATETIME_INDEX},
		    {"IsDelete", ISDELETE_INDEX}
		};
        /// <summary>
        /// Returns the same text for every instance: a REPLACE INTO statement with colon-prefixed
        /// named parameters for 34 columns, which is every mapped field except LastOperateTime. No
        /// values are embedded, so the caller binds them. The keys of GetFieldNameValueDict match
        /// these parameter names, plus LastOperateTime, which has no placeholder here.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append(@"replace into TradeOperationInfo (");
            // The column order here and the placeholder order on the next line must stay aligned.
            // A field added to the map needs a column here and a placeholder there.
            sqlStr.Append(@"ID,BossID,StoreID,DeciliterStatus,FutherTradeID,WeightStatus,RealWeight,WeightTime,WeightOperator,ExamineStatus,ExamineTime,ExamineOperator,AuditStatus,AuditTime,AuditOperator,HangUpReason,HangUpType,ExpressPrintCount,ExpressPrintTime,ExpressPrintOperator,PickingPrintCount,PickingPrintTime,PickingPrintOperator,ExpressCompanyID,ExpressArrivalStatus,ExpressAirReachStatus,ExpressType,ExpressCode,DeliverTime,DeliverOperator,DeliverStatus,DeliverFailedReason,StockStatus,IsDelete)");
            sqlStr.Append(@" values(:ID,:BossID,:StoreID,:DeciliterStatus,:FutherTradeID,:WeightStatus,:RealWeight,:WeightTime,:WeightOperator,:ExamineStatus,:ExamineTime,:ExamineOperator,:AuditStatus,:AuditTime,:AuditOperator,:HangUpReason,:HangUpType,:ExpressPrintCount,:ExpressPrintTime,:ExpressPrintOperator,:PickingPrintCount,:PickingPrintTime,:PickingPrintOperator,:ExpressCompanyID,:ExpressArrivalStatus,:ExpressAirReachStatus,:ExpressType,:ExpressCode,:DeliverTime,:DeliverOperator,:DeliverStatus,:DeliverFailedReason,:StockStatus,:IsDelete)");
            return sqlStr.ToString();
        }
    }
}
#pragma warning restore 1591
