/*
 * Keeps a single shared helper, created on first use, that turns a semicolon-separated list of
 * key:value sale properties into a space-separated string of the values. Next to it, an enum gives
 * each commodity column a fixed number.
 */
using System;
using PriteLio;
using PriteLio.DbModel;
using PriteLio.Service;

namespace WinFormsDesigner.ControlHelp
{
    /// <summary>
    /// Each member has an explicit value from 1 to 12, so reordering the members does not change
    /// their numbers.
    /// </summary>
    public enum CommodityColumns
    { 
        CommodityName = 1,           //品名
        CommodityShortName = 2,      //品名简称
        SKUBarcode = 3,              //商家编码
        SKUSpecification = 4,        //规格
        CommodityCount = 5,          //数量
        CommodityShopCode=6,         //淘宝编码
        CommodityPrice = 7,          //单价
        CommodityUnit=8,             //单位
        CommodityDiscount=9,         //折扣
        CommodityMoney=10,           //金额
        InputStr=11,                 //输入行
        CommodityOuterID=12          //外部商铺编号        
    }
}

namespace WinFormsDesigner
{
    public class AssitHelper
    {
        static AssitHelper instance = null;
        /// <summary>
        /// Guards only the first creation of the instance inside Instance.
        /// </summary>
        static object lockObj = new object();

        public static AssitHelper Instance
        {
            get
            {
                // The check runs once outside the lock and again inside it, so two threads that
                // race on the first call still create only one object.
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new AssitHelper();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Example: "color:red;size:L" returns "red L " with a trailing space. Null or empty input
        /// returns "".
        /// </summary>
        public string GetSplitDesc(string salePropList)
        {
            string skuspeciInfo = "";
            if (!string.IsNullOrEmpty(salePropList))
            {
                // RemoveEmptyEntries drops empty segments, so input such as "a:b;;" yields one
                // entry.
                string[] salepro = salePropList.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                if (salepro != null && salepro.Length > 0)
                {
                    foreach (string sp in salepro)
                    {
                        try
                        {
                            string[] temp = sp.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                            if (temp != null && temp.Length > 0)
                            {
                                // Only the part after the first colon is kept, so "a:b:c"
                                // contributes "b". An entry with no colon, or with nothing after
                                // its colon, splits into one part, so temp[1] throws and the catch
                                // skips that entry.
                                skuspeciInfo += temp[1] + " ";
                            }
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }
                }
            }
            return skuspeciInfo;
        }
    }
}
