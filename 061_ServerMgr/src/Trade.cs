using System;
using System.Collections.Generic;
using System.Linq;
using ServerMgr;
using Ice;
using System.Transactions;
using System.ServiceModel;
using PriteLio.DbModel;
using PriteLio.Service.Trade;

namespace ServerMgr
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class stringListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<string> v__)
        {
            os__.writeStringSeq(v__ == null ? 0 : v__.Count, v__);
        }
        public static List<string> read(IceInternal.BasicStream is__)
        {
            List<string> v__ = new List<string>();
            int sz0__ = is__.readSize();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(is__.readString());
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class DefTemplateInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.DefTemplateInfo> v__)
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
                    DefTemplateInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.DefTemplateInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.DefTemplateInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.DefTemplateInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(DefTemplateInfoHelper.read(is__));
            }
            return v__;
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class SyncGroupInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.SyncGroupInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.SyncGroupInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.SyncGroupInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class SyncGroupInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.SyncGroupInfo> v__)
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
                    SyncGroupInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.SyncGroupInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.SyncGroupInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.SyncGroupInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(SyncGroupInfoHelper.read(is__));
            }
            return v__;
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class StoreInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.StoreInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.StoreInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.StoreInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class SyncTimeMarkInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.SyncTimeMarkInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.SyncTimeMarkInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.SyncTimeMarkInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeDownloadResponseHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Trade.TradeDownloadResponse v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Trade.TradeDownloadResponse read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Trade.TradeDownloadResponse v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeDownloadRequestHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Trade.TradeDownloadRequest v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Trade.TradeDownloadRequest read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Trade.TradeDownloadRequest v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class longListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<long> v__)
        {
            os__.writeLongSeq(v__ == null ? 0 : v__.Count, v__);
        }

        public static List<long> read(IceInternal.BasicStream is__)
        {
            List<long> v__ = new List<long>();
            int sz0__ = is__.readSize();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(is__.readLong());
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TradeInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.TradeInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TradeInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeOperationInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TradeOperationInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.DbModel.TradeOperationInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TradeOperationInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeOperationInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, List<PriteLio.DbModel.TradeOperationInfo> v__)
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
                    TradeOperationInfoHelper.write(os__, v__[i0__]);
                }
            }
        }
        public static List<PriteLio.DbModel.TradeOperationInfo> read(IceInternal.BasicStream is__)
        {
            List<PriteLio.DbModel.TradeOperationInfo> v__;
            int sz0__ = is__.readAndCheckSeqSize(1);  // 至少包含1字节.
            v__ = new List<PriteLio.DbModel.TradeOperationInfo>();
            for (int i0__ = 0; i0__ < sz0__; ++i0__)
            {
                v__.Add(TradeOperationInfoHelper.read(is__));
            }
            return v__;
        }

    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.5.1")]
    public sealed class TradeSyncMarkedDelieryStatusResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult v__)
        {
            ICEHelper.Write(os__, v__);
        }
        public static PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
