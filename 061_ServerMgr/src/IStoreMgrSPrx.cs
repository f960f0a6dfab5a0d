namespace ServerMgr
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IStoreMgrSPrx : Ice.ObjectPrx
{
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss);
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllOperableStoreInfo> begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllOperableStoreInfo> begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllOperableStoreInfo(Service.Environment env, bool isBoss, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> end_GetAllOperableStoreInfo(Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllStoreInfo> begin_GetAllStoreInfo(Service.Environment env);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllStoreInfo> begin_GetAllStoreInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllStoreInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllStoreInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> end_GetAllStoreInfo(Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllMallInfo> begin_GetAllMallInfo(Service.Environment env);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllMallInfo> begin_GetAllMallInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllMallInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllMallInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> end_GetAllMallInfo(Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllStoreType> begin_GetAllStoreType(Service.Environment env);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllStoreType> begin_GetAllStoreType(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllStoreType(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllStoreType(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.StoreType> end_GetAllStoreType(Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllSellerInfo> begin_GetAllSellerInfo(Service.Environment env);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllSellerInfo> begin_GetAllSellerInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllSellerInfo(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllSellerInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> end_GetAllSellerInfo(Ice.AsyncResult r__);

    void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreInfo> begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreInfo> begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    void end_UpdateStoreInfo(Ice.AsyncResult r__);

    void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreRemark> begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreRemark> begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    void end_UpdateStoreRemark(Ice.AsyncResult r__);

    void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate);
    void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreAuthState> begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_UpdateStoreAuthState> begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    void end_UpdateStoreAuthState(Ice.AsyncResult r__);

    long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID);
    long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_AddStoreSellerInfo> begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_AddStoreSellerInfo> begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    long end_AddStoreSellerInfo(out long sellerID, Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetEmployeeStoreConfig> begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetEmployeeStoreConfig> begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> end_GetEmployeeStoreConfig(Ice.AsyncResult r__);

    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllEmployeeStoreConfig> begin_GetAllEmployeeStoreConfig(Service.Environment env);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetAllEmployeeStoreConfig> begin_GetAllEmployeeStoreConfig(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetAllEmployeeStoreConfig(Service.Environment env, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetAllEmployeeStoreConfig(Service.Environment env, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> end_GetAllEmployeeStoreConfig(Ice.AsyncResult r__);

    void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list);
    void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_SetEmployeeStoreConfig> begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_SetEmployeeStoreConfig> begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    void end_SetEmployeeStoreConfig(Ice.AsyncResult r__);

    long GetStoreTerraceType(Service.Environment env, long storeId);
    long GetStoreTerraceType(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__);

    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetStoreTerraceType> begin_GetStoreTerraceType(Service.Environment env, long storeId);
    Ice.AsyncResult<ServerMgr.Callback_IStoreMgrS_GetStoreTerraceType> begin_GetStoreTerraceType(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> ctx__);

    Ice.AsyncResult begin_GetStoreTerraceType(Service.Environment env, long storeId, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetStoreTerraceType(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

    long end_GetStoreTerraceType(Ice.AsyncResult r__);
}

}
