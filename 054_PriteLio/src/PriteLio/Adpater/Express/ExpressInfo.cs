using System.Collections.Generic;

namespace PriteLio.Adpater.Express
{
    /// <summary>
    /// The list stays null until assigned. An empty courier list and a missing one are different
    /// states.
    /// </summary>
    public class ExpressinfoResult
    {
        /// <summary>
        ///物流公司列表
        /// </summary>
        private List<ExpressInfoTaoBao> _expressinfoList;
        /// <summary>
        ///物流公司列表
        /// </summary>
        public List<ExpressInfoTaoBao> expressinfoList
        {
            // Callers should check for null before iterating.
            get { return _expressinfoList; }
            set { _expressinfoList = value; }
        }

    }

    /// <summary>
    /// 物流公司信息(对接接口:users_get_expressinfo)
    /// </summary>
    public class ExpressInfoTaoBao
    {
        /// <summary>
        /// 物流公司编号
        /// </summary>
        public  long id { get; set; }
        /// <summary>
        /// 物流公司编码,类似：KD_zhaijisong
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 物流运单号，仅对接收电子面单是允许
        /// </summary>
        public string regMailNo { get; set; }
        /// <summary>
        /// 业务类型，0-在线，1-货到付款
        /// </summary>
        public int bussinessType { get; set; }
        /// <summary>
        /// 是否支持对接立即发货接口（淘宝平台供货） 1--支持 0--不支持
        /// </summary>
        public int isSupplyWaybill { get; set; }
        /// <summary>
        /// 是否支持对接立即发货接口（淘宝平台供货） 1--支持 0--不支持
        /// </summary>
        public int isSupplyTbWaybill { get; set; }
        /// <summary>
        /// 最后操作时间
        /// </summary>
        public string lastOperateTime { get; set; }
        /// <summary>
        /// 是否被删除 1--删除 0--未删除
        /// </summary>
        public int isDelete { get; set; }
    }
}
