/*
 * Holds one commodity line for an XML electronic waybill request, serialized as an item element,
 * and limits the item name's length whenever it is set.
 */
using System.Xml.Serialization;

namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// 圆通对接电子面单中商品信息
    /// </summary>
    [XmlRoot("item")]
    public class EWaybillYtoModeBCommodity
    {
        private string _itemName;
        /// <summary>
        /// 商品名称（必须）
        /// </summary>
        public string itemName
        {
            get { return _itemName; }
            set 
            {
                // Names longer than 256 characters are cut to their first 255, so a 300-character
                // name is stored as 255 characters; null, empty and names of up to 256 characters
                // are stored unchanged.
                if (!string.IsNullOrEmpty(value) && (value.Length > 256))
                {
                    _itemName = value.Substring(0, 255);
                }
                else
                {
                    _itemName = value; 
                }
            }
        }
        private int _number;
        /// <summary>
        /// 数量【整数】
        /// </summary>
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private double _itemValue;
        /// <summary>
        /// 件商价【整数、小数】
        /// </summary>
        public double itemValue
        {
            get { return _itemValue;}
            set { _itemValue = value;}
        }
    }
}
