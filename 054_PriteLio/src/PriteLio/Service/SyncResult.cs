using System;
using System.Collections.Generic;

namespace PriteLio.Service
{
    /// <summary>
    /// Outcome of one sync batch. The constructor leaves failDetails null, so callers must assign a
    /// list before adding to it.
    /// </summary>
    public class SyncResult
    {
        /// <summary>
        /// 成功数（不含失败数）
        /// </summary>
        public int success { get; set; }
        /// <summary>
        /// 失败数（解析失败的不含服务器问题带来的失败）
        /// </summary>
        public int fail { get; set; }
        /// <summary>
        /// 如果该次同步解析失败，此处存储所有的失败内容（包含Step4之前的失败内容）
        /// </summary>
        public List<string> failDetails { get; set; }
        /// <summary>
        /// 当次同步的开始时间
        /// </summary>
        public DateTime beginTime { get; set; }
        /// <summary>
        /// true表示还有记录没取 false表示已取完
        /// </summary>
        public bool hasMore { get; set; }
        /// <summary>
        /// 是否存在版本冲突的错误（过小或过大的Nbr，需要强制同步的数据会过大，正常下载的数据不会过大）
        /// </summary>
        public bool versionError { get; set; }
        public SyncResult()
        { }
    }
}
