namespace ServerMgr
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IPrintTemplateServiceSDel_ : Ice.ObjectDel_
{
    void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IPrintTemplateServiceSOperationsNC_
{
    void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID);
    void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info);
    PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg);
    void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def);
    void CopyDefDataToTemplateInfo(Service.Environment env, int type);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IPrintTemplateServiceSOperations_
{
    void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Ice.Current current__);
    void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Ice.Current current__);
    PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, Ice.Current current__);
    void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Ice.Current current__);
    void CopyDefDataToTemplateInfo(Service.Environment env, int type, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IPrintTemplateServiceSPrx : Ice.ObjectPrx
{
    void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID);
    void SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_SaveReportToDB> begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_SaveReportToDB> begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_SaveReportToDB(Service.Environment env, byte[] stream, long templateID, long deftemplateID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_SaveReportToDB(Ice.AsyncResult r__);
    void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info);
    void UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateTemplateInfo> begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_UpdateTemplateInfo(Service.Environment env, PriteLio.DbModel.TemplateInfo info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_UpdateTemplateInfo(Ice.AsyncResult r__);
    PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg);
    PriteLio.DbModel.TemplateInfo AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, out string msg, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddTemplateInfo> begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddTemplateInfo> begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_AddTemplateInfo(Service.Environment env, long defTemplateinfoID, long expressID, string temName, int type, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    PriteLio.DbModel.TemplateInfo end_AddTemplateInfo(out string msg, Ice.AsyncResult r__);
    void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def);
    void AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_AddDefTemplateInfo> begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_AddDefTemplateInfo(Service.Environment env, PriteLio.DbModel.DefTemplateInfo def, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_AddDefTemplateInfo(Ice.AsyncResult r__);
    void CopyDefDataToTemplateInfo(Service.Environment env, int type);
    void CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> begin_CopyDefDataToTemplateInfo(Service.Environment env, int type);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_CopyDefDataToTemplateInfo> begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_CopyDefDataToTemplateInfo(Service.Environment env, int type, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    void end_CopyDefDataToTemplateInfo(Ice.AsyncResult r__);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> begin_UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_UpdateLoaclPrinterToDB> begin_UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_UpdateLoaclPrinterToDB(Service.Environment env, System.Collections.Generic.List<string> listLocalPrinter, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    System.Collections.Generic.List<PriteLio.DbModel.PrinterInfo> end_UpdateLoaclPrinterToDB(Ice.AsyncResult r__);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_GetDefTemplate> begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime);
    Ice.AsyncResult<Callback_IPrintTemplateServiceS_GetDefTemplate> begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetDefTemplate(Service.Environment env, Service.MyDataTime startTime, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    System.Collections.Generic.List<PriteLio.DbModel.DefTemplateInfo> end_GetDefTemplate(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IServerDBSynSDel_ : Ice.ObjectDel_
{
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IServerDBSynSOperationsNC_
{
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IServerDBSynSOperations_
{
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, Ice.Current current__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IServerDBSynSPrx : Ice.ObjectPrx
{
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat);
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, System.Collections.Generic.Dictionary<string, string> context__);
    Ice.AsyncResult<Callback_IServerDBSynS_GetTable> begin_GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat);
    Ice.AsyncResult<Callback_IServerDBSynS_GetTable> begin_GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, System.Collections.Generic.Dictionary<string, string> ctx__);
    Ice.AsyncResult begin_GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, Ice.AsyncCallback cb__, object cookie__);
    Ice.AsyncResult begin_GetTable(Service.Environment env, string dbVersion, System.Collections.Generic.List<PriteLio.ServiceModel.TableSynIn> dat, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);
    System.Collections.Generic.List<PriteLio.ServiceModel.TableSynOut> end_GetTable(Ice.AsyncResult r__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IStoreMgrSDel_ : Ice.ObjectDel_
{
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
    long GetStoreTerraceType(Service.Environment env, long storeId, System.Collections.Generic.Dictionary<string, string> context__, Ice.Instrumentation.InvocationObserver observer__);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IStoreMgrSOperationsNC_
{
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss);
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env);
    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env);
    void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store);
    void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate);
    long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env);
    void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list);
    long GetStoreTerraceType(Service.Environment env, long storeId);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public interface IStoreMgrSOperations_
{
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllOperableStoreInfo(Service.Environment env, bool isBoss, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.StoreInfo> GetAllStoreInfo(Service.Environment env, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.MallInfo> GetAllMallInfo(Service.Environment env, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.StoreType> GetAllStoreType(Service.Environment env, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.SellerInfo> GetAllSellerInfo(Service.Environment env, Ice.Current current__);
    void UpdateStoreInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.Current current__);
    void UpdateStoreRemark(Service.Environment env, PriteLio.DbModel.StoreInfo store, Ice.Current current__);
    void UpdateStoreAuthState(Service.Environment env, long storeID, int authState, Service.MyDataTime authOutOfDate, Ice.Current current__);
    long AddStoreSellerInfo(Service.Environment env, PriteLio.DbModel.StoreInfo store, PriteLio.DbModel.SellerInfo seller, out long sellerID, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetEmployeeStoreConfig(Service.Environment env, long employeeID, Ice.Current current__);
    System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> GetAllEmployeeStoreConfig(Service.Environment env, Ice.Current current__);
    void SetEmployeeStoreConfig(Service.Environment env, long employeeID, System.Collections.Generic.List<PriteLio.DbModel.EmployeeStore> list, Ice.Current current__);
    long GetStoreTerraceType(Service.Environment env, long storeId, Ice.Current current__);
}
}
