/*
 * Two serializable data shapes without logic: one carries the bossId, storeId and terraceType of
 * an address query, the other holds one returned contact address as public fields with three
 * default flags and a modify date.
 */
using System;
using PriteLio;

namespace PriteLio.Service.Store
{
    [Serializable]
    public class SellerAddrQueryAdaptorData
    {
        public long bossId { get; set; }

        public long storeId { get; set; }

        public long terraceType { get; set; }
    }

    [Serializable]
    public class AddrSelectResponseAdaptorData
    {
        public long contactId;

        public string contactName;

        public string addr;

        public bool cancelDef;

        public string city;

        public string country;

        public bool getDef;

        public string memo;

        public string mobilePhone;

        public string phone;

        public string province;

        public string sellerCompany;

        public string zipCode;

        public long areaId;

        public bool sendDef;

        public DateTime modifyDate;
    }
}
