/*
 * Plain data carriers for commodity and SKU records: one class pairs each list with a has-record
 * flag and an end time, the other groups one CommodityData with its SKUData list.
 */
using System;
using System.Collections.Generic;
using PriteLio;
using PriteLio.Service.Commodity;

namespace PriteLio.Service.Commodity
{
    public class CommodityAndSKUDatas
    {
        public List<CommodityData> CommodityDatas {
            get; set;
        }

        public bool HasCommodityRecord {
            get; set;
        }

        public DateTime CommodityEndTime {
            get; set;
        }

        public List<SKUData> SKUDatas {
            get; set;
        }

        public bool HasSkuRecord {
            get; set;
        }

        public DateTime SkuEndTime {
            get; set;
        }
    }

    public class CommodityDatas
    {
        public CommodityData data {
            get; set;
        }

        public List<SKUData> SKUDatas {
            get; set;
        }
    }
}
