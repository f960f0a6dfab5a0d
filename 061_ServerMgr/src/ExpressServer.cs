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
    /// ExpressArrivalCheckResult 的序列化 辅助帮助类
    /// 
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressArrivalCheckResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressArrivalCheckResult v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Express.ExpressArrivalCheckResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.ExpressArrivalCheckResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressArrivalCheckResultListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.Express.ExpressArrivalCheckResult> v__)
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
                    ExpressArrivalCheckResultHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.Express.ExpressArrivalCheckResult> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.Express.ExpressArrivalCheckResult> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.Express.ExpressArrivalCheckResult>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(ExpressArrivalCheckResultHelper.read(is__));
            }
            return v__;
        }

    }


    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressArrivalCheckCondHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.ExpressArrivalCheckCond v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Express.ExpressArrivalCheckCond read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.ExpressArrivalCheckCond v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class ExpressArrivalCheckCondListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.Express.ExpressArrivalCheckCond> v__)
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
                    ExpressArrivalCheckCondHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.Express.ExpressArrivalCheckCond> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.Express.ExpressArrivalCheckCond> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.Express.ExpressArrivalCheckCond>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(ExpressArrivalCheckCondHelper.read(is__));
            }
            return v__;
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefExpressQueryResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.DefExpressQueryResult v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Express.DefExpressQueryResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.DefExpressQueryResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefExpressQueryResultListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.Express.DefExpressQueryResult> v__)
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
                    DefExpressQueryResultHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.Express.DefExpressQueryResult> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.Express.DefExpressQueryResult> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.Express.DefExpressQueryResult>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(DefExpressQueryResultHelper.read(is__));
            }
            return v__;
        }

    }


    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefExpressQueryCondHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.DefExpressQueryCond v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Express.DefExpressQueryCond read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.DefExpressQueryCond v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefExpressQueryCondListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.Express.DefExpressQueryCond> v__)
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
                    DefExpressQueryCondHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.Express.DefExpressQueryCond> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.Express.DefExpressQueryCond> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.Express.DefExpressQueryCond>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(DefExpressQueryCondHelper.read(is__));
            }
            return v__;
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class RecycleEWayBillCodeParamHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Express.RecycleEWayBillCodeParam v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Express.RecycleEWayBillCodeParam read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Express.RecycleEWayBillCodeParam v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class RecycleEWayBillCodeParamListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.Service.Express.RecycleEWayBillCodeParam> v__)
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
                    RecycleEWayBillCodeParamHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.Service.Express.RecycleEWayBillCodeParam> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.Service.Express.RecycleEWayBillCodeParam> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.Service.Express.RecycleEWayBillCodeParam>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(RecycleEWayBillCodeParamHelper.read(is__));
            }
            return v__;
        }

    }
}
