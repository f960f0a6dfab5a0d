namespace ServerMgr
{
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class IStoreMgrSDisp_ : Ice.ObjectImpl, IStoreMgrS
    {
        public static readonly string[] ids__;
        private static string[] all__;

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
            return ids__[1];
        }
        
        public override string ice_id(Ice.Current current__)
        {
            return ids__[1];
        }
        
        public static new string ice_staticId()
        {
            return ids__[1];
        }
        
        public abstract System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss)
        {
            return GetAllOperableStoreInfo(env, isBoss, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllOperableStoreInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            bool isBoss;
            isBoss = istr__.readBool();
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ___ret = ((IStoreMgrSOperations_)obj__).GetAllOperableStoreInfo(env, isBoss, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                StoreInfoListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env)
        {
            return GetAllStoreInfo(env, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllStoreInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> ___ret = ((IStoreMgrSOperations_)obj__).GetAllStoreInfo(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                StoreInfoListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env)
        {
            return GetAllMallInfo(env, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllMallInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.MallInfo> ___ret = ((IStoreMgrSOperations_)obj__).GetAllMallInfo(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                MallInfoListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env)
        {
            return GetAllStoreType(env, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllStoreType___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.StoreType> ___ret = ((IStoreMgrSOperations_)obj__).GetAllStoreType(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                StoreTypeListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env)
        {
            return GetAllSellerInfo(env, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllSellerInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> ___ret = ((IStoreMgrSOperations_)obj__).GetAllSellerInfo(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                SellerInfoListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.Current current__);
        public void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            UpdateStoreInfo(env, store, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus UpdateStoreInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            PriteLio.DbModel.StoreInfo store;
            store = StoreInfoHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                ((IStoreMgrSOperations_)obj__).UpdateStoreInfo(env, store, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.Current current__);
        public void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store)
        {
            UpdateStoreRemark(env, store, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus UpdateStoreRemark___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            PriteLio.DbModel.StoreInfo store;
            store = StoreInfoHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                ((IStoreMgrSOperations_)obj__).UpdateStoreRemark(env, store, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Ice.Current current__);
        public void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate)
        {
            UpdateStoreAuthState(env, storeID, authState, authOutOfDate, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus UpdateStoreAuthState___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            long storeID;
            storeID = istr__.readLong();
            int authState;
            authState = istr__.readInt();
            Service.MyDataTime authOutOfDate;
            authOutOfDate = DateTimeHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                ((IStoreMgrSOperations_)obj__).UpdateStoreAuthState(env, storeID, authState, authOutOfDate, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, Ice.Current current__);
        public long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID)
        {
            return AddStoreSellerInfo(env, store, seller, out sellerID, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus AddStoreSellerInfo___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            PriteLio.DbModel.StoreInfo store;
            store = StoreInfoHelper.read(istr__);
            PriteLio.DbModel.SellerInfo seller;
            seller = SellerInfoHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                long sellerID;
                long ___ret = ((IStoreMgrSOperations_)obj__).AddStoreSellerInfo(env, store, seller, out sellerID, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ostr__.writeLong(sellerID);
                ostr__.writeLong(___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID)
        {
            return GetEmployeeStoreConfig(env, employeeID, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetEmployeeStoreConfig___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            long employeeID;
            employeeID = istr__.readLong();
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ___ret = ((IStoreMgrSOperations_)obj__).GetEmployeeStoreConfig(env, employeeID, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EmployeeStoreListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, Ice.Current current__);
        public System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env)
        {
            return GetAllEmployeeStoreConfig(env, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetAllEmployeeStoreConfig___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> ___ret = ((IStoreMgrSOperations_)obj__).GetAllEmployeeStoreConfig(env, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                EmployeeStoreListHelper.write(ostr__, ___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, Ice.Current current__);
        public void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list)
        {
            SetEmployeeStoreConfig(env, employeeID, list, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus SetEmployeeStoreConfig___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            long employeeID;
            employeeID = istr__.readLong();
            System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list;
            list = EmployeeStoreListHelper.read(istr__);
            inS__.endReadParams();
            try
            {
                ((IStoreMgrSOperations_)obj__).SetEmployeeStoreConfig(env, employeeID, list, current__);
                inS__.writeEmptyParams__();
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public abstract long GetStoreTerraceType(Service.Environment env, long storeId, Ice.Current current__);
        public long GetStoreTerraceType(Service.Environment env, long storeId)
        {
            return GetStoreTerraceType(env, storeId, Ice.ObjectImpl.defaultCurrent);
        }
        public static Ice.DispatchStatus GetStoreTerraceType___(IStoreMgrS obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream istr__ = inS__.startReadParams();
            Service.Environment env;
            env = EnvironmentHelper.read(istr__);
            long storeId;
            storeId = istr__.readLong();
            inS__.endReadParams();
            try
            {
                long ___ret = ((IStoreMgrSOperations_)obj__).GetStoreTerraceType(env, storeId, current__);
                IceInternal.BasicStream ostr__ = inS__.startWriteParams__(Ice.FormatType.DefaultFormat);
                ostr__.writeLong(___ret);
                inS__.endWriteParams__(true);
                return Ice.DispatchStatus.DispatchOK;
            }
            catch(ServiceException ex)
            {
                inS__.writeUserException__(ex, Ice.FormatType.DefaultFormat);
                return Ice.DispatchStatus.DispatchUserException;
            }
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return AddStoreSellerInfo___(this, inS__, current__);
                }
                case 1:
                {
                    return GetAllEmployeeStoreConfig___(this, inS__, current__);
                }
                case 2:
                {
                    return GetAllMallInfo___(this, inS__, current__);
                }
                case 3:
                {
                    return GetAllOperableStoreInfo___(this, inS__, current__);
                }
                case 4:
                {
                    return GetAllSellerInfo___(this, inS__, current__);
                }
                case 5:
                {
                    return GetAllStoreInfo___(this, inS__, current__);
                }
                case 6:
                {
                    return GetAllStoreType___(this, inS__, current__);
                }
                case 7:
                {
                    return GetEmployeeStoreConfig___(this, inS__, current__);
                }
                case 8:
                {
                    return GetStoreTerraceType___(this, inS__, current__);
                }
                case 9:
                {
                    return SetEmployeeStoreConfig___(this, inS__, current__);
                }
                case 10:
                {
                    return UpdateStoreAuthState___(this, inS__, current__);
                }
                case 11:
                {
                    return UpdateStoreInfo___(this, inS__, current__);
                }
                case 12:
                {
                    return UpdateStoreRemark___(this, inS__, current__);
                }
                case 13:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 14:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 15:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 16:
                {
                    return ice_ping___(this, inS__, current__);
                }
            }

            Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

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

        static IStoreMgrSDisp_()
        {
            string[] myIds = { "::Ice::Object", "::ServerMgr::IStoreMgrS" };
            ids__ = myIds;

            string[] allTypes = new string[]
            {
                "AddStoreSellerInfo",
                "GetAllEmployeeStoreConfig",
                "GetAllMallInfo",
                "GetAllOperableStoreInfo",
                "GetAllSellerInfo",
                "GetAllStoreInfo",
                "GetAllStoreType",
                "GetEmployeeStoreConfig",
                "GetStoreTerraceType",
                "SetEmployeeStoreConfig",
                "UpdateStoreAuthState",
                "UpdateStoreInfo",
                "UpdateStoreRemark",
                "ice_id",
                "ice_ids",
                "ice_isA",
                "ice_ping"
            };
            all__ = allTypes;
        }
    }
}
