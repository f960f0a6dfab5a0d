using System;
using System.Collections.Generic;
using System.Linq;
using ServerMgr;
using Ice;
using System.Transactions;
using System.ServiceModel;
using PriteLio.DbModel;

namespace ServerMgr
{
    ///
    /// TradeFullInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeFullInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TradeFullInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.TradeFullInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TradeFullInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// TradeFullInfo 列表的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeFullInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.TradeFullInfo> v__)
        {
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                for (int i0__ = 0; i0__ < v__.Count; ++i0__)
                {
                    TradeFullInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.TradeFullInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.TradeFullInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.TradeFullInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(TradeFullInfoHelper.read(is__));
            }
            return v__;
        }

    }
}
