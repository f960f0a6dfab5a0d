using System;
using System.Collections.Generic;
using System.Linq;
using ServerMgr;
using PriteLio.Service.Express;
using Ice;
using System.Transactions;
using System.ServiceModel;
using PriteLio.DbModel;



namespace ServerMgr
{
    ///
    /// ExpressCodeGenerateType 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressCodeGenerateTypeHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.ExpressCodeGenerateType v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.ExpressCodeGenerateType read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.ExpressCodeGenerateType v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// ExpressCodeGenerateType列表 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressCodeGenerateTypeListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.ExpressCodeGenerateType> v__)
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
                    ExpressCodeGenerateTypeHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.ExpressCodeGenerateType> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.ExpressCodeGenerateType> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.ExpressCodeGenerateType>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(ExpressCodeGenerateTypeHelper.read(is__));
            }
            return v__;
        }

    }

    ///
    /// TradeEditExpressInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeEditExpressInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.TradeEditExpressInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.TradeEditExpressInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.TradeEditExpressInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    ///
    /// TradeEditExpressInfo 列表的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeEditExpressInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.TradeEditExpressInfo> v__)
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
                    TradeEditExpressInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.TradeEditExpressInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.TradeEditExpressInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.TradeEditExpressInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(TradeEditExpressInfoHelper.read(is__));
            }
            return v__;
        }

    }

    ///
    /// TradeExpressInfo 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeExpressInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.TradeExpressInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.TradeExpressInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.TradeExpressInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
