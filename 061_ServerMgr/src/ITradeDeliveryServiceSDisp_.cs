namespace ServerMgr
{
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public abstract class ITradeDeliveryServiceSDisp_ : Ice.ObjectImpl, ITradeDeliveryServiceS
    {
        #region Slice operations

        public void DeliveryTrade(Service.Environment env, List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex)
        {
            DeliveryTrade(env, orderSenderParamslist, dbIndex, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract void DeliveryTrade(Service.Environment env, List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist, int dbIndex, Ice.Current current__);

        public List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex)
        {
            return GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, Ice.ObjectImpl.defaultCurrent);
        }

        public abstract List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> GetTaobaoOrderSenderRequest(Service.Environment env, int limitedCount, int dbIndex, Ice.Current current__);

        #endregion

        #region Slice type-related members

        public static new readonly string[] ids__ = { "::Ice::Object", "::ServerMgr::ITradeDeliveryServiceS" };

        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        public override string ice_id()
        {
            return ice_staticId();
        }

        public override string ice_id(Ice.Current current__)
        {
            return ice_staticId();
        }

        public static new string ice_staticId()
        {
            return ids__[1];
        }
        #endregion

        #region Operation dispatch

        public static Ice.DispatchStatus DeliveryTrade___(ITradeDeliveryServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> orderSenderParamslist;
            orderSenderParamslist = TaobaoTradeDeliveryRequestListHelper.read(istr__);
            int dbIndex;
            dbIndex = istr__.readInt();
            inS__.endReadParams();
            try
            {
                obj__.DeliveryTrade(env, orderSenderParamslist, dbIndex, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public static Ice.DispatchStatus GetTaobaoOrderSenderRequest___(ITradeDeliveryServiceS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            int limitedCount;
            limitedCount = istr__.readInt();
            int dbIndex;
            dbIndex = istr__.readInt();
            inS__.endReadParams();
            try
            {
                List<Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> ret__ = obj__.GetTaobaoOrderSenderRequest(env, limitedCount, dbIndex, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                TaobaoTradeDeliveryRequestListHelper.write(ostr__, ret__);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex__)
            {
                inS__.writeUserException__(ex__, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        private static string[] all__ = { "DeliveryTrade", "GetTaobaoOrderSenderRequest", "ice_id", "ice_ids", "ice_isA", "ice_ping" };

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos__ = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos__ < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos__)
            {
                case 0:
                {
                    return DeliveryTrade___(this, inS__, current__);
                }
                case 1:
                {
                    return GetTaobaoOrderSenderRequest___(this, inS__, current__);
                }
                case 2:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 3:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 4:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 5:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion

        #region Marshaling support

        protected override void writeImpl__(IceInternal.BasicStream os__)
        {
            os__.startWriteSlice(ice_staticId(), -1, true);
            os__.endWriteSlice();
        }

        protected override void readImpl__(IceInternal.BasicStream is__)
        {
            is__.startReadSlice();
            is__.endReadSlice();
        }
        #endregion
    }
}
