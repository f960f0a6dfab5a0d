/*
 * Holds a set of trade query conditions as bindable state: thirteen int flag values, one long
 * BossID, and three start/end DateTime pairs (GetTime, CreateTime, PayTime), each pair with its
 * own start and end flag. Every property setter stores the value in its private field and then
 * raises PropertyChanged with the property's name, so a bound view sees each change. The same
 * twenty values move between objects in four ways: Clone builds a new copy, the two implicit
 * operators convert to and from PriteLio.Service.TradeQueryCondition, and CopyFrom overwrites this
 * instance in place. Keeping those four member lists in step is the main rule when adding a field.
 */
using System;
using System.ComponentModel;

namespace DormeRo
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every int and long at 0 and every
    /// DateTime at default(DateTime), which is DateTime.MinValue, until a caller or one of the copy
    /// paths sets them.
    /// </summary>
    public class TradeQueryConditionVm: INotifyPropertyChanged, System.ICloneable
    {
        #region INotifyPropertyChanged 实现
        //这个委托是系统提供的PropertyChangedEventHandler，做为一个改变了事件的主体.
        //当一个属性改变时，它提醒后期变化
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region 属性与字段
        #region 订单号Flag
        /// <summary>
        /// 订单号Flag
        /// </summary>
        int _OrderIDFlag;
        /// <summary>
        /// 订单号Flag
        /// </summary>
        public int OrderIDFlag
        {
            get
            {
                return this._OrderIDFlag;
            }
            // The setter has no equality check, so assigning the value it already holds still
            // raises PropertyChanged; every other setter in the class follows this same pattern.
            set
            {
                this._OrderIDFlag = value;
                // With no subscriber the event field is null, and invoking it would throw
                // NullReferenceException; the check lets the value be stored silently when nothing
                // is listening.
                if (PropertyChanged != null)
                {
                    // The name string has to match the property name exactly, because listeners
                    // such as data bindings look the property up by this text; renaming the
                    // property without changing the string would leave them showing the old value.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OrderIDFlag"));
                }
            }
        }
        #endregion
        #region 老板标识Flag
        /// <summary>
        /// 老板标识Flag
        /// </summary>
        int _BossIDFlag;
        /// <summary>
        /// 老板标识Flag
        /// </summary>
        public int BossIDFlag
        {
            get
            {
                return this._BossIDFlag;
            }
            set
            {
                this._BossIDFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BossIDFlag"));
                }
            }
        }
        #endregion
        #region 老板标识
        /// <summary>
        /// 老板标识
        /// </summary>
        long _BossID;
        /// <summary>
        /// 老板标识
        /// </summary>
        public long BossID
        {
            get
            {
                return this._BossID;
            }
            // BossID is the one value stored as a long, while the other non-date members are int;
            // Clone and CopyFrom carry it over as a full 64-bit value.
            set
            {
                this._BossID = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BossID"));
                }
            }
        }
        #endregion
        #region 当前所在门店Flag
        /// <summary>
        /// 当前所在门店Flag
        /// </summary>
        int _StoreIDFlag;
        /// <summary>
        /// 当前所在门店Flag
        /// </summary>
        public int StoreIDFlag
        {
            get
            {
                return this._StoreIDFlag;
            }
            set
            {
                this._StoreIDFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("StoreIDFlag"));
                }
            }
        }
        #endregion
        #region 订单备注Flag
        /// <summary>
        /// 订单备注Flag
        /// </summary>
        int _MemoFlagFlag;
        /// <summary>
        /// 订单备注Flag
        /// </summary>
        public int MemoFlagFlag
        {
            get
            {
                return this._MemoFlagFlag;
            }
            set
            {
                this._MemoFlagFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("MemoFlagFlag"));
                }
            }
        }
        #endregion
        #region 顾客服务序号Flag
        /// <summary>
        /// 顾客服务序号Flag
        /// </summary>
        int _SerialNumberFlag;
        /// <summary>
        /// 顾客服务序号Flag
        /// </summary>
        public int SerialNumberFlag
        {
            get
            {
                return this._SerialNumberFlag;
            }
            set
            {
                this._SerialNumberFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SerialNumberFlag"));
                }
            }
        }
        #endregion
        #region 原始订单号Flag
        /// <summary>
        /// 原始订单号Flag
        /// </summary>
        int _OriginalOrderIDFlag;
        /// <summary>
        /// 原始订单号Flag
        /// </summary>
        public int OriginalOrderIDFlag
        {
            get
            {
                return this._OriginalOrderIDFlag;
            }
            set
            {
                this._OriginalOrderIDFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OriginalOrderIDFlag"));
                }
            }
        }
        #endregion
        #region 消费状态Flag
        /// <summary>
        /// 消费状态Flag
        /// </summary>
        int _TradeStatusFlag;
        /// <summary>
        /// 消费状态Flag
        /// </summary>
        public int TradeStatusFlag
        {
            get
            {
                return this._TradeStatusFlag;
            }
            set
            {
                this._TradeStatusFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TradeStatusFlag"));
                }
            }
        }
        #endregion
        #region 管控系统读到非零金额时间_开始
        /// <summary>
        /// 管控系统读到非零金额时间开始
        /// </summary>
        DateTime _GetTimeStart;
        /// <summary>
        /// 管控系统读到非零金额时间开始
        /// </summary>
        public DateTime GetTimeStart
        {
            get
            {
                return this._GetTimeStart;
            }
            // The setter accepts any DateTime without comparing it to GetTimeEnd, so a start later
            // than its end is stored as given; this class enforces no ordering between the two.
            set
            {
                this._GetTimeStart = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("GetTimeStart"));
                }
            }
        }
        #endregion
        #region 管控系统读到非零金额时间_结束
        /// <summary>
        /// 管控系统读到非零金额时间结束
        /// </summary>
        DateTime _GetTimeEnd;
        /// <summary>
        /// 管控系统读到非零金额时间结束
        /// </summary>
        public DateTime GetTimeEnd
        {
            get
            {
                return this._GetTimeEnd;
            }
            set
            {
                this._GetTimeEnd = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("GetTimeEnd"));
                }
            }
        }
        #endregion
        #region 管控系统读到非零金额时间条件起始Flag
        /// <summary>
        /// 管控系统读到非零金额时间条件起始Flag
        /// </summary>
        int _GetTimeStartFlag;
        /// <summary>
        /// 管控系统读到非零金额时间条件起始Flag
        /// </summary>
        public int GetTimeStartFlag
        {
            get
            {
                return this._GetTimeStartFlag;
            }
            // The flag is stored independently of GetTimeStart: setting the date leaves the flag
            // untouched and setting the flag leaves the date untouched, and nothing here links the
            // two.
            set
            {
                this._GetTimeStartFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("GetTimeStartFlag"));
                }
            }
        }
        #endregion
        #region 管控系统读到非零金额时间条件终止Flag
        /// <summary>
        /// 管控系统读到非零金额时间条件终止Flag
        /// </summary>
        int _GetTimeEndFlag;
        /// <summary>
        /// 管控系统读到非零金额时间条件终止Flag
        /// </summary>
        public int GetTimeEndFlag
        {
            get
            {
                return this._GetTimeEndFlag;
            }
            set
            {
                this._GetTimeEndFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("GetTimeEndFlag"));
                }
            }
        }
        #endregion
        #region 订单创建时间_开始
        /// <summary>
        /// 订单创建时间开始
        /// </summary>
        DateTime _CreateTimeStart;
        /// <summary>
        /// 订单创建时间开始
        /// </summary>
        public DateTime CreateTimeStart
        {
            get
            {
                return this._CreateTimeStart;
            }
            // As with the GetTime pair, CreateTimeStart and CreateTimeEnd each notify only under
            // their own name, so a view bound to both sees two separate change events when a
            // caller updates the whole range.
            set
            {
                this._CreateTimeStart = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CreateTimeStart"));
                }
            }
        }
        #endregion
        #region 订单创建时间_结束
        /// <summary>
        /// 订单创建时间结束
        /// </summary>
        DateTime _CreateTimeEnd;
        /// <summary>
        /// 订单创建时间结束
        /// </summary>
        public DateTime CreateTimeEnd
        {
            get
            {
                return this._CreateTimeEnd;
            }
            set
            {
                this._CreateTimeEnd = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CreateTimeEnd"));
                }
            }
        }
        #endregion
        #region 订单创建时间条件起始Flag
        /// <summary>
        /// 订单创建时间条件起始Flag
        /// </summary>
        int _CreateTimeStartFlag;
        /// <summary>
        /// 订单创建时间条件起始Flag
        /// </summary>
        public int CreateTimeStartFlag
        {
            get
            {
                return this._CreateTimeStartFlag;
            }
            set
            {
                this._CreateTimeStartFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CreateTimeStartFlag"));
                }
            }
        }
        #endregion
        #region 订单创建时间条件终止Flag
        /// <summary>
        /// 订单创建时间条件终止Flag
        /// </summary>
        int _CreateTimeEndFlag;
        /// <summary>
        /// 订单创建时间条件终止Flag
        /// </summary>
        public int CreateTimeEndFlag
        {
            get
            {
                return this._CreateTimeEndFlag;
            }
            set
            {
                this._CreateTimeEndFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CreateTimeEndFlag"));
                }
            }
        }
        #endregion
        #region 交易时间_开始
        /// <summary>
        /// 交易时间开始
        /// </summary>
        DateTime _PayTimeStart;
        /// <summary>
        /// 交易时间开始
        /// </summary>
        public DateTime PayTimeStart
        {
            get
            {
                return this._PayTimeStart;
            }
            // If never assigned, PayTimeStart stays at DateTime.MinValue, and that is also the
            // value Clone, CopyFrom and both conversions carry across for an untouched condition.
            set
            {
                this._PayTimeStart = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PayTimeStart"));
                }
            }
        }
        #endregion
        #region 交易时间_结束
        /// <summary>
        /// 交易时间结束
        /// </summary>
        DateTime _PayTimeEnd;
        /// <summary>
        /// 交易时间结束
        /// </summary>
        public DateTime PayTimeEnd
        {
            get
            {
                return this._PayTimeEnd;
            }
            set
            {
                this._PayTimeEnd = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PayTimeEnd"));
                }
            }
        }
        #endregion
        #region 交易时间条件起始Flag
        /// <summary>
        /// 交易时间条件起始Flag
        /// </summary>
        int _PayTimeStartFlag;
        /// <summary>
        /// 交易时间条件起始Flag
        /// </summary>
        public int PayTimeStartFlag
        {
            get
            {
                return this._PayTimeStartFlag;
            }
            set
            {
                this._PayTimeStartFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PayTimeStartFlag"));
                }
            }
        }
        #endregion
        #region 交易时间条件终止Flag
        /// <summary>
        /// 交易时间条件终止Flag
        /// </summary>
        int _PayTimeEndFlag;
        /// <summary>
        /// 交易时间条件终止Flag
        /// </summary>
        public int PayTimeEndFlag
        {
            get
            {
                return this._PayTimeEndFlag;
            }
            set
            {
                this._PayTimeEndFlag = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PayTimeEndFlag"));
                }
            }
        }
        #endregion
        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Returns a separate TradeQueryConditionVm holding the same twenty values. All of them are
        /// value types (int, long, DateTime), so later edits to either object never show up in the
        /// other. Subscribers to PropertyChanged are not carried over; the clone's event is null
        /// while its setters run, so building the copy raises no notifications, and anyone who
        /// wants change events from the clone has to subscribe to it.
        /// </summary>
        public object Clone()
        {
            // The copy is filled through the public setters rather than the fields; this behaves
            // the same because the fresh instance has no handlers attached yet.
            TradeQueryConditionVm ittqc = new TradeQueryConditionVm();
            ittqc.OrderIDFlag = this.OrderIDFlag;
            ittqc.BossIDFlag = this.BossIDFlag;
            ittqc.BossID = this.BossID;
            ittqc.StoreIDFlag = this.StoreIDFlag;
            ittqc.MemoFlagFlag = this.MemoFlagFlag;
            ittqc.SerialNumberFlag = this.SerialNumberFlag;
            ittqc.OriginalOrderIDFlag = this.OriginalOrderIDFlag;
            ittqc.TradeStatusFlag = this.TradeStatusFlag;
            ittqc.GetTimeStart = this.GetTimeStart;
            ittqc.GetTimeEnd = this.GetTimeEnd;
            ittqc.GetTimeStartFlag = this.GetTimeStartFlag;
            ittqc.GetTimeEndFlag = this.GetTimeEndFlag;
            ittqc.CreateTimeStart = this.CreateTimeStart;
            ittqc.CreateTimeEnd = this.CreateTimeEnd;
            ittqc.CreateTimeStartFlag = this.CreateTimeStartFlag;
            ittqc.CreateTimeEndFlag = this.CreateTimeEndFlag;
            ittqc.PayTimeStart = this.PayTimeStart;
            ittqc.PayTimeEnd = this.PayTimeEnd;
            ittqc.PayTimeStartFlag = this.PayTimeStartFlag;
            ittqc.PayTimeEndFlag = this.PayTimeEndFlag;
            // Returned as object to satisfy ICloneable.Clone, so callers cast the result back to
            // TradeQueryConditionVm.
            return ittqc;
        }
        #endregion
        #region 自动转换代码
        /// <summary>
        /// Lets a PriteLio.Service.TradeQueryCondition be assigned straight to a
        /// TradeQueryConditionVm variable. A null argument yields null rather than an empty view
        /// model; otherwise a new instance receives the same twenty members by name, one assignment
        /// each.
        /// </summary>
        public static implicit operator TradeQueryConditionVm(PriteLio.Service.TradeQueryCondition val)
        {
            // Without this check the member reads below would throw on a null source.
            if (val == null)
                return null;
            else
            {
                // The new instance has no subscribers yet, so these assignments raise no
                // PropertyChanged events.
                TradeQueryConditionVm ittqc = new TradeQueryConditionVm();
                ittqc.OrderIDFlag = val.OrderIDFlag;
                ittqc.BossIDFlag = val.BossIDFlag;
                ittqc.BossID = val.BossID;
                ittqc.StoreIDFlag = val.StoreIDFlag;
                ittqc.MemoFlagFlag = val.MemoFlagFlag;
                ittqc.SerialNumberFlag = val.SerialNumberFlag;
                ittqc.OriginalOrderIDFlag = val.OriginalOrderIDFlag;
                ittqc.TradeStatusFlag = val.TradeStatusFlag;
                ittqc.GetTimeStart = val.GetTimeStart;
                ittqc.GetTimeEnd = val.GetTimeEnd;
                ittqc.GetTimeStartFlag = val.GetTimeStartFlag;
                ittqc.GetTimeEndFlag = val.GetTimeEndFlag;
                ittqc.CreateTimeStart = val.CreateTimeStart;
                ittqc.CreateTimeEnd = val.CreateTimeEnd;
                ittqc.CreateTimeStartFlag = val.CreateTimeStartFlag;
                ittqc.CreateTimeEndFlag = val.CreateTimeEndFlag;
                ittqc.PayTimeStart = val.PayTimeStart;
                ittqc.PayTimeEnd = val.PayTimeEnd;
                ittqc.PayTimeStartFlag = val.PayTimeStartFlag;
                ittqc.PayTimeEndFlag = val.PayTimeEndFlag;
                return ittqc;
            }
        }
        /// <summary>
        /// Converts the other way, producing a fresh service object on every conversion; edits made
        /// to that object afterwards do not flow back into the view model, and reading the view
        /// model's getters raises no events.
        /// </summary>
        public static implicit operator PriteLio.Service.TradeQueryCondition(TradeQueryConditionVm val)
        {
            // Null converts to null, matching the opposite operator, so a null round trip stays
            // null.
            if (val == null)
                return null;
            else
            {
                PriteLio.Service.TradeQueryCondition ittqc = new PriteLio.Service.TradeQueryCondition();
                // Members are assigned in the same order as in Clone, CopyFrom and the other
                // operator; a member added to the class but left out of one of these lists keeps
                // its default value on that path without any error.
                ittqc.OrderIDFlag = val.OrderIDFlag;
                ittqc.BossIDFlag = val.BossIDFlag;
                ittqc.BossID = val.BossID;
                ittqc.StoreIDFlag = val.StoreIDFlag;
                ittqc.MemoFlagFlag = val.MemoFlagFlag;
                ittqc.SerialNumberFlag = val.SerialNumberFlag;
                ittqc.OriginalOrderIDFlag = val.OriginalOrderIDFlag;
                ittqc.TradeStatusFlag = val.TradeStatusFlag;
                ittqc.GetTimeStart = val.GetTimeStart;
                ittqc.GetTimeEnd = val.GetTimeEnd;
                ittqc.GetTimeStartFlag = val.GetTimeStartFlag;
                ittqc.GetTimeEndFlag = val.GetTimeEndFlag;
                ittqc.CreateTimeStart = val.CreateTimeStart;
                ittqc.CreateTimeEnd = val.CreateTimeEnd;
                ittqc.CreateTimeStartFlag = val.CreateTimeStartFlag;
                ittqc.CreateTimeEndFlag = val.CreateTimeEndFlag;
                ittqc.PayTimeStart = val.PayTimeStart;
                ittqc.PayTimeEnd = val.PayTimeEnd;
                ittqc.PayTimeStartFlag = val.PayTimeStartFlag;
                ittqc.PayTimeEndFlag = val.PayTimeEndFlag;
                return ittqc;
            }
        }
        /// <summary>
        /// Overwrites this instance's twenty values with those of val while keeping its own
        /// PropertyChanged subscribers, which is what sets it apart from replacing the object with
        /// a Clone or a conversion result. A null val leaves every value unchanged.
        /// </summary>
        public void CopyFrom(TradeQueryConditionVm val)
        {
            if (val == null)
                return;
            // Each assignment goes through a setter, so twenty PropertyChanged events fire one
            // after another whenever a handler is attached, even for values that are already
            // equal. A listener reacting to an early event sees a half-copied state: when the
            // GetTimeStart event fires, GetTimeEnd still holds its old value until the next
            // assignment.
            this.OrderIDFlag = val.OrderIDFlag;
            this.BossIDFlag = val.BossIDFlag;
            this.BossID = val.BossID;
            this.StoreIDFlag = val.StoreIDFlag;
            this.MemoFlagFlag = val.MemoFlagFlag;
            this.SerialNumberFlag = val.SerialNumberFlag;
            this.OriginalOrderIDFlag = val.OriginalOrderIDFlag;
            this.TradeStatusFlag = val.TradeStatusFlag;
            this.GetTimeStart = val.GetTimeStart;
            this.GetTimeEnd = val.GetTimeEnd;
            this.GetTimeStartFlag = val.GetTimeStartFlag;
            this.GetTimeEndFlag = val.GetTimeEndFlag;
            this.CreateTimeStart = val.CreateTimeStart;
            this.CreateTimeEnd = val.CreateTimeEnd;
            this.CreateTimeStartFlag = val.CreateTimeStartFlag;
            this.CreateTimeEndFlag = val.CreateTimeEndFlag;
            // The PayTime pair and its flags are copied last, so a listener on PayTimeEndFlag runs
            // only after every other value has already been copied.
            this.PayTimeStart = val.PayTimeStart;
            this.PayTimeEnd = val.PayTimeEnd;
            this.PayTimeStartFlag = val.PayTimeStartFlag;
            this.PayTimeEndFlag = val.PayTimeEndFlag;
        }
        #endregion
    }

}
