/*
 * Wraps a TradeOperationInfo record from PriteLio.DbModel in an object that raises PropertyChanged
 * whenever any of its 36 properties is assigned, so a bound view can observe edits. Data comes in
 * through the implicit conversion from TradeOperationInfo, or through Clone and CopyFrom from
 * another instance. It goes back out through the reverse implicit conversion. Each path copies the
 * same 36 properties by hand, so a property added to the class must also be added to Clone, both
 * conversions and CopyFrom, or that path silently drops it. Clone and CopyFrom share the itemList
 * reference, while the conversions pass the list through ListHelper.ToList.
 */
using PriteLio.DbModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DormeRo
{
    /// <summary>
    /// Implements ICloneable through Clone, which returns object, so callers cast the result back
    /// to TradeOperationInfoVm. A freshly constructed instance has zero numbers, null strings, a
    /// null itemList and DateTime.MinValue times until a conversion or copy fills it.
    /// </summary>
    public class TradeOperationInfoVm : INotifyPropertyChanged, ICloneable
    {
		/// <summary>
		/// Raised by every property setter with that property's own name, including the setters
		/// that Clone, the conversion and CopyFrom run. Each setter checks for subscribers first,
		/// so an instance with no handlers raises nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
        #region Static Methods
        #endregion

        #region Constructors
        #endregion

        #region Instance Methods
        /// <summary>
        /// Builds a second instance and copies all 36 properties through its setters. The new
        /// object has no PropertyChanged handlers yet, so those assignments raise no events. The
        /// copy is shallow: both instances then hold the same itemList, so adding or removing items
        /// through one is seen through the other. Reassigning itemList on one instance leaves the
        /// other alone, and the value-type and string properties are independent after the copy.
        /// </summary>
        public object Clone()
        {
            TradeOperationInfoVm newObj = new TradeOperationInfoVm();
            // Assigns the same list reference instead of building a new list, unlike the two
            // conversions, which route the list through ListHelper.ToList.
            newObj.itemList = this.itemList;
            newObj.StoreID = this.StoreID;
            newObj.DeciliterStatus = this.DeciliterStatus;
            newObj.FutherTradeID = this.FutherTradeID;
            newObj.WeightStatus = this.WeightStatus;
            newObj.RealWeight = this.RealWeight;
            newObj.WeightTime = this.WeightTime;
            newObj.WeightOperator = this.WeightOperator;
            newObj.ExamineStatus = this.ExamineStatus;
            newObj.ExamineTime = this.ExamineTime;
            newObj.ExamineOperator = this.ExamineOperator;
            newObj.AuditStatus = this.AuditStatus;
            newObj.AuditTime = this.AuditTime;
            newObj.AuditOperator = this.AuditOperator;
            newObj.HangUpReason = this.HangUpReason;
            newObj.HangUpType = this.HangUpType;
            newObj.ExpressPrintCount = this.ExpressPrintCount;
            newObj.ExpressPrintTime = this.ExpressPrintTime;
            newObj.ExpressPrintOperator = this.ExpressPrintOperator;
            newObj.PickingPrintCount = this.PickingPrintCount;
            newObj.PickingPrintTime = this.PickingPrintTime;
            newObj.PickingPrintOperator = this.PickingPrintOperator;
            newObj.ExpressCompanyID = this.ExpressCompanyID;
            newObj.ExpressArrivalStatus = this.ExpressArrivalStatus;
            newObj.ExpressAirReachStatus = this.ExpressAirReachStatus;
            newObj.ExpressType = this.ExpressType;
            newObj.ExpressCode = this.ExpressCode;
            newObj.DeliverTime = this.DeliverTime;
            newObj.DeliverOperator = this.DeliverOperator;
            newObj.DeliverStatus = this.DeliverStatus;
            newObj.DeliverFailedReason = this.DeliverFailedReason;
            newObj.StockStatus = this.StockStatus;
            newObj.BossID = this.BossID;
            newObj.ID = this.ID;
            newObj.LastOperateTime = this.LastOperateTime;
            newObj.IsDelete = this.IsDelete;
            // Returned as object to satisfy ICloneable. For example, after var copy =
            // (TradeOperationInfoVm)vm.Clone(), setting copy.StoreID = 5 changes only the copy,
            // but copy.itemList.Add(x) also grows vm.itemList.
            return newObj;

        }

        /// <summary>
        /// Lets a TradeOperationInfo be assigned straight to a TradeOperationInfoVm variable with
        /// no written cast, by copying the same 36 properties into a new view model. The new object
        /// has no subscribers during the copy, so no PropertyChanged events are raised.
        /// </summary>
        public static implicit operator TradeOperationInfoVm(TradeOperationInfo val)
        {
            // A null record converts to null instead of an empty view model, so callers must still
            // check the result for null.
            if (val == null) return null;
            TradeOperationInfoVm newObj = new TradeOperationInfoVm();
            // This is the only property not copied by plain assignment: the record's itemList is
            // passed to ListHelper.ToList and that result is stored, so how the items carry over
            // is decided by that helper.
            newObj.itemList = ListHelper.ToList(val.itemList);
            newObj.StoreID = val.StoreID;
            newObj.DeciliterStatus = val.DeciliterStatus;
            newObj.FutherTradeID = val.FutherTradeID;
            newObj.WeightStatus = val.WeightStatus;
            newObj.RealWeight = val.RealWeight;
            newObj.WeightTime = val.WeightTime;
            newObj.WeightOperator = val.WeightOperator;
            newObj.ExamineStatus = val.ExamineStatus;
            newObj.ExamineTime = val.ExamineTime;
            newObj.ExamineOperator = val.ExamineOperator;
            newObj.AuditStatus = val.AuditStatus;
            newObj.AuditTime = val.AuditTime;
            newObj.AuditOperator = val.AuditOperator;
            newObj.HangUpReason = val.HangUpReason;
            newObj.HangUpType = val.HangUpType;
            newObj.ExpressPrintCount = val.ExpressPrintCount;
            newObj.ExpressPrintTime = val.ExpressPrintTime;
            newObj.ExpressPrintOperator = val.ExpressPrintOperator;
            newObj.PickingPrintCount = val.PickingPrintCount;
            newObj.PickingPrintTime = val.PickingPrintTime;
            newObj.PickingPrintOperator = val.PickingPrintOperator;
            newObj.ExpressCompanyID = val.ExpressCompanyID;
            newObj.ExpressArrivalStatus = val.ExpressArrivalStatus;
            newObj.ExpressAirReachStatus = val.ExpressAirReachStatus;
            newObj.ExpressType = val.ExpressType;
            newObj.ExpressCode = val.ExpressCode;
            newObj.DeliverTime = val.DeliverTime;
            newObj.DeliverOperator = val.DeliverOperator;
            newObj.DeliverStatus = val.DeliverStatus;
            newObj.DeliverFailedReason = val.DeliverFailedReason;
            newObj.StockStatus = val.StockStatus;
            newObj.BossID = val.BossID;
            newObj.ID = val.ID;
            newObj.LastOperateTime = val.LastOperateTime;
            newObj.IsDelete = val.IsDelete;
            return newObj;
        }

        /// <summary>
        /// The reverse conversion, used where a TradeOperationInfoVm is given but a
        /// TradeOperationInfo is expected. It builds a new record, so later assignments to the view
        /// model's properties do not change a record produced earlier. A null view model yields
        /// null.
        /// </summary>
        public static implicit operator TradeOperationInfo(TradeOperationInfoVm val)
        {
            if (val == null) return null;
            TradeOperationInfo newObj = new TradeOperationInfo();
            // Mirrors the forward conversion: the list goes through ListHelper.ToList, and every
            // other property is assigned directly.
            newObj.itemList = ListHelper.ToList(val.itemList);
            newObj.StoreID = val.StoreID;
            newObj.DeciliterStatus = val.DeciliterStatus;
            newObj.FutherTradeID = val.FutherTradeID;
            newObj.WeightStatus = val.WeightStatus;
            newObj.RealWeight = val.RealWeight;
            newObj.WeightTime = val.WeightTime;
            newObj.WeightOperator = val.WeightOperator;
            newObj.ExamineStatus = val.ExamineStatus;
            newObj.ExamineTime = val.ExamineTime;
            newObj.ExamineOperator = val.ExamineOperator;
            newObj.AuditStatus = val.AuditStatus;
            newObj.AuditTime = val.AuditTime;
            newObj.AuditOperator = val.AuditOperator;
            newObj.HangUpReason = val.HangUpReason;
            newObj.HangUpType = val.HangUpType;
            newObj.ExpressPrintCount = val.ExpressPrintCount;
            newObj.ExpressPrintTime = val.ExpressPrintTime;
            newObj.ExpressPrintOperator = val.ExpressPrintOperator;
            newObj.PickingPrintCount = val.PickingPrintCount;
            newObj.PickingPrintTime = val.PickingPrintTime;
            newObj.PickingPrintOperator = val.PickingPrintOperator;
            newObj.ExpressCompanyID = val.ExpressCompanyID;
            newObj.ExpressArrivalStatus = val.ExpressArrivalStatus;
            newObj.ExpressAirReachStatus = val.ExpressAirReachStatus;
            newObj.ExpressType = val.ExpressType;
            newObj.ExpressCode = val.ExpressCode;
            newObj.DeliverTime = val.DeliverTime;
            newObj.DeliverOperator = val.DeliverOperator;
            newObj.DeliverStatus = val.DeliverStatus;
            newObj.DeliverFailedReason = val.DeliverFailedReason;
            newObj.StockStatus = val.StockStatus;
            newObj.BossID = val.BossID;
            newObj.ID = val.ID;
            newObj.LastOperateTime = val.LastOperateTime;
            newObj.IsDelete = val.IsDelete;
            return newObj;
        }

        /// <summary>
        /// Overwrites this instance in place with every property of val, so existing bindings to
        /// this object stay attached, which would not happen if it were swapped for a new one. Each
        /// assignment goes through a setter, so subscribers get 36 PropertyChanged events, one per
        /// property in the order below, even for values that did not change. A handler that runs on
        /// an early event, such as itemList, still sees the old values of properties assigned after
        /// it.
        /// </summary>
        public void CopyFrom(TradeOperationInfoVm val)
        {
            // A null source leaves every property unchanged and raises no events.
            if (val == null) return;
            // Shares val's list instead of copying it, as Clone does, so afterwards both objects
            // hold the same item list.
            this.itemList = val.itemList;
            this.StoreID = val.StoreID;
            this.DeciliterStatus = val.DeciliterStatus;
            this.FutherTradeID = val.FutherTradeID;
            this.WeightStatus = val.WeightStatus;
            this.RealWeight = val.RealWeight;
            this.WeightTime = val.WeightTime;
            this.WeightOperator = val.WeightOperator;
            this.ExamineStatus = val.ExamineStatus;
            this.ExamineTime = val.ExamineTime;
            this.ExamineOperator = val.ExamineOperator;
            this.AuditStatus = val.AuditStatus;
            this.AuditTime = val.AuditTime;
            this.AuditOperator = val.AuditOperator;
            this.HangUpReason = val.HangUpReason;
            this.HangUpType = val.HangUpType;
            this.ExpressPrintCount = val.ExpressPrintCount;
            this.ExpressPrintTime = val.ExpressPrintTime;
            this.ExpressPrintOperator = val.ExpressPrintOperator;
            this.PickingPrintCount = val.PickingPrintCount;
            this.PickingPrintTime = val.PickingPrintTime;
            this.PickingPrintOperator = val.PickingPrintOperator;
            this.ExpressCompanyID = val.ExpressCompanyID;
            this.ExpressArrivalStatus = val.ExpressArrivalStatus;
            this.ExpressAirReachStatus = val.ExpressAirReachStatus;
            this.ExpressType = val.ExpressType;
            this.ExpressCode = val.ExpressCode;
            this.DeliverTime = val.DeliverTime;
            this.DeliverOperator = val.DeliverOperator;
            this.DeliverStatus = val.DeliverStatus;
            this.DeliverFailedReason = val.DeliverFailedReason;
            this.StockStatus = val.StockStatus;
            this.BossID = val.BossID;
            this.ID = val.ID;
            this.LastOperateTime = val.LastOperateTime;
            this.IsDelete = val.IsDelete;
        }
        #endregion

        #region Instance Properties

        /// <summary>
        /// Backing field for itemList. Only replacing the whole list raises PropertyChanged;
        /// List&lt;T&gt; raises no change notification of its own, so adding or removing items is
        /// not reported through this class.
        /// </summary>
        private List<TradeItemInfoVm> _itemList;
        public List<TradeItemInfoVm> itemList
        {
            get { return _itemList; }
            set
            {
                // The field is stored before the event is raised, so a handler that reads itemList
                // sees the new list. No equality check comes first, so assigning the same list
                // again raises the event again; every setter below follows this same pattern.
                _itemList = value;
                if (PropertyChanged != null)
                {
                    // The name passed must match the property name exactly, because listeners such
                    // as data bindings match on this string. Renaming the property without
                    // changing the string leaves them uninformed, and the same applies to every
                    // setter below.
                    PropertyChanged(this, new PropertyChangedEventArgs("itemList"));
                }
            }
        }

        private long _StoreID;
        public long StoreID
        {
            get { return _StoreID; }
            set
            {
                _StoreID = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("StoreID"));
                }
            }
        }

        /// <summary>
        /// Held as a plain int and stored as given; no value is rejected or mapped.
        /// </summary>
        private int _DeciliterStatus;
        public int DeciliterStatus
        {
            get { return _DeciliterStatus; }
            set
            {
                _DeciliterStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DeciliterStatus"));
                }
            }
        }

        private long _FutherTradeID;
        public long FutherTradeID
        {
            get { return _FutherTradeID; }
            set
            {
                _FutherTradeID = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("FutherTradeID"));
                }
            }
        }

        private int _WeightStatus;
        public int WeightStatus
        {
            get { return _WeightStatus; }
            set
            {
                _WeightStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WeightStatus"));
                }
            }
        }

        /// <summary>
        /// Held as a double and stored as given, with no rounding or range check, so the
        /// conversions and copies pass it on unchanged.
        /// </summary>
        private double _RealWeight;
        public double RealWeight
        {
            get { return _RealWeight; }
            set
            {
                _RealWeight = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("RealWeight"));
                }
            }
        }

        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue here until a
        /// conversion or copy assigns it. The same holds for every DateTime property below.
        /// </summary>
        private DateTime _WeightTime;
        public DateTime WeightTime
        {
            get { return _WeightTime; }
            set
            {
                _WeightTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WeightTime"));
                }
            }
        }

        private long _WeightOperator;
        public long WeightOperator
        {
            get { return _WeightOperator; }
            set
            {
                _WeightOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("WeightOperator"));
                }
            }
        }

        /// <summary>
        /// The setter touches only its own field, so changing ExamineStatus leaves ExamineTime and
        /// ExamineOperator as they were. Callers must assign each of them themselves.
        /// </summary>
        private int _ExamineStatus;
        public int ExamineStatus
        {
            get { return _ExamineStatus; }
            set
            {
                _ExamineStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExamineStatus"));
                }
            }
        }

        private DateTime _ExamineTime;
        public DateTime ExamineTime
        {
            get { return _ExamineTime; }
            set
            {
                _ExamineTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExamineTime"));
                }
            }
        }

        private long _ExamineOperator;
        public long ExamineOperator
        {
            get { return _ExamineOperator; }
            set
            {
                _ExamineOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExamineOperator"));
                }
            }
        }

        private int _AuditStatus;
        public int AuditStatus
        {
            get { return _AuditStatus; }
            set
            {
                _AuditStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AuditStatus"));
                }
            }
        }

        private DateTime _AuditTime;
        public DateTime AuditTime
        {
            get { return _AuditTime; }
            set
            {
                _AuditTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AuditTime"));
                }
            }
        }

        private long _AuditOperator;
        public long AuditOperator
        {
            get { return _AuditOperator; }
            set
            {
                _AuditOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("AuditOperator"));
                }
            }
        }

        /// <summary>
        /// Strings may be null, and the setter accepts null or empty values without checks, so the
        /// copies pass them on unchanged.
        /// </summary>
        private string _HangUpReason;
        public string HangUpReason
        {
            get { return _HangUpReason; }
            set
            {
                _HangUpReason = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("HangUpReason"));
                }
            }
        }

        private int _HangUpType;
        public int HangUpType
        {
            get { return _HangUpType; }
            set
            {
                _HangUpType = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("HangUpType"));
                }
            }
        }

        /// <summary>
        /// The setter stores any int, including negative values. Nothing in this class increments
        /// the count, so it changes only when a caller assigns it.
        /// </summary>
        private int _ExpressPrintCount;
        public int ExpressPrintCount
        {
            get { return _ExpressPrintCount; }
            set
            {
                _ExpressPrintCount = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressPrintCount"));
                }
            }
        }

        private DateTime _ExpressPrintTime;
        public DateTime ExpressPrintTime
        {
            get { return _ExpressPrintTime; }
            set
            {
                _ExpressPrintTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressPrintTime"));
                }
            }
        }

        private long _ExpressPrintOperator;
        public long ExpressPrintOperator
        {
            get { return _ExpressPrintOperator; }
            set
            {
                _ExpressPrintOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressPrintOperator"));
                }
            }
        }

        private int _PickingPrintCount;
        public int PickingPrintCount
        {
            get { return _PickingPrintCount; }
            set
            {
                _PickingPrintCount = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PickingPrintCount"));
                }
            }
        }

        private DateTime _PickingPrintTime;
        public DateTime PickingPrintTime
        {
            get { return _PickingPrintTime; }
            set
            {
                _PickingPrintTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PickingPrintTime"));
                }
            }
        }

        private long _PickingPrintOperator;
        public long PickingPrintOperator
        {
            get { return _PickingPrintOperator; }
            set
            {
                _PickingPrintOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("PickingPrintOperator"));
                }
            }
        }

        private long _ExpressCompanyID;
        public long ExpressCompanyID
        {
            get { return _ExpressCompanyID; }
            set
            {
                _ExpressCompanyID = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressCompanyID"));
                }
            }
        }

        private int _ExpressArrivalStatus;
        public int ExpressArrivalStatus
        {
            get { return _ExpressArrivalStatus; }
            set
            {
                _ExpressArrivalStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressArrivalStatus"));
                }
            }
        }

        private int _ExpressAirReachStatus;
        public int ExpressAirReachStatus
        {
            get { return _ExpressAirReachStatus; }
            set
            {
                _ExpressAirReachStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressAirReachStatus"));
                }
            }
        }

        private int _ExpressType;
        public int ExpressType
        {
            get { return _ExpressType; }
            set
            {
                _ExpressType = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressType"));
                }
            }
        }

        /// <summary>
        /// Like HangUpReason, accepts null or empty without checks and is copied by reference,
        /// which is harmless because strings are immutable.
        /// </summary>
        private string _ExpressCode;
        public string ExpressCode
        {
            get { return _ExpressCode; }
            set
            {
                _ExpressCode = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ExpressCode"));
                }
            }
        }

        private DateTime _DeliverTime;
        public DateTime DeliverTime
        {
            get { return _DeliverTime; }
            set
            {
                _DeliverTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DeliverTime"));
                }
            }
        }

        private long _DeliverOperator;
        public long DeliverOperator
        {
            get { return _DeliverOperator; }
            set
            {
                _DeliverOperator = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DeliverOperator"));
                }
            }
        }

        /// <summary>
        /// Changing DeliverStatus leaves DeliverTime, DeliverOperator and DeliverFailedReason
        /// untouched, because each setter writes only its own field.
        /// </summary>
        private int _DeliverStatus;
        public int DeliverStatus
        {
            get { return _DeliverStatus; }
            set
            {
                _DeliverStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DeliverStatus"));
                }
            }
        }

        private string _DeliverFailedReason;
        public string DeliverFailedReason
        {
            get { return _DeliverFailedReason; }
            set
            {
                _DeliverFailedReason = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DeliverFailedReason"));
                }
            }
        }

        private int _StockStatus;
        public int StockStatus
        {
            get { return _StockStatus; }
            set
            {
                _StockStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("StockStatus"));
                }
            }
        }

        private long _BossID;
        public long BossID
        {
            get { return _BossID; }
            set
            {
                _BossID = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
                }
            }
        }

        /// <summary>
        /// Copied like any other property, so after Clone or CopyFrom two instances carry the same
        /// ID value. Code that looks instances up by ID can then find more than one.
        /// </summary>
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ID"));
                }
            }
        }

        /// <summary>
        /// Neither the setters nor any copy path updates this time on its own; it keeps whatever
        /// value the source carried until a caller assigns a new one.
        /// </summary>
        private DateTime _LastOperateTime;
        public DateTime LastOperateTime
        {
            get { return _LastOperateTime; }
            set
            {
                _LastOperateTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("LastOperateTime"));
                }
            }
        }

        /// <summary>
        /// Held as an int rather than a bool, and stored as given with no check of its value.
        /// </summary>
        private int _IsDelete;
        public int IsDelete
        {
            get { return _IsDelete; }
            set
            {
                _IsDelete = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsDelete"));
                }
            }
        }

        #endregion
    }
}
