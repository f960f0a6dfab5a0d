namespace ServerMgr
{
    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeSyncMarkedDelieryStatusResultListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    TradeSyncMarkedDelieryStatusResultHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Trade.TradeSyncMarkedDelieryStatusResult>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(TradeSyncMarkedDelieryStatusResultHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeItemInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TradeItemInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.TradeItemInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TradeItemInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeItemInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.DbModel.TradeItemInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    TradeItemInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.TradeItemInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(TradeItemInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class DeleteTradeItemInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.DeleteTradeItemInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.DeleteTradeItemInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.DeleteTradeItemInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class DeleteTradeItemInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.DeleteTradeItemInfo> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    DeleteTradeItemInfoHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.DeleteTradeItemInfo>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(DeleteTradeItemInfoHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeHangUpInfoHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.TradeHangUpInfo v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.TradeHangUpInfo read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.TradeHangUpInfo v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeDeleteResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Trade.TradeDeleteResult v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.Trade.TradeDeleteResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Trade.TradeDeleteResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeOperateCommonResponseHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Trade.TradeOperateCommonResponse v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.Trade.TradeOperateCommonResponse read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Trade.TradeOperateCommonResponse v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeOperateCommonResponseListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.Trade.TradeOperateCommonResponse> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    TradeOperateCommonResponseHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Trade.TradeOperateCommonResponse>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(TradeOperateCommonResponseHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ShippingAddressHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.ShippingAddress v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.ShippingAddress read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.ShippingAddress v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeMergeResultHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.TradeMergeResult v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.TradeMergeResult read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.TradeMergeResult v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreAddressModifyDataHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Address.StoreAddressModifyData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.Address.StoreAddressModifyData read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Address.StoreAddressModifyData v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreAddressModifyDataListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressModifyData> v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<PriteLio.Service.Address.StoreAddressModifyData> ePos__ = v__.GetEnumerator();
                while(ePos__.MoveNext())
                {
                    StoreAddressModifyDataHelper.write(os__, ePos__.Current);
                }
            }
        }

        public static System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressModifyData> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressModifyData> v__;
            int szpos__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Address.StoreAddressModifyData>();
            for(int spos__ = 0; spos__ < szpos__; spos__++)
            {
                v__.Add(StoreAddressModifyDataHelper.read(is__));
            }
            return v__;
        }
    }
}


namespace ServerMgr
{

    using System.Collections;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TradeOperLogHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.DbModel.TradeOperLog v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.DbModel.TradeOperLog read(IceInternal.BasicStream is__)
        {
            PriteLio.DbModel.TradeOperLog v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
