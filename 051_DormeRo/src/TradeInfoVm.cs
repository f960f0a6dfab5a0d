/*
 * Holds one trade record as a bindable object: each of the 67 properties stores its value in a
 * private field and then raises PropertyChanged with its own name. Two implicit conversion
 * operators map this object to and from PriteLio.DbModel.TradeInfo, field by field. The item list
 * goes through ListHelper.ToList in both directions. Clone builds a new instance and CopyFrom
 * overwrites this one, both through the same property setters. Clone and CopyFrom pass the item
 * list along as the same reference. A new field therefore has to be added in six places: field,
 * property, Clone, both operators and CopyFrom.
 */
using System.Collections.Generic;
using System;

namespace DormeRo
{

   /// <summary>
   /// TradeInfo 视图模型
   /// </summary>
   public class TradeInfoVm : global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable 
   {
		 /// <summary>
		 /// Holds a list reference, not a copy owned by this object. Clone and CopyFrom hand the
		 /// same list object to another view model, so items added or removed through one are seen
		 /// through the other. Changing the list's contents raises no PropertyChanged here; only
		 /// assigning a new list through the setter does.
		 /// </summary>
		 private List<TradeItemInfoVm> _itemList;
		 /// <summary>
		 /// Each backing field is read and written only by its own property in this class. Because
		 /// Clone, CopyFrom and the operators all assign through the properties, every change made
		 /// by these methods goes through a setter that notifies.
		 /// </summary>
		 private string _JdpModified;
		 private string _TopModified;
		 private string _SellerNick;
		 /// <summary>
		 /// StoreID, MallID, BossID and ID are the long-typed fields. The conversions copy them as
		 /// plain numbers, so nothing here checks that they refer to anything or are non-zero.
		 /// </summary>
		 private long _StoreID;
		 private long _MallID;
		 private string _OriginalTradeID;
		 private string _InternalSource;
		 private string _TradeType;
		 private int _TradeStatus;
		 private int _RefundStatus;
		 /// <summary>
		 /// The DateTime fields are non-nullable and hold default(DateTime) until assigned. The
		 /// conversions copy whatever the source holds, so a time the source never set arrives as
		 /// that default value rather than as null.
		 /// </summary>
		 private System.DateTime _GetTime;
		 private System.DateTime _CreateTime;
		 private System.DateTime _ModifyTime;
		 private System.DateTime _ConsignTime;
		 private System.DateTime _SignTime;
		 private System.DateTime _PayTime;
		 private System.DateTime _FinishTime;
		 private string _SnapshotURL;
		 private int _IsBuyerComment;
		 private int _IsSellerComment;
		 private string _BuyerEmail;
		 private string _BuyerMessage;
		 private string _BuyerNickname;
		 private string _BuyerName;
		 private string _BuyerPhoneNumber;
		 private string _BuyerMobile;
		 private string _BuyerCountry;
		 private string _BuyerProvince;
		 private string _BuyerCity;
		 private string _BuyerArea;
		 private string _BuyerStreet;
		 private string _BuyerAddress;
		 private string _BuyerZipCode;
		 private string _AddressMD5;
		 private string _RegionID;
		 /// <summary>
		 /// _Weight is the only double field; the others are int, long, string, DateTime or the
		 /// item list. It is copied bit for bit in every copy method, with no rounding.
		 /// </summary>
		 private double _Weight;
		 private string _Size;
		 private string _SellerMemo;
		 private int _SellerMemoFlag;
		 private int _InvoiceTitleType;
		 private string _InvoiceTitle;
		 private int _InvoiceType;
		 private string _InvoiceContent;
		 /// <summary>
		 /// The fee, payment and integral fields are plain ints that this class neither adds up nor
		 /// checks. Negative values and values that do not agree with each other are stored as
		 /// given.
		 /// </summary>
		 private int _TotalFee;
		 private int _Postage;
		 private int _HasShipInsurance;
		 private int _ShipCharge;
		 private string _ShipInsuranceType;
		 private string _ShipPayNumber;
		 private int _AutoDiscountFee;
		 private int _SellerAdjustFee;
		 private int _UseIntegral;
		 private string _BuyerPayAccount;
		 private string _SellerPayAccount;
		 private string _PayNumber;
		 private int _ActualPayment;
		 private int _CreditCardPayment;
		 private int _GetIntegral;
		 private int _Commission;
		 private int _Refund;
		 private int _CurrentRecvFee;
		 private int _UsedIntegral;
		 private long _BossID;
		 private long _ID;
		 private System.DateTime _LastOperateTime;
		 private int _IsDelete;

         /// <summary>
		 /// INotifyPropertyChanged实现
		 /// </summary>
		 public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		 /// <summary>
		 /// The property name starts with a lower-case letter, and the string passed to
		 /// PropertyChangedEventArgs below must match it exactly. If either one is renamed, binding
		 /// and listeners keyed on the name will stop seeing changes.
		 /// </summary>
		 public List<TradeItemInfoVm> itemList
		 {			
			get { return _itemList; }			
			set
			{
			    // The value is stored before the event fires, so a handler that reads the property
			    // back sees the new value. There is no equality check. Assigning the same list
			    // again still raises the event, and so does assigning null.
			    _itemList = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("itemList"));
			}			 
		 }
		 public string JdpModified
		 {			
			get { return _JdpModified; }			
			set
			{
			    _JdpModified = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("JdpModified"));
			}			 
		 }
		 public string TopModified
		 {			
			get { return _TopModified; }			
			set
			{
			    _TopModified = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("TopModified"));
			}			 
		 }
		 public string SellerNick
		 {			
			get { return _SellerNick; }			
			set
			{
			    _SellerNick = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SellerNick"));
			}			 
		 }
		 /// <summary>
		 /// Like every setter here, this one accepts any long value and always notifies. For
		 /// example, setting StoreID to 5 twice in a row raises two PropertyChanged events, both
		 /// naming StoreID.
		 /// </summary>
		 public long StoreID
		 {			
			get { return _StoreID; }			
			set
			{
			    _StoreID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("StoreID"));
			}			 
		 }
		 public long MallID
		 {			
			get { return _MallID; }			
			set
			{
			    _MallID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("MallID"));
			}			 
		 }
		 public string OriginalTradeID
		 {			
			get { return _OriginalTradeID; }			
			set
			{
			    _OriginalTradeID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("OriginalTradeID"));
			}			 
		 }
		 public string InternalSource
		 {			
			get { return _InternalSource; }			
			set
			{
			    _InternalSource = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("InternalSource"));
			}			 
		 }
		 public string TradeType
		 {			
			get { return _TradeType; }			
			set
			{
			    _TradeType = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("TradeType"));
			}			 
		 }
		 /// <summary>
		 /// Any int is accepted as a status. No set of allowed values is checked here, and changing
		 /// TradeStatus does not touch RefundStatus or any time field.
		 /// </summary>
		 public int TradeStatus
		 {			
			get { return _TradeStatus; }			
			set
			{
			    _TradeStatus = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("TradeStatus"));
			}			 
		 }
		 public int RefundStatus
		 {			
			get { return _RefundStatus; }			
			set
			{
			    _RefundStatus = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("RefundStatus"));
			}			 
		 }
		 /// <summary>
		 /// None of the setters update ModifyTime or LastOperateTime on their own. Those times
		 /// change only when they are assigned directly or copied from another object.
		 /// </summary>
		 public System.DateTime GetTime
		 {			
			get { return _GetTime; }			
			set
			{
			    _GetTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("GetTime"));
			}			 
		 }
		 public System.DateTime CreateTime
		 {			
			get { return _CreateTime; }			
			set
			{
			    _CreateTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("CreateTime"));
			}			 
		 }
		 public System.DateTime ModifyTime
		 {			
			get { return _ModifyTime; }			
			set
			{
			    _ModifyTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ModifyTime"));
			}			 
		 }
		 public System.DateTime ConsignTime
		 {			
			get { return _ConsignTime; }			
			set
			{
			    _ConsignTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ConsignTime"));
			}			 
		 }
		 public System.DateTime SignTime
		 {			
			get { return _SignTime; }			
			set
			{
			    _SignTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SignTime"));
			}			 
		 }
		 public System.DateTime PayTime
		 {			
			get { return _PayTime; }			
			set
			{
			    _PayTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("PayTime"));
			}			 
		 }
		 public System.DateTime FinishTime
		 {			
			get { return _FinishTime; }			
			set
			{
			    _FinishTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("FinishTime"));
			}			 
		 }
		 /// <summary>
		 /// Strings are stored as given: null, empty and long values alike. Sharing the reference
		 /// with a clone is harmless, because strings cannot be changed in place.
		 /// </summary>
		 public string SnapshotURL
		 {			
			get { return _SnapshotURL; }			
			set
			{
			    _SnapshotURL = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SnapshotURL"));
			}			 
		 }
		 public int IsBuyerComment
		 {			
			get { return _IsBuyerComment; }			
			set
			{
			    _IsBuyerComment = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("IsBuyerComment"));
			}			 
		 }
		 public int IsSellerComment
		 {			
			get { return _IsSellerComment; }			
			set
			{
			    _IsSellerComment = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("IsSellerComment"));
			}			 
		 }
		 public string BuyerEmail
		 {			
			get { return _BuyerEmail; }			
			set
			{
			    _BuyerEmail = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerEmail"));
			}			 
		 }
		 public string BuyerMessage
		 {			
			get { return _BuyerMessage; }			
			set
			{
			    _BuyerMessage = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerMessage"));
			}			 
		 }
		 public string BuyerNickname
		 {			
			get { return _BuyerNickname; }			
			set
			{
			    _BuyerNickname = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerNickname"));
			}			 
		 }
		 public string BuyerName
		 {			
			get { return _BuyerName; }			
			set
			{
			    _BuyerName = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerName"));
			}			 
		 }
		 public string BuyerPhoneNumber
		 {			
			get { return _BuyerPhoneNumber; }			
			set
			{
			    _BuyerPhoneNumber = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerPhoneNumber"));
			}			 
		 }
		 public string BuyerMobile
		 {			
			get { return _BuyerMobile; }			
			set
			{
			    _BuyerMobile = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerMobile"));
			}			 
		 }
		 public string BuyerCountry
		 {			
			get { return _BuyerCountry; }			
			set
			{
			    _BuyerCountry = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerCountry"));
			}			 
		 }
		 public string BuyerProvince
		 {			
			get { return _BuyerProvince; }			
			set
			{
			    _BuyerProvince = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerProvince"));
			}			 
		 }
		 public string BuyerCity
		 {			
			get { return _BuyerCity; }			
			set
			{
			    _BuyerCity = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerCity"));
			}			 
		 }
		 public string BuyerArea
		 {			
			get { return _BuyerArea; }			
			set
			{
			    _BuyerArea = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerArea"));
			}			 
		 }
		 public string BuyerStreet
		 {			
			get { return _BuyerStreet; }			
			set
			{
			    _BuyerStreet = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerStreet"));
			}			 
		 }
		 public string BuyerAddress
		 {			
			get { return _BuyerAddress; }			
			set
			{
			    _BuyerAddress = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerAddress"));
			}			 
		 }
		 public string BuyerZipCode
		 {			
			get { return _BuyerZipCode; }			
			set
			{
			    _BuyerZipCode = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerZipCode"));
			}			 
		 }
		 /// <summary>
		 /// AddressMD5 is stored as given. Nothing in this class computes it or compares it with
		 /// the buyer address fields, so changing an address field leaves it as it was.
		 /// </summary>
		 public string AddressMD5
		 {			
			get { return _AddressMD5; }			
			set
			{
			    _AddressMD5 = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("AddressMD5"));
			}			 
		 }
		 public string RegionID
		 {			
			get { return _RegionID; }			
			set
			{
			    _RegionID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("RegionID"));
			}			 
		 }
		 public double Weight
		 {			
			get { return _Weight; }			
			set
			{
			    _Weight = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("Weight"));
			}			 
		 }
		 public string Size
		 {			
			get { return _Size; }			
			set
			{
			    _Size = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("Size"));
			}			 
		 }
		 public string SellerMemo
		 {			
			get { return _SellerMemo; }			
			set
			{
			    _SellerMemo = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SellerMemo"));
			}			 
		 }
		 public int SellerMemoFlag
		 {			
			get { return _SellerMemoFlag; }			
			set
			{
			    _SellerMemoFlag = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SellerMemoFlag"));
			}			 
		 }
		 public int InvoiceTitleType
		 {			
			get { return _InvoiceTitleType; }			
			set
			{
			    _InvoiceTitleType = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("InvoiceTitleType"));
			}			 
		 }
		 public string InvoiceTitle
		 {			
			get { return _InvoiceTitle; }			
			set
			{
			    _InvoiceTitle = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("InvoiceTitle"));
			}			 
		 }
		 public int InvoiceType
		 {			
			get { return _InvoiceType; }			
			set
			{
			    _InvoiceType = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("InvoiceType"));
			}			 
		 }
		 public string InvoiceContent
		 {			
			get { return _InvoiceContent; }			
			set
			{
			    _InvoiceContent = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("InvoiceContent"));
			}			 
		 }
		 /// <summary>
		 /// TotalFee, Postage, the discounts and ActualPayment are independent. Setting one does
		 /// not recalculate another. For example, raising TotalFee from 100 to 120 leaves
		 /// ActualPayment at whatever it held before.
		 /// </summary>
		 public int TotalFee
		 {			
			get { return _TotalFee; }			
			set
			{
			    _TotalFee = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("TotalFee"));
			}			 
		 }
		 public int Postage
		 {			
			get { return _Postage; }			
			set
			{
			    _Postage = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("Postage"));
			}			 
		 }
		 public int HasShipInsurance
		 {			
			get { return _HasShipInsurance; }			
			set
			{
			    _HasShipInsurance = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("HasShipInsurance"));
			}			 
		 }
		 public int ShipCharge
		 {			
			get { return _ShipCharge; }			
			set
			{
			    _ShipCharge = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ShipCharge"));
			}			 
		 }
		 public string ShipInsuranceType
		 {			
			get { return _ShipInsuranceType; }			
			set
			{
			    _ShipInsuranceType = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ShipInsuranceType"));
			}			 
		 }
		 public string ShipPayNumber
		 {			
			get { return _ShipPayNumber; }			
			set
			{
			    _ShipPayNumber = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ShipPayNumber"));
			}			 
		 }
		 public int AutoDiscountFee
		 {			
			get { return _AutoDiscountFee; }			
			set
			{
			    _AutoDiscountFee = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("AutoDiscountFee"));
			}			 
		 }
		 public int SellerAdjustFee
		 {			
			get { return _SellerAdjustFee; }			
			set
			{
			    _SellerAdjustFee = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SellerAdjustFee"));
			}			 
		 }
		 public int UseIntegral
		 {			
			get { return _UseIntegral; }			
			set
			{
			    _UseIntegral = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("UseIntegral"));
			}			 
		 }
		 public string BuyerPayAccount
		 {			
			get { return _BuyerPayAccount; }			
			set
			{
			    _BuyerPayAccount = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BuyerPayAccount"));
			}			 
		 }
		 public string SellerPayAccount
		 {			
			get { return _SellerPayAccount; }			
			set
			{
			    _SellerPayAccount = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("SellerPayAccount"));
			}			 
		 }
		 public string PayNumber
		 {			
			get { return _PayNumber; }			
			set
			{
			    _PayNumber = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("PayNumber"));
			}			 
		 }
		 /// <summary>
		 /// The event fires after the store even when the value is unchanged, like every other
		 /// property. A listener that recalculates on ActualPayment will run on every assignment.
		 /// </summary>
		 public int ActualPayment
		 {			
			get { return _ActualPayment; }			
			set
			{
			    _ActualPayment = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ActualPayment"));
			}			 
		 }
		 public int CreditCardPayment
		 {			
			get { return _CreditCardPayment; }			
			set
			{
			    _CreditCardPayment = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("CreditCardPayment"));
			}			 
		 }
		 public int GetIntegral
		 {			
			get { return _GetIntegral; }			
			set
			{
			    _GetIntegral = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("GetIntegral"));
			}			 
		 }
		 public int Commission
		 {			
			get { return _Commission; }			
			set
			{
			    _Commission = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("Commission"));
			}			 
		 }
		 public int Refund
		 {			
			get { return _Refund; }			
			set
			{
			    _Refund = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("Refund"));
			}			 
		 }
		 public int CurrentRecvFee
		 {			
			get { return _CurrentRecvFee; }			
			set
			{
			    _CurrentRecvFee = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("CurrentRecvFee"));
			}			 
		 }
		 public int UsedIntegral
		 {			
			get { return _UsedIntegral; }			
			set
			{
			    _UsedIntegral = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("UsedIntegral"));
			}			 
		 }
		 /// <summary>
		 /// Setting BossID only stores the number and notifies. Nothing here relates it to StoreID,
		 /// MallID or SellerNick.
		 /// </summary>
		 public long BossID
		 {			
			get { return _BossID; }			
			set
			{
			    _BossID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("BossID"));
			}			 
		 }
		 public long ID
		 {			
			get { return _ID; }			
			set
			{
			    _ID = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("ID"));
			}			 
		 }
		 public System.DateTime LastOperateTime
		 {			
			get { return _LastOperateTime; }			
			set
			{
			    _LastOperateTime = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("LastOperateTime"));
			}			 
		 }
		 /// <summary>
		 /// IsDelete is an int, not a bool, and the setter stores any value. Only code outside this
		 /// class gives meaning to particular numbers; this class simply carries the value through
		 /// copies and conversions.
		 /// </summary>
		 public int IsDelete
		 {			
			get { return _IsDelete; }			
			set
			{
			    _IsDelete = value; if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs("IsDelete"));
			}			 
		 }
               	  
		 /// <summary>
		 /// 克隆
		 /// </summary>
		 public object Clone()
		 {
		 	// The new instance has no subscribers yet, so the 67 setter calls below raise no
		 	// events. The PropertyChanged handlers of this object are not carried over to the
		 	// clone.
		 	TradeInfoVm obj = new TradeInfoVm();
		 	// This is a shallow copy: the clone and the original share one list object. Editing
		 	// items through either one shows in both. Assigning a new list to the clone leaves the
		 	// original's list in place.
		 	obj.itemList = this.itemList; 
		 	// Strings are copied as references, and int, long, double and DateTime values are
		 	// copied by value. After this point, assigning to a scalar property of the clone
		 	// cannot change the original.
		 	obj.JdpModified = this.JdpModified; 
		 	obj.TopModified = this.TopModified; 
		 	obj.SellerNick = this.SellerNick; 
		 	obj.StoreID = this.StoreID; 
		 	obj.MallID = this.MallID; 
		 	obj.OriginalTradeID = this.OriginalTradeID; 
		 	obj.InternalSource = this.InternalSource; 
		 	obj.TradeType = this.TradeType; 
		 	obj.TradeStatus = this.TradeStatus; 
		 	obj.RefundStatus = this.RefundStatus; 
		 	obj.GetTime = this.GetTime; 
		 	obj.CreateTime = this.CreateTime; 
		 	obj.ModifyTime = this.ModifyTime; 
		 	obj.ConsignTime = this.ConsignTime; 
		 	obj.SignTime = this.SignTime; 
		 	obj.PayTime = this.PayTime; 
		 	obj.FinishTime = this.FinishTime; 
		 	obj.SnapshotURL = this.SnapshotURL; 
		 	obj.IsBuyerComment = this.IsBuyerComment; 
		 	obj.IsSellerComment = this.IsSellerComment; 
		 	obj.BuyerEmail = this.BuyerEmail; 
		 	obj.BuyerMessage = this.BuyerMessage; 
		 	obj.BuyerNickname = this.BuyerNickname; 
		 	obj.BuyerName = this.BuyerName; 
		 	obj.BuyerPhoneNumber = this.BuyerPhoneNumber; 
		 	obj.BuyerMobile = this.BuyerMobile; 
		 	obj.BuyerCountry = this.BuyerCountry; 
		 	obj.BuyerProvince = this.BuyerProvince; 
		 	obj.BuyerCity = this.BuyerCity; 
		 	obj.BuyerArea = this.BuyerArea; 
		 	obj.BuyerStreet = this.BuyerStreet; 
		 	obj.BuyerAddress = this.BuyerAddress; 
		 	obj.BuyerZipCode = this.BuyerZipCode; 
		 	obj.AddressMD5 = this.AddressMD5; 
		 	obj.RegionID = this.RegionID; 
		 	obj.Weight = this.Weight; 
		 	obj.Size = this.Size; 
		 	obj.SellerMemo = this.SellerMemo; 
		 	obj.SellerMemoFlag = this.SellerMemoFlag; 
		 	obj.InvoiceTitleType = this.InvoiceTitleType; 
		 	obj.InvoiceTitle = this.InvoiceTitle; 
		 	obj.InvoiceType = this.InvoiceType; 
		 	obj.InvoiceContent = this.InvoiceContent; 
		 	obj.TotalFee = this.TotalFee; 
		 	obj.Postage = this.Postage; 
		 	obj.HasShipInsurance = this.HasShipInsurance; 
		 	obj.ShipCharge = this.ShipCharge; 
		 	obj.ShipInsuranceType = this.ShipInsuranceType; 
		 	obj.ShipPayNumber = this.ShipPayNumber; 
		 	obj.AutoDiscountFee = this.AutoDiscountFee; 
		 	obj.SellerAdjustFee = this.SellerAdjustFee; 
		 	obj.UseIntegral = this.UseIntegral; 
		 	obj.BuyerPayAccount = this.BuyerPayAccount; 
		 	obj.SellerPayAccount = this.SellerPayAccount; 
		 	obj.PayNumber = this.PayNumber; 
		 	obj.ActualPayment = this.ActualPayment; 
		 	obj.CreditCardPayment = this.CreditCardPayment; 
		 	obj.GetIntegral = this.GetIntegral; 
		 	obj.Commission = this.Commission; 
		 	obj.Refund = this.Refund; 
		 	obj.CurrentRecvFee = this.CurrentRecvFee; 
		 	obj.UsedIntegral = this.UsedIntegral; 
		 	obj.BossID = this.BossID; 
		 	obj.ID = this.ID; 
		 	obj.LastOperateTime = this.LastOperateTime; 
		 	obj.IsDelete = this.IsDelete; 
		 	// Returns object to satisfy ICloneable, so callers must cast the result back to
		 	// TradeInfoVm. The cast cannot fail, because the instance is always built as a
		 	// TradeInfoVm.
		 	return obj;
		 }
       	  
		 /// <summary>
		 /// 隐式转换
		 /// </summary>
		 public static implicit operator TradeInfoVm(PriteLio.DbModel.TradeInfo val)
		 {
		 	// A null TradeInfo converts to a null view model, not to an empty one. Code that
		 	// assigns a possibly null database object through this operator must still check the
		 	// result for null.
		 	if (val == null) return null;
		 	// The new object has no subscribers, so filling it raises no events. Any listeners
		 	// attach only after the operator returns.
		 	TradeInfoVm obj = new TradeInfoVm();
		 	// Unlike Clone, the item list passes through ListHelper.ToList here, turning the
		 	// database model's item list into the view model's list type. Whether a null list
		 	// comes back as null or as an empty list is decided there.
		 	obj.itemList = ListHelper.ToList(val.itemList); 
		 	// Every remaining field is copied from the property with the same name, one to one,
		 	// with no conversion. A field added to TradeInfo but left out here comes back as its
		 	// type's default.
		 	obj.JdpModified = val.JdpModified; 
		 	obj.TopModified = val.TopModified; 
		 	obj.SellerNick = val.SellerNick; 
		 	obj.StoreID = val.StoreID; 
		 	obj.MallID = val.MallID; 
		 	obj.OriginalTradeID = val.OriginalTradeID; 
		 	obj.InternalSource = val.InternalSource; 
		 	obj.TradeType = val.TradeType; 
		 	obj.TradeStatus = val.TradeStatus; 
		 	obj.RefundStatus = val.RefundStatus; 
		 	obj.GetTime = val.GetTime; 
		 	obj.CreateTime = val.CreateTime; 
		 	obj.ModifyTime = val.ModifyTime; 
		 	obj.ConsignTime = val.ConsignTime; 
		 	obj.SignTime = val.SignTime; 
		 	obj.PayTime = val.PayTime; 
		 	obj.FinishTime = val.FinishTime; 
		 	obj.SnapshotURL = val.SnapshotURL; 
		 	obj.IsBuyerComment = val.IsBuyerComment; 
		 	obj.IsSellerComment = val.IsSellerComment; 
		 	obj.BuyerEmail = val.BuyerEmail; 
		 	obj.BuyerMessage = val.BuyerMessage; 
		 	obj.BuyerNickname = val.BuyerNickname; 
		 	obj.BuyerName = val.BuyerName; 
		 	obj.BuyerPhoneNumber = val.BuyerPhoneNumber; 
		 	obj.BuyerMobile = val.BuyerMobile; 
		 	obj.BuyerCountry = val.BuyerCountry; 
		 	obj.BuyerProvince = val.BuyerProvince; 
		 	obj.BuyerCity = val.BuyerCity; 
		 	obj.BuyerArea = val.BuyerArea; 
		 	obj.BuyerStreet = val.BuyerStreet; 
		 	obj.BuyerAddress = val.BuyerAddress; 
		 	obj.BuyerZipCode = val.BuyerZipCode; 
		 	obj.AddressMD5 = val.AddressMD5; 
		 	obj.RegionID = val.RegionID; 
		 	obj.Weight = val.Weight; 
		 	obj.Size = val.Size; 
		 	obj.SellerMemo = val.SellerMemo; 
		 	obj.SellerMemoFlag = val.SellerMemoFlag; 
		 	obj.InvoiceTitleType = val.InvoiceTitleType; 
		 	obj.InvoiceTitle = val.InvoiceTitle; 
		 	obj.InvoiceType = val.InvoiceType; 
		 	obj.InvoiceContent = val.InvoiceContent; 
		 	obj.TotalFee = val.TotalFee; 
		 	obj.Postage = val.Postage; 
		 	obj.HasShipInsurance = val.HasShipInsurance; 
		 	obj.ShipCharge = val.ShipCharge; 
		 	obj.ShipInsuranceType = val.ShipInsuranceType; 
		 	obj.ShipPayNumber = val.ShipPayNumber; 
		 	obj.AutoDiscountFee = val.AutoDiscountFee; 
		 	obj.SellerAdjustFee = val.SellerAdjustFee; 
		 	obj.UseIntegral = val.UseIntegral; 
		 	obj.BuyerPayAccount = val.BuyerPayAccount; 
		 	obj.SellerPayAccount = val.SellerPayAccount; 
		 	obj.PayNumber = val.PayNumber; 
		 	obj.ActualPayment = val.ActualPayment; 
		 	obj.CreditCardPayment = val.CreditCardPayment; 
		 	obj.GetIntegral = val.GetIntegral; 
		 	obj.Commission = val.Commission; 
		 	obj.Refund = val.Refund; 
		 	obj.CurrentRecvFee = val.CurrentRecvFee; 
		 	obj.UsedIntegral = val.UsedIntegral; 
		 	obj.BossID = val.BossID; 
		 	obj.ID = val.ID; 
		 	obj.LastOperateTime = val.LastOperateTime; 
		 	obj.IsDelete = val.IsDelete; 
		 	// The returned object shares no list reference with val unless ListHelper.ToList
		 	// returns its input unchanged. The scalar values are independent copies.
		 	return obj;
		 }	 
		 
		 /// <summary>
		 /// 隐式转换
		 /// </summary>
		 public static implicit operator PriteLio.DbModel.TradeInfo(TradeInfoVm val)
		 {
		 	// The same null rule applies in this direction: a null view model becomes a null
		 	// TradeInfo.
		 	if (val == null) return null;
		 	PriteLio.DbModel.TradeInfo obj = new PriteLio.DbModel.TradeInfo();
		 	// ListHelper.ToList is called with the view model's list here, so this overload maps
		 	// items back to the database model's type. Any items the helper leaves out are not
		 	// written back.
		 	obj.itemList = ListHelper.ToList(val.itemList); 
		 	// These assignments mirror the other operator field for field. For example, a
		 	// TradeInfo converted to a view model and back carries the same TradeStatus, TotalFee
		 	// and times, as long as both lists of assignments stay in step.
		 	obj.JdpModified = val.JdpModified; 
		 	obj.TopModified = val.TopModified; 
		 	obj.SellerNick = val.SellerNick; 
		 	obj.StoreID = val.StoreID; 
		 	obj.MallID = val.MallID; 
		 	obj.OriginalTradeID = val.OriginalTradeID; 
		 	obj.InternalSource = val.InternalSource; 
		 	obj.TradeType = val.TradeType; 
		 	obj.TradeStatus = val.TradeStatus; 
		 	obj.RefundStatus = val.RefundStatus; 
		 	obj.GetTime = val.GetTime; 
		 	obj.CreateTime = val.CreateTime; 
		 	obj.ModifyTime = val.ModifyTime; 
		 	obj.ConsignTime = val.ConsignTime; 
		 	obj.SignTime = val.SignTime; 
		 	obj.PayTime = val.PayTime; 
		 	obj.FinishTime = val.FinishTime; 
		 	obj.SnapshotURL = val.SnapshotURL; 
		 	obj.IsBuyerComment = val.IsBuyerComment; 
		 	obj.IsSellerComment = val.IsSellerComment; 
		 	obj.BuyerEmail = val.BuyerEmail; 
		 	obj.BuyerMessage = val.BuyerMessage; 
		 	obj.BuyerNickname = val.BuyerNickname; 
		 	obj.BuyerName = val.BuyerName; 
		 	obj.BuyerPhoneNumber = val.BuyerPhoneNumber; 
		 	obj.BuyerMobile = val.BuyerMobile; 
		 	obj.BuyerCountry = val.BuyerCountry; 
		 	obj.BuyerProvince = val.BuyerProvince; 
		 	obj.BuyerCity = val.BuyerCity; 
		 	obj.BuyerArea = val.BuyerArea; 
		 	obj.BuyerStreet = val.BuyerStreet; 
		 	obj.BuyerAddress = val.BuyerAddress; 
		 	obj.BuyerZipCode = val.BuyerZipCode; 
		 	obj.AddressMD5 = val.AddressMD5; 
		 	obj.RegionID = val.RegionID; 
		 	obj.Weight = val.Weight; 
		 	obj.Size = val.Size; 
		 	obj.SellerMemo = val.SellerMemo; 
		 	obj.SellerMemoFlag = val.SellerMemoFlag; 
		 	obj.InvoiceTitleType = val.InvoiceTitleType; 
		 	obj.InvoiceTitle = val.InvoiceTitle; 
		 	obj.InvoiceType = val.InvoiceType; 
		 	obj.InvoiceContent = val.InvoiceContent; 
		 	obj.TotalFee = val.TotalFee; 
		 	obj.Postage = val.Postage; 
		 	obj.HasShipInsurance = val.HasShipInsurance; 
		 	obj.ShipCharge = val.ShipCharge; 
		 	obj.ShipInsuranceType = val.ShipInsuranceType; 
		 	obj.ShipPayNumber = val.ShipPayNumber; 
		 	obj.AutoDiscountFee = val.AutoDiscountFee; 
		 	obj.SellerAdjustFee = val.SellerAdjustFee; 
		 	obj.UseIntegral = val.UseIntegral; 
		 	obj.BuyerPayAccount = val.BuyerPayAccount; 
		 	obj.SellerPayAccount = val.SellerPayAccount; 
		 	obj.PayNumber = val.PayNumber; 
		 	obj.ActualPayment = val.ActualPayment; 
		 	obj.CreditCardPayment = val.CreditCardPayment; 
		 	obj.GetIntegral = val.GetIntegral; 
		 	obj.Commission = val.Commission; 
		 	obj.Refund = val.Refund; 
		 	obj.CurrentRecvFee = val.CurrentRecvFee; 
		 	obj.UsedIntegral = val.UsedIntegral; 
		 	obj.BossID = val.BossID; 
		 	obj.ID = val.ID; 
		 	obj.LastOperateTime = val.LastOperateTime; 
		 	obj.IsDelete = val.IsDelete; 
		 	// No event is raised in this direction, because the result is a TradeInfo, not this
		 	// class. PropertyChanged listeners on val are not called.
		 	return obj;
		 }	 
		 
		 /// <summary>
		 /// 用另一个对象的值覆盖自身的.
		 /// </summary>
		 public void CopyFrom(TradeInfoVm val)	 
		 {
		 	// A null argument leaves this object unchanged and raises no events.
		 	if (val == null) return;
		 	// Assigning through the setters raises one PropertyChanged per property, 67 in all, in
		 	// declaration order, even for values that are already equal. For example,
		 	// a.CopyFrom(a) changes nothing but still raises 67 events. The item list is shared by
		 	// reference afterwards.
		 	itemList = val.itemList;
		 	// Handlers run synchronously inside each setter, so they see a half-copied object.
		 	// When the itemList handler runs, JdpModified and every later property still hold
		 	// their old values.
		 	JdpModified = val.JdpModified;
		 	TopModified = val.TopModified;
		 	SellerNick = val.SellerNick;
		 	StoreID = val.StoreID;
		 	MallID = val.MallID;
		 	OriginalTradeID = val.OriginalTradeID;
		 	InternalSource = val.InternalSource;
		 	TradeType = val.TradeType;
		 	TradeStatus = val.TradeStatus;
		 	RefundStatus = val.RefundStatus;
		 	GetTime = val.GetTime;
		 	CreateTime = val.CreateTime;
		 	ModifyTime = val.ModifyTime;
		 	ConsignTime = val.ConsignTime;
		 	SignTime = val.SignTime;
		 	PayTime = val.PayTime;
		 	FinishTime = val.FinishTime;
		 	SnapshotURL = val.SnapshotURL;
		 	IsBuyerComment = val.IsBuyerComment;
		 	IsSellerComment = val.IsSellerComment;
		 	BuyerEmail = val.BuyerEmail;
		 	BuyerMessage = val.BuyerMessage;
		 	BuyerNickname = val.BuyerNickname;
		 	BuyerName = val.BuyerName;
		 	BuyerPhoneNumber = val.BuyerPhoneNumber;
		 	BuyerMobile = val.BuyerMobile;
		 	BuyerCountry = val.BuyerCountry;
		 	BuyerProvince = val.BuyerProvince;
		 	BuyerCity = val.BuyerCity;
		 	BuyerArea = val.BuyerArea;
		 	BuyerStreet = val.BuyerStreet;
		 	BuyerAddress = val.BuyerAddress;
		 	BuyerZipCode = val.BuyerZipCode;
		 	AddressMD5 = val.AddressMD5;
		 	RegionID = val.RegionID;
		 	Weight = val.Weight;
		 	Size = val.Size;
		 	SellerMemo = val.SellerMemo;
		 	SellerMemoFlag = val.SellerMemoFlag;
		 	InvoiceTitleType = val.InvoiceTitleType;
		 	InvoiceTitle = val.InvoiceTitle;
		 	InvoiceType = val.InvoiceType;
		 	InvoiceContent = val.InvoiceContent;
		 	TotalFee = val.TotalFee;
		 	Postage = val.Postage;
		 	HasShipInsurance = val.HasShipInsurance;
		 	ShipCharge = val.ShipCharge;
		 	ShipInsuranceType = val.ShipInsuranceType;
		 	ShipPayNumber = val.ShipPayNumber;
		 	AutoDiscountFee = val.AutoDiscountFee;
		 	SellerAdjustFee = val.SellerAdjustFee;
		 	UseIntegral = val.UseIntegral;
		 	BuyerPayAccount = val.BuyerPayAccount;
		 	SellerPayAccount = val.SellerPayAccount;
		 	PayNumber = val.PayNumber;
		 	ActualPayment = val.ActualPayment;
		 	CreditCardPayment = val.CreditCardPayment;
		 	GetIntegral = val.GetIntegral;
		 	Commission = val.Commission;
		 	Refund = val.Refund;
		 	CurrentRecvFee = val.CurrentRecvFee;
		 	UsedIntegral = val.UsedIntegral;
		 	BossID = val.BossID;
		 	ID = val.ID;
		 	LastOperateTime = val.LastOperateTime;
		 	// IsDelete is the last property assigned, so its event is the only one raised after
		 	// all values are in place. A listener that needs the whole record consistent can treat
		 	// it as the end of the copy.
		 	IsDelete = val.IsDelete;
		 }	   
	}
}
