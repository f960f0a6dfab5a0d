/*
 * Collects trade ids in three lists, for deleted, modified and added trades, all created empty by
 * the constructor so callers can add to them at once.
 */
using System;
using System.Collections.Generic;

namespace PriteLio.Service
{
    public class TradeMergeResult
    {
        /// <summary>
        /// 被删除的交易安装的Id
        /// </summary>
        public List<Int64> DeletedTradeIdList {get;set;}
        
        /// <summary>
        /// 新增或更新的交易按照Id
        /// </summary>
        public List<Int64> ModifiedTradeIdList {get;set;}
        
        /// <summary>
        /// 新增交易的Id
        /// </summary>
        public List<Int64> AddedTradeIdList { get; set; }

        public TradeMergeResult()
        {
            DeletedTradeIdList = new List<Int64>();
            ModifiedTradeIdList = new List<Int64>();
            AddedTradeIdList = new List<Int64>();
        }
    }
}
