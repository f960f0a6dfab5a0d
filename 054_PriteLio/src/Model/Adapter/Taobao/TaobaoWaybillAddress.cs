/*
 * Carries one waybill address as plain mutable properties: text parts (detail, format, province,
 * city, area, town), their numeric codes, a division ID and an address ID. Each property reads and
 * writes its own private field with no checks, so values pass through unchanged in both
 * directions.
 */
using System;

namespace Model.Adapter.Taobao
{
    /// <summary>
    /// Marked serializable so runtime serializers that honour this attribute accept instances of
    /// the class.
    /// </summary>
    [Serializable]
    public class TaobaoWaybillAddress
    {
        private string _addressDetail = null;
        public string addressDetail
        {
            get { return this._addressDetail; }
            set { this._addressDetail = value; }
        }
        
        private string _addressFormat = null;
        public string addressFormat
        {
            get { return this._addressFormat; }
            set { this._addressFormat = value; }
        }
        
        private string _area = null;
        public string area
        {
            get { return this._area; }
            set { this._area = value; }
        }

        /// <summary>
        /// The numeric codes and IDs default to 0L, so a value that was never set cannot be told
        /// apart from an explicit zero; the text fields default to null instead.
        /// </summary>
        private long _areaCode = 0L;
        public long areaCode
        {
            get { return this._areaCode; }
            set { this._areaCode = value; }
        }

        private string _city = null;
        public string city
        {
            get { return this._city; }
            set { this._city = value; }
        }

        private long _cityCode = 0L;
        public long cityCode
        {
            get { return this._cityCode; }
            set { this._cityCode = value; }
        }

        private long _divisionId = 0L;
        public long divisionId
        {
            get { return this._divisionId; }
            set { this._divisionId = value; }
        }

        private string _province = null;
        public string province
        {
            get { return this._province; }
            set { this._province = value; }
        }

        private long _provinceCode = 0L;
        public long provinceCode
        {
            get { return this._provinceCode; }
            set { this._provinceCode = value; }
        }
        
        private string _town = null;
        public string town
        {
            get { return this._town; }
            set { this._town = value; }
        }

        private long _townCode = 0L;
        public long townCode
        {
            get { return this._townCode; }
            set { this._townCode = value; }
        }

        private long _waybillAddressId = 0L;
        public long waybillAddressId
        {
            get { return this._waybillAddressId; }
            set { this._waybillAddressId = value; }
        }
    }
}
