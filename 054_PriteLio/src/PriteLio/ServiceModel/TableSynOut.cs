using System;

namespace PriteLio.ServiceModel
{
	/// <summary>
	/// 该类为服务端响应对象实体类
	/// </summary>
	[Serializable]
	public class TableSynOut
	{
        /// <summary>
        /// 表的名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 记录条数
        /// </summary>
        public int recordCount { get; set; }

        /// <summary>
        /// 记录偏移值
        /// </summary>
        public long recordOffset { get; set; }

        /// <summary>
        /// 上次同步时间
        /// </summary>
        public DateTime lastSynTime { get; set; }

        /// <summary>
        /// 以行为单位的表序列化而来的数据
        /// </summary>
        public byte[] tableRows { get; set; }

        /// <summary>
        /// 是否有数据
        /// </summary>
        public bool hasData { get; set; }

        /// <summary>
        /// 表字段名列表
        /// </summary>
        public string[] fieldNameList { get; set; }

        /// <summary>
        /// True表示返回的数据已压缩，False表示未压缩
        /// </summary>
        public bool IsCompressed { get; set; }
	}
}
