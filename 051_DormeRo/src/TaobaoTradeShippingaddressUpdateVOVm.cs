/*
 * Holds the fields of a Taobao trade shipping-address update (identifiers, receiver name, contact
 * numbers, address parts and order number) as a bindable view model. Every property setter stores
 * the value and then raises PropertyChanged with the property's name, even when the new value
 * equals the old one. Clone and CopyFrom copy all twelve properties through those setters. The two
 * implicit operators convert field by field to and from TaobaoTradeShippingaddressUpdateVO,
 * mapping null to null, which is what the list casts in ListHelper rely on for this kind of
 * pairing.
 */
using Model.Adapter.Taobao;
using System;
using System.ComponentModel;

namespace DormeRo
{

    /// <summary>
    /// Bindable counterpart of TaobaoTradeShippingaddressUpdateVO; it adds change notification and
    /// copying but no validation of the address or contact fields.
    /// </summary>
    public class TaobaoTradeShippingaddressUpdateVOVm: INotifyPropertyChanged,ICloneable
    {
        
        /// <summary>
        /// Stays null until a listener subscribes, which is why each setter invokes it with the
        /// null-conditional operator; handlers run synchronously on the thread that sets the
        /// property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// ID

        /// </summary>

        private  long  _bossId;
        public long bossId
        {
            set
            {
                this._bossId = value;
                // The name string must match the property name exactly, or bound views will not
                // refresh; renaming the property requires renaming this string too.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("bossId"));
            }
            get{ return _bossId;}
        }

        /// <summary>
        /// 店铺平台ID

        /// </summary>

        private  long  _terraceParam;
        public long terraceParam
        {
            set
            {
                this._terraceParam = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("terraceParam"));
            }
            get{ return _terraceParam;}
        }

        /// <summary>
        /// Unlike its neighbours this property has no description, but it behaves the same: the
        /// setter stores and notifies without any range check.
        /// </summary>
        private  long  _storeId;
        public long storeId
        {
            set
            {
                this._storeId = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("storeId"));
            }
            get{ return _storeId;}
        }

        /// <summary>
        /// 收货地址详细地址（不包含省市区街道信息）

        /// </summary>

        private  string  _receiverAddress;
        public string receiverAddress
        {
            set
            {
                this._receiverAddress = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverAddress"));
            }
            get{ return _receiverAddress;}
        }

        /// <summary>
        /// 收货地址市


        /// </summary>

        private  string  _receiverCity;
        public string receiverCity
        {
            set
            {
                this._receiverCity = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverCity"));
            }
            get{ return _receiverCity;}
        }

        /// <summary>
        /// 收货地址区

        /// </summary>

        private  string  _receiverDistrict;
        public string receiverDistrict
        {
            set
            {
                this._receiverDistrict = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverDistrict"));
            }
            get{ return _receiverDistrict;}
        }

        /// <summary>
        /// 手机（和固话电话2个中必填一个）

        /// </summary>

        private  string  _receiverMobile;
        /// <summary>
        /// The setter does not enforce that either the mobile or the phone number is filled in; any
        /// such check has to happen where the request is built or sent.
        /// </summary>
        public string receiverMobile
        {
            set
            {
                this._receiverMobile = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverMobile"));
            }
            get{ return _receiverMobile;}
        }

        /// <summary>
        /// 收货人姓名

        /// </summary>

        private  string  _receiverName;
        public string receiverName
        {
            set
            {
                this._receiverName = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverName"));
            }
            get{ return _receiverName;}
        }

        /// <summary>
        /// 电话（和手机手机2个中必填一个，例如：)

        /// </summary>

        private  string  _receiverPhone;
        public string receiverPhone
        {
            set
            {
                this._receiverPhone = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverPhone"));
            }
            get{ return _receiverPhone;}
        }

        /// <summary>
        /// 收货地址省

        /// </summary>

        private  string  _receiverState;
        public string receiverState
        {
            set
            {
                this._receiverState = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverState"));
            }
            get{ return _receiverState;}
        }

        /// <summary>
        /// 收货地址邮编

        /// </summary>

        private  string  _receiverZip;
        public string receiverZip
        {
            set
            {
                this._receiverZip = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("receiverZip"));
            }
            get{ return _receiverZip;}
        }

        /// <summary>
        /// 订单编号

        /// </summary>

        private  long  _tid;
        /// <summary>
        /// Held as a long like the other identifiers, so the default instance carries 0 here until
        /// a value is assigned.
        /// </summary>
        public long tid
        {
            set
            {
                this._tid = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("tid"));
            }
            get{ return _tid;}
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy is built through the setters, but it has no subscribers yet, so those
            // assignments raise no visible events; the source's PropertyChanged handlers are not
            // carried over.
            var val = new TaobaoTradeShippingaddressUpdateVOVm();
            val.bossId = bossId;
            val.terraceParam = terraceParam;
            val.storeId = storeId;
            // Strings are immutable, so sharing the same references still gives a copy that is
            // independent of later changes to this instance.
            val.receiverAddress = receiverAddress;
            val.receiverCity = receiverCity;
            val.receiverDistrict = receiverDistrict;
            val.receiverMobile = receiverMobile;
            val.receiverName = receiverName;
            val.receiverPhone = receiverPhone;
            val.receiverState = receiverState;
            val.receiverZip = receiverZip;
            val.tid = tid;
            return val;
        }
        /// <summary>
        /// Returns null for null, so a cast in a list conversion turns a null element into a null
        /// entry instead of failing.
        /// </summary>
        public static implicit operator TaobaoTradeShippingaddressUpdateVOVm(TaobaoTradeShippingaddressUpdateVO val)
        {
            if (val == null) return null;
            var vm = new TaobaoTradeShippingaddressUpdateVOVm();
            vm.bossId = val.bossId;
            vm.terraceParam = val.terraceParam;
            vm.storeId = val.storeId;
            vm.receiverAddress = val.receiverAddress;
            vm.receiverCity = val.receiverCity;
            vm.receiverDistrict = val.receiverDistrict;
            vm.receiverMobile = val.receiverMobile;
            vm.receiverName = val.receiverName;
            vm.receiverPhone = val.receiverPhone;
            vm.receiverState = val.receiverState;
            vm.receiverZip = val.receiverZip;
            vm.tid = val.tid;
            return vm;
        }

        /// <summary>
        /// Reverse mapping with the same twelve properties in the same order; a property added to
        /// one class but not listed here is silently dropped in the conversion.
        /// </summary>
        public static implicit operator TaobaoTradeShippingaddressUpdateVO(TaobaoTradeShippingaddressUpdateVOVm val)
        {
            if (val == null) return null;
            var dbVal = new TaobaoTradeShippingaddressUpdateVO();
            dbVal.bossId = val.bossId;
            dbVal.terraceParam = val.terraceParam;
            dbVal.storeId = val.storeId;
            dbVal.receiverAddress = val.receiverAddress;
            dbVal.receiverCity = val.receiverCity;
            dbVal.receiverDistrict = val.receiverDistrict;
            dbVal.receiverMobile = val.receiverMobile;
            dbVal.receiverName = val.receiverName;
            dbVal.receiverPhone = val.receiverPhone;
            dbVal.receiverState = val.receiverState;
            dbVal.receiverZip = val.receiverZip;
            dbVal.tid = val.tid;
            return dbVal;
        }
        /// <summary>
        /// Overwrites this instance in place instead of replacing it, so existing bindings keep
        /// pointing at the same object.
        /// </summary>
        public void CopyFrom(TaobaoTradeShippingaddressUpdateVOVm val)
        {
            // A null source leaves every property unchanged and raises no events.
            if (val == null) return;
            // Each assignment raises PropertyChanged on this instance, twelve events in the order
            // listed, including properties whose values do not change.
            this.bossId = val.bossId;
            this.terraceParam = val.terraceParam;
            this.storeId = val.storeId;
            this.receiverAddress = val.receiverAddress;
            this.receiverCity = val.receiverCity;
            this.receiverDistrict = val.receiverDistrict;
            this.receiverMobile = val.receiverMobile;
            this.receiverName = val.receiverName;
            this.receiverPhone = val.receiverPhone;
            this.receiverState = val.receiverState;
            this.receiverZip = val.receiverZip;
            this.tid = val.tid;
        }

        /// <summary>
        /// Leaves every long at 0 and every string at null; Clone and the conversion operator start
        /// from this state before filling properties in.
        /// </summary>
        public  TaobaoTradeShippingaddressUpdateVOVm(){}
    }
}
