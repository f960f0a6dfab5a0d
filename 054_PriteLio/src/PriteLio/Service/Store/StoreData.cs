using System;

namespace PriteLio.Service.Store
{
    /// <summary>
    /// Flat record of shop details. ID refers to DefStore, and MallID refers to the online shop.
    /// </summary>
    public class StoreData
    {
        /// <summary>
        /// DefStore.ID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 店铺类型
        /// </summary>
        public string StoreType { get; set; }

        /// <summary>
        /// 线上店铺的Id
        /// </summary>
        public long MallID { get; set; }

        /// <summary>
        /// 平台名称
        /// </summary>
        public string MallName { get; set; }

        /// <summary>
        /// 卖家昵称
        /// </summary>
        public string SellerNickname { get; set; }

        /// <summary>
        /// 授权存在状态
        /// </summary>
        public int AuthState { get; set; }
        /// <summary>
        /// Text form of AuthState. Nothing in this class keeps the two in step.
        /// </summary>
        public string AuthStateString { get; set; }

        /// <summary>
        /// 授权到期时间
        /// </summary>
        public DateTime AuthOutOfDate { get; set; }

        /// <summary>
        /// Logo地址
        /// </summary>
        public string PicURL { get; set; }

        /// <summary>
        /// 启用日期
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 宝贝橱窗个数
        /// </summary>
        public int ShowcaseCount { get; set; }

        /// <summary>
        /// 宝贝橱窗剩余数量
        /// </summary>
        public int ShowcaseRemain { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 店铺公告
        /// </summary>
        public string Bulletin { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
