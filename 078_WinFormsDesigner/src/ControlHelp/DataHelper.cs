/*
 * Builds the data behind a report template, in two modes: fixed sample values for design-time
 * preview, or values taken from a real order and its line items. SetDefaultOrderData and
 * SetDefaultProductData fill a DataRow by matching each column name against a switch. SetRealData
 * works from the order, its items and lookups through OtherDataInfos.Instance. It produces a
 * name-to-string map of order fields and a name-to-list map of per-item product fields, and stores
 * both in a ReportData. Stored money amounts are divided by MONEY_RATE and formatted to two
 * decimals. TempalteDataSet reads ReportOrders, ReportProducts and ProductNum from that ReportData
 * to build its tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using PriteLio.DbModel;
using WinFormsDesigner.Properties;
using WinFormsDesigner.ServiceControl;


namespace WinFormsDesigner.ControlHelp
{
    /// <summary>
    /// 数据设置
    /// </summary>
    public class DataHelper
    {
        /// <summary>
        /// Divisor that turns stored money amounts into display units, for example a Price of 19950
        /// becomes "199.50" after formatting with "0.00".
        /// </summary>
        private static double MONEY_RATE = 100;
        /// <summary>
        /// 订单默认数据
        /// </summary>
        /// <param name="columns"></param>
        public static void SetDefaultOrderData(DataColumnCollection columns, DataRow row)
        {
            // Only columns whose name matches a case get a value; any other column keeps whatever
            // NewRow gave it.
            foreach (DataColumn dc in columns)
            {
                // String switch compares names exactly and case-sensitively, so a column must be
                // named exactly as a case label to be filled.
                switch (dc.ColumnName)
                {
                    case "PaintMarker":
                        row.SetField(dc.ColumnName, "达尔罕茂明安联合旗");   //行政区域代码
                        break;
                    case "ActualPayment":
                        // Sample money values are written as plain strings and are not scaled by
                        // MONEY_RATE, unlike the amounts built in SetRealData.
                        row.SetField(dc.ColumnName, "12328");//实付
                        break;
                    case "SellerAdjustFee":
                        row.SetField(dc.ColumnName, "100");//卖家修改金额
                        break;
                    case "AutoDiscountFee":
                        row.SetField(dc.ColumnName, "99");//折扣金额
                        break;
                    case "Postage":
                        row.SetField(dc.ColumnName, "69");//邮费
                        break;
                    case "SenderBigArea":
                        row.SetField(dc.ColumnName, "黑龙江省，漠河县，阿木尔林业局");
                        break;
                    case "BuyerBigArea":
                        row.SetField(dc.ColumnName, "内蒙古自治区加格达奇市阿格拉区");
                        break;
                    case "SenderWholeAdress":
                        row.SetField(dc.ColumnName, "黑龙江省,齐齐哈尔市，那然色布斯台音布拉格区，中央大街北路20号，防洪纪念塔对面，一手店楼上");
                        break;
                    case "BuyerWholeAdress":
                        row.SetField(dc.ColumnName, "四川省成都市锦江区锡林郭勒老城区原将军府第旧宅城南付清西路24号向南走500米,益州大道南段,七天连锁对面，");
                        break;
                    case "ReceiverAddress":
                        row.SetField(dc.ColumnName, "地址是这个 示例省示例市示例开发区示例村示例路与样板街交汇西200米 电话13800000000");
                        break;
                    case "SenderAddress":
                        row.SetField(dc.ColumnName, "示例街道样板大道东段示例制品厂院内（示例小区对面）示例项目部");
                        break;
                    case "SkuCount":                  
                        row.SetField(dc.ColumnName, "980");//sku条目
                        break;
                    case "CurrentDate":
                        // Preview date uses only yyyy-MM-dd, while SetRealData writes the full
                        // date and time for the same key.
                        row.SetField(dc.ColumnName, DateTime.Now.ToString("yyyy-MM-dd"));
                        break;

                    case "SellerNickName":
                        row.SetField(dc.ColumnName, "奔波儿灞牙齿上有海椒皮");
                        break;
                    case "CommodityTotalCount":
                        row.SetField(dc.ColumnName, "9087");
                        break;
                    case "CommodityTotalWeight":
                        row.SetField(dc.ColumnName, "1000");
                        break;
                    case "ExpressCode":
                        // ExpressCode and ExpressCodeBarcode carry the same number, as in
                        // SetRealData where both come from order.ExpressCode, so the printed text
                        // and the barcode agree.
                        row.SetField(dc.ColumnName, "8092754918275509001");
                        break;

                    case "SenderZipCode":
                        row.SetField(dc.ColumnName, "165302");
                        break;
                    case "SenderName":
                        row.SetField(dc.ColumnName, "欧阳某某");
                        break;
                    case "SenderTelephone":
                        row.SetField(dc.ColumnName, "01000000000");
                        break;
                    case "SenderMobile":
                        row.SetField(dc.ColumnName, "13900000000");
                        break;
                    case "CommodityName":
                        row.SetField(dc.ColumnName, "韩国直邮白兔牌HYTONLY-PH美白丸祛斑痘印199粒全身提亮带劲的选择你值得拥有。");
                        break;
                    case "CommodityShortName":
                        row.SetField(dc.ColumnName, "兔牌HYTONLY-PH");
                        break;
                    case "CommodityShopCode":
                        row.SetField(dc.ColumnName, "11011893221000");
                        break;
                    case "CommodityOuterID":
                        row.SetField(dc.ColumnName, "NZ11011893221000");
                        break;
                    case "SKUBarcode":
                        row.SetField(dc.ColumnName, "45432234511893221000");
                        break;
                    case "SKUSpecification":
                        row.SetField(dc.ColumnName, "韩国199粒大瓶，薰衣草升级版HYTONLY-PH祛痘装");
                        break;
                    case "CommodityCount":
                        row.SetField(dc.ColumnName, "999");
                        break;
                    case "BuyerMessage":
                        row.SetField(dc.ColumnName, "请多发点赠品，对了我们这里只有圆通，所以请发圆通，发票抬头请打，示例样板科技有限公司，本人只有周六周日在家可收货， 谢谢！");
                        break;
                    case "BuyerNickName":
                        row.SetField(dc.ColumnName, "天空之城之牙齿上有海椒皮");
                        break;
                    case "EndStation":
                        row.SetField(dc.ColumnName, "呼伦贝尔");
                        break;
                    case "EndStationBarcode":
                        row.SetField(dc.ColumnName, "456786543211119811");
                        break;
                    case "ExpressCodeBarcode":
                        row.SetField(dc.ColumnName, "8092754918275509001");
                        break;
                    case "OrderSerialNumber":
                        row.SetField(dc.ColumnName, "909007861827592555201");
                        break;
                    case "OrderTitle":
                        row.SetField(dc.ColumnName, "普通订单");
                        break;
                    case "ReceiverMoblie":
                        row.SetField(dc.ColumnName, "138476909989");
                        break;
                    case "ReceiverName":
                        row.SetField(dc.ColumnName, "蓝精灵");
                        break;
                    case "ReceiverTelephone":
                        row.SetField(dc.ColumnName, "02800000000");
                        break;
                    case "ReceiverZipCode":
                        row.SetField(dc.ColumnName, "610001");
                        break;
                    case "SelfTwoDimensionCodeLogo":
                        row.SetField(dc.ColumnName, "3456789098");
                        break;
                    case "SellorMemo":
                        row.SetField(dc.ColumnName, "易碎物品，轻拿轻放，给好评返金条一根");
                        break;
                    case "StartStation":
                        row.SetField(dc.ColumnName, "广东韶山");
                        break;
                    case "ShopName":
                        row.SetField(dc.ColumnName, "包大人1991之牙齿上有海椒皮");
                        break;
                    case "BuyerProvince":
                        row.SetField(dc.ColumnName, "四川省");
                        break;
                    case "BuyerCity":
                        row.SetField(dc.ColumnName, "成都市");
                        break;
                    case "BuyerArea":
                        row.SetField(dc.ColumnName, "锦江区");
                        break;
                }
            }
        }
        /// <summary>
        /// 商品默认数据
        /// </summary>
        /// <param name="columns"></param>
        public static void SetDefaultProductData(DataColumnCollection columns, DataRow row, int i)
        {
            // The row index i is mixed into several fields so preview rows differ; for i = 2,
            // SKUBarcode ends in 2, CommodityCount is 2 and CommodityIndex is 3.
            foreach (DataColumn dc in columns)
            {
                switch (dc.ColumnName)
                {
                    case "CommodityName":
                        row.SetField(dc.ColumnName, "韩国直邮白兔牌HYTONLY-PH美白丸祛斑痘印199粒全身提亮带劲的选择你值得拥有" + i + "粉底");
                        break;
                    case "CommodityShortName":
                        row.SetField(dc.ColumnName, i + "兔牌HYTONLY-PH");
                        break;
                    
                    case "CommodityShopCode":
                        row.SetField(dc.ColumnName, "DN11011893221000");
                        break;
                    case "CommodityOuterID":
                        row.SetField(dc.ColumnName, "NZ9909000099");
                        break;
                    case "SKUBarcode":
                        row.SetField(dc.ColumnName, "45432234511893221000" + i);
                        break;
                    case "SKUSpecification":
                        row.SetField(dc.ColumnName, "韩国199粒大瓶，薰衣草升级版HYTONLY-PH祛痘装");
                        break;
                    case "CommodityCount":
                        // CommodityCount is i itself, so the first sample row shows 0.
                        row.SetField(dc.ColumnName, i);
                        break;
                    case "CommodityPrice":
                        row.SetField(dc.ColumnName, "192");
                        break;                   
                    case "CommodityDiscount":
                        row.SetField(dc.ColumnName, "99");
                        break;
                    case "CommodityMoney":
                        row.SetField(dc.ColumnName, "299");
                        break;
                    case "InputStr":
                        row.SetField(dc.ColumnName, "XD21204N" + i);
                        break;
                    case "CommodityUnit":
                        row.SetField(dc.ColumnName, "件");
                        break;
                    case "CommodityIndex":
                        // One-based position, matching the i + 1 numbering in SetRealData.
                        row.SetField(dc.ColumnName, i + 1);
                        break;
                }
            }
        }

        /// <summary>
        /// 设置实际数据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="listdetail"></param>
        public static void SetRealData(TradeFullInfo order,List<TradeItemInfo> listdetail, ReportData reportdata)
        {           
            // Dictionary.Add throws on a repeated key, so each key must be added at most once
            // along every path through this method.
            Dictionary<string, string> orderData = new Dictionary<string, string>();
            Dictionary<string, List<string>> ProductData = new Dictionary<string, List<string>>();
            // With a null order, only the product lists, SellerAdjustFee and CommodityTotalCount
            // are produced; every other order key is absent.
            if (order != null)
            { 
                #region 获取订单的基本信息，这里可能发两次请求
                string paintMarker = string.Empty;
                // For this express type, the lookup runs only when ExpressCode parses as a long; a
                // non-numeric code leaves paintMarker empty and falls through to the general
                // lookups.
                if (order.ExpressType == (int)ExpressType.菜鸟电子面单)
                {
                    long code;
                    if (long.TryParse(order.ExpressCode, out code))
                    {
                        paintMarker = OtherDataInfos.Instance.GetPainMarkerCaiNiao(code);
                    }
                }
                if (order.ExpressType == (int)ExpressType.易通讯RDI面单)
                {
                    paintMarker = OtherDataInfos.Instance.GetPainMarkerForYtoB(order.ID);
                }

                #endregion

                // Fallback chain: first the order's company and region, then company ID 1 with the
                // same region; a value still null is stored as an empty string.
                if (string.IsNullOrEmpty(paintMarker))
                    paintMarker = OtherDataInfos.Instance.GetPainMarker(order.ExpressCompanyID, order.RegionID);
                if (string.IsNullOrEmpty(paintMarker))
                    paintMarker = OtherDataInfos.Instance.GetPainMarker(1, order.RegionID);
                orderData.Add("PaintMarker", paintMarker ?? "");//行政区域代码
                string endstationbarcode = OtherDataInfos.Instance.GetDesCenterCode(order.ExpressCompanyID, order.RegionID);
                orderData.Add("EndStationBarcode", endstationbarcode);//订单到件码                
                orderData.Add("SellorMemo", order.SellerMemo ?? "");
                orderData.Add("SellerNickName", OtherDataInfos.Instance.GetSellerNick(order.StoreID) ?? "");
                orderData.Add("CurrentDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // SkuCount is the number of line items, not the quantity; the summed quantity goes
                // into CommodityTotalCount.
                orderData.Add("SkuCount",listdetail == null ? "0" :listdetail.Count.ToString());
                orderData.Add("OrderTitle", "");
                orderData.Add("ShopName", OtherDataInfos.Instance.GetStoreInfoInfo(order.StoreID) ?? "");
                orderData.Add("OrderSerialNumber", order.OriginalTradeID ?? "");
                orderData.Add("ExpressCode", order.ExpressCode ?? "");
                orderData.Add("SendTime", order.DeliverTime.ToString("yyyy-MM-dd") ?? "");
                // Weight gets a "g" suffix appended, so 1500 becomes "1500g".
                orderData.Add("CommodityTotalWeight", order.Weight + "g");//总重量            
                orderData.Add("ExpressCodeBarcode", order.ExpressCode ?? "");//快递单号条码


                //发件人信息
                AddressInfo address = OtherDataInfos.Instance.GetSenderInfo(order.StoreID);
                // Without a sender address, the five sender fields are set empty, while
                // StartStation, SenderBigArea and SenderWholeAdress are not added at all;
                // TempalteDataSet writes an empty string for keys it does not find.
                if (address!=null)
                {
                    orderData.Add("SenderName", address.ContactName ?? "");
                    orderData.Add("SenderZipCode", address.ZipCode ?? "");
                    orderData.Add("SenderTelephone", address.Telephone ?? "");
                    orderData.Add("SenderMobile", address.Mobile ?? "");
                    orderData.Add("StartStation", address.City ?? "");

                    // Prefix starts with a space. Province and city are appended only when the
                    // street address does not already contain them. Because Contains("") is true,
                    // empty parts are never appended.
                    StringBuilder sb = new StringBuilder(" ");

                    string senderaddress = (address.Address ?? "").Trim();
                    string senderprovince = (address.Province ?? "").Trim();
                    string sendercity = (address.City ?? "").Trim();
                    string senderarea = (address.Area ?? "").Trim();
                    if (!senderaddress.Contains(senderprovince))
                        sb.Append(senderprovince);
                    if (!senderaddress.Contains(sendercity))
                        sb.Append(sendercity);
                    // Area is tested against the prefix built so far, not against the street
                    // address. Example: province "P", city "C", area "A", address "C Rd" gives "
                    // PA", so SenderWholeAdress becomes " PAC Rd".
                    if (!sb.ToString().Contains(senderarea))
                        sb.Append(senderarea);

                    orderData.Add("SenderBigArea", sb.ToString());
                    orderData.Add("SenderWholeAdress", sb.ToString() + senderaddress);
                    orderData.Add("SenderAddress", senderaddress);
                }
                else
                {
                    orderData.Add("SenderName", "");
                    orderData.Add("SenderZipCode", "");
                    orderData.Add("SenderTelephone", "");
                    orderData.Add("SenderMobile", "");
                    orderData.Add("SenderAddress", "");
                }

                //买家信息
                orderData.Add("BuyerNickName",order.BuyerNickname ?? "");
                orderData.Add("BuyerMessage", order.BuyerMessage ?? "");

                orderData.Add("ReceiverName", order.BuyerName ?? "");
                orderData.Add("ReceiverZipCode", order.BuyerZipCode ?? "");
                orderData.Add("ReceiverTelephone", order.BuyerPhoneNumber ?? "");                
                orderData.Add("ReceiverMoblie", order.BuyerMobile ?? "");
                orderData.Add("EndStation", order.BuyerCity ?? "");

                // Buyer parts are always appended, each after a space, even when empty, and two
                // spaces separate them from the street address. Example: "P", "C", "A", "S" with
                // address "R" gives " P C A S  R"; BuyerBigArea leaves out the street.
                StringBuilder sb1 = new StringBuilder();
                string address1 = (order.BuyerAddress ?? "").Trim();
                string province1 = (order.BuyerProvince ?? "").Trim();
                string city1 = (order.BuyerCity ?? "").Trim();
                string area1 = (order.BuyerArea ?? "").Trim();
                string street1 = (order.BuyerStreet ?? "").Trim();

                sb1.Append( " " + province1);
                sb1.Append(" " + city1);
                sb1.Append(" " + area1);
                sb1.Append(" " + street1 + "  ");

                orderData.Add("BuyerBigArea", province1 + " " + city1 + " " + area1);
                orderData.Add("BuyerWholeAdress", sb1.ToString() + address1);
                orderData.Add("ReceiverAddress", address1);
                orderData.Add("BuyerProvince", province1);
                orderData.Add("BuyerCity", city1);
                orderData.Add("BuyerArea", area1);               

            }

            // These totals stay 0 when there are no line items.
            double commoditytotaldiscount = 0;
            double commoditytotalcount = 0;
            double selleradjust = 0;

            //商品明细数据
            if (listdetail != null)
            {
                // One list per product column; index i in every list describes item i.
                // TempalteDataSet reads each list by row number, so every list gets exactly one
                // entry per item.
                List<string> commodityname = new List<string>();
                List<string> shortname = new List<string>();
                List<string> skubarcode = new List<string>();
                List<string> commodityspecification = new List<string>();
                List<string> commoditycount = new List<string>();
                List<string> commodityshopcode = new List<string>();
                List<string> commodityouterid = new List<string>();
                List<string> commoditydiscount = new List<string>();
                List<string> commoditymoney = new List<string>();
                List<string> commodityprice = new List<string>();
                List<string> commodityunit = new List<string>();
                List<string> inputstr = new List<string>();
                List<string> commodityindex = new List<string>();

                for (int i = 0; i < listdetail.Count; i++)
                {
                    TradeItemInfo item = listdetail[i];
                    // Per-item amounts are scaled and formatted the same way, for example a
                    // DiscountFee of 250 becomes "2.50".
                    string discount = (item.DiscountFee / MONEY_RATE).ToString("0.00");
                    string price = (item.Price / MONEY_RATE).ToString("0.00");
                    string money = (item.AmountPayFee / MONEY_RATE).ToString("0.00");
                    // Unit is always empty; TempalteDataSet also leaves the CommodityUnit column
                    // out of its product table.
                    string unit = "";

                    commodityname.Add(item.CommodityTitle ?? "");
                    shortname.Add(item.ShortName ?? "");
                    skubarcode.Add(item.SKUBarcode ?? "");
                    // Specification text is derived only when SKUSalePropList is present,
                    // otherwise it is empty.
                    commodityspecification.Add(item.SKUSalePropList != null ? AssitHelper.Instance.GetSplitDesc(item.SKUSalePropList) ?? "" : "");
                    commoditycount.Add(item.Number.ToString());
                    commodityshopcode.Add(item.SKUOuterID ?? "");
                    commodityouterid.Add(item.CommodityOuterID ?? "");
                    commoditydiscount.Add(discount ?? "0.00");
                    commodityprice.Add(price ?? "0.00");
                    commoditymoney.Add(money ?? "0.00");
                    commodityunit.Add(unit);
                    inputstr.Add(item.InputStr ?? "");
                    commodityindex.Add((i + 1).ToString());
                }
                ProductData.Add("CommodityName", commodityname);
                ProductData.Add("CommodityShortName", shortname);
                ProductData.Add("SKUBarcode", skubarcode);
                ProductData.Add("SKUSpecification", commodityspecification);
                ProductData.Add("CommodityCount", commoditycount);
                ProductData.Add("CommodityShopCode", commodityshopcode);
                ProductData.Add("CommodityOuterID", commodityouterid);
                ProductData.Add("InputStr", inputstr);
                ProductData.Add("CommodityIndex", commodityindex);
                ProductData.Add("CommodityDiscount", commoditydiscount);
                ProductData.Add("CommodityMoney", commoditymoney);
                ProductData.Add("CommodityPrice", commodityprice);
                ProductData.Add("CommodityUnit", commodityunit);

                // Sums run over the raw stored values before scaling; ManualAdjustFee of 150 and
                // -50 gives 1.00.
                selleradjust = listdetail.Sum(x => x.ManualAdjustFee) / MONEY_RATE;
                commoditytotalcount = listdetail.Sum(x => x.Number);//商品总件数
                commoditytotaldiscount = listdetail.Sum(x => x.DiscountFee) / MONEY_RATE;//商品总折扣
            }

            // Added whether or not there is an order, and "0.00" when there are no items.
            orderData.Add("SellerAdjustFee", selleradjust.ToString("0.00"));//卖家修改金额
            // order is dereferenced only when it is present.
            if (order != null)
            {
                orderData.Add("CommodityTotalMoney", (order.TotalFee / MONEY_RATE).ToString("0.00") ?? "0");
                orderData.Add("ActualPayment", (order.ActualPayment / MONEY_RATE).ToString("0.00") ?? "0");//实付 
                orderData.Add("Postage", (order.Postage / MONEY_RATE).ToString("0.00") ?? "0");                    
                orderData.Add("AutoDiscountFee", (order.AutoDiscountFee / MONEY_RATE).ToString("0.00") ?? "0");
                // Combines the order-level automatic discount with the summed item discounts;
                // AutoDiscountFee 500 plus item discounts totalling 300 gives "8.00".
                orderData.Add("CommodityTotalDiscount", (order.AutoDiscountFee / MONEY_RATE + commoditytotaldiscount).ToString("0.00"));
            }

            // Formatted without a pattern, so a quantity total of 3 becomes "3".
            orderData.Add("CommodityTotalCount", commoditytotalcount.ToString());//商品总件数
           
            // reportdata must not be null; its three properties are replaced, not merged.
            reportdata.ReportOrders = orderData;
            reportdata.ReportProducts = ProductData;
            // With no item list, ProductNum is 0, so TempalteDataSet adds no product rows and
            // never indexes the empty product map.
            reportdata.ProductNum = listdetail == null ? 0 : listdetail.Count;
        }
    }

    /// <summary>
    /// Holder passed from SetRealData to TempalteDataSet; ProductNum tells the reader how many
    /// entries to take from each product list.
    /// </summary>
    public class ReportData {
        private Dictionary<string, string> reportOrders;
        private Dictionary<string, List<string>> reportProducts;
        private int productnum;
        /// <summary>
        /// 订单栏数据
        /// </summary>
        public Dictionary<string, string> ReportOrders
        { get { return reportOrders; } set { reportOrders = value; } }
        /// <summary>
        /// 商品栏数据
        /// </summary>
        public Dictionary<string, List<string>> ReportProducts
        { get { return reportProducts; } set { reportProducts = value; } }
        /// <summary>
        /// 商品行数
        /// </summary>
        public int ProductNum
        {
            get { return productnum; }
            set { productnum = value; }
        }
    }
}
