using System;

namespace PriteLio.ServiceModel
{
	/// <summary>
	/// 该类为服务端请求对象实体类
	/// </summary>
	[Serializable]
	public class TableSynIn
	{
        /// <summary>
        /// 表的名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 上次同步时间
        /// </summary>
        public DateTime lastSynTime { get; set; }

        /// <summary>
        /// 记录偏移值
        /// </summary>
        public long recordOffset { get; set; }
	}
}
