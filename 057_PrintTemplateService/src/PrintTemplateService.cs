/*
 * Acts as a front for stored print templates. Most calls go straight to DAO objects looked up by
 * name through ServiceMgr. Where the DAO returns only express IDs, the service adds express names
 * from the express manager. It also copies size settings from a default template definition onto a
 * new template. Printer listing combines the printers installed on this machine, read once and
 * then cached, with the printer records in the database, matching them by name. Several helper
 * methods build ExpressDefTemplate records with fixed values before passing them on.
 */
using System;
using System.Collections.Generic;
using Service;
using PriteLio.DbModel;
using System.Drawing.Printing;
using PriteLio.Service.Express;
using IDao;
using IClient;

namespace PrintTemplateService
{
    /// <summary>
    /// Implements both the client template interface and IService. GetName and GetDesc identify it
    /// to the service framework.
    /// </summary>
    public class PrintTemplateService : IClient.IPrintTemplateService, IService
    {
        /// <summary>
        /// Looked up once, when the instance is created. If the lookup fails or returns another
        /// type, `as` leaves this field null for the life of the object.
        /// </summary>
        private IPrintTemplateDao iTemplateDao = ServiceMgr.Instance.GetDAOService("IPrintTemplateDao") as IPrintTemplateDao;
        private IClient.IExpressMgr iExpressMgr = ServiceMgr.Instance.GetClientService("IExpressMgr") as IClient.IExpressMgr;
        /// <summary>
        /// Backing field for the PrintTemplateDao property. It is resolved by the same lookup name
        /// as iTemplateDao but filled separately, on first use.
        /// </summary>
        private IPrintTemplateDao _expDao = null;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;
        /// <summary>
        /// Cache of locally installed printers. It stays null until ListLocalPrinter first runs,
        /// and after that the same list instance is handed out on every call.
        /// </summary>
        private List<PrinterSimpleInfo> localPrinter = null;

        private IPrintTemplateDao PrintTemplateDao
        {
            get
            {
                // A null result is not stored as final, so each later access tries the lookup
                // again until it returns an IPrintTemplateDao.
                if (_expDao == null) _expDao = ServiceMgr.Instance.GetDAOService("IPrintTemplateDao") as IPrintTemplateDao;
                return _expDao;
            }
        }



        public string GetName()
        {
            return "IPrintTemplateService";
        }
        public string GetDesc()
        {
            return "正在同步打印模板信息";
        }

        public List<DefTemplateParam> GetAllDefTemplateParamByType(int typeTemaplate)
        {
            // Both conditions must hold, so rows flagged with a nonzero IsDelete are left out.
            SQLCondAND sqlTemplate = new SQLCondAND(new SQLCondEQ("Type", typeTemaplate), new SQLCondEQ("IsDelete", 0));
            return iCommonDao.BaseConfigGet<DefTemplateParam>(sqlTemplate);
        }

        public TemplateInfo GetTemplateInfoByID(long templateID)
        {
            return iCommonDao.Get<TemplateInfo>(templateID);
        }

        /// <summary>
        /// 根据模板类型获取模板的信息（种类型的模板只会对应定义的默认模板id一致。）
        /// </summary>
        /// <param name="typeid">模板类型，0：发件面单；1：签收面单；2：标签； 3：报表</param>
        /// <returns></returns>
        public List<TemplateInfo> GetAllTemplateInfoByType(int typeid)
        {
            // Same filter as GetAllDefTemplateParamByType, applied to TemplateInfo rows instead of
            // default parameters.
            SQLCondAND sqlTemplate = new SQLCondAND(new SQLCondEQ("Type", typeid), new SQLCondEQ("IsDelete", 0));
            return iCommonDao.Get<TemplateInfo>(sqlTemplate);
        }

        /// <summary>
        /// 根据自定表的ID获取普通模板类型的相关设置(AddTemplateInfo)
        /// </summary>
        /// <param name="DefTemplateID">模板类型id</param>
        /// <param name="info">创建的模板实体TemplateInfo</param>
        public void PrepareTemplateSize(long DefTemplateID, TemplateInfo info)
        {
            // Only the four map-size fields are taken from the default template definition. All
            // other fields of info keep what the caller set.
            DefTemplateInfo defTemplate = PrintTemplateDao.GetDefTemplate(DefTemplateID);
            // When no definition exists for the ID, info is returned unchanged, without any error.
            if (defTemplate == null)
                return;
            info.MapPixelWidth = defTemplate.MapPixelWidth;
            info.MapPixelHeight = defTemplate.MapPixelHeight;
            info.MapRealWidth = defTemplate.MapRealWidth;
            info.MapRealHeight = defTemplate.MapRealHeight;
        }
        /// <summary>
        /// 新增模板
        /// </summary>
        /// <param name="data">模板信息</param>
        /// <returns></returns>
        public TemplateSimpleInfo AddTemplateInfo(TemplateInfo data)
        {
            return PrintTemplateDao.AddTemplateInfo(data);
        }
        /// <summary>
        /// 删除自定义模板
        /// </summary>
        /// <param name="id">模板ID</param>
        /// <returns></returns>
        public TemplateSimpleInfo DeleteTemplateInfo(long id)
        {
            return PrintTemplateDao.DeleteTemplateInfo(id);
        }
        /// <summary>
        /// 获取模板内容
        /// </summary>
        /// <param name="id">模板ID</param>
        /// <returns></returns>
        public TemplateInfo GetTemplateInfo(long id)
        {
            return PrintTemplateDao.GetTemplateInfo(id);
        }
        /// <summary>
        /// （模板绑定使用）获取模板的配置信息
        /// </summary>
        /// <param name="type">模板类型</param>
        /// <param name="printerID">打印机ID</param>
        /// <returns></returns>
        public List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID)
        {
            // printerID is set by the DAO call. Each returned config then gets its ExpressName
            // filled by one lookup per entry.
            List<ExpressTemplateConfig> list = iTemplateDao.GetExpressTemplateConfig(type, out printerID);
            foreach (ExpressTemplateConfig config in list)
                config.ExpressName = iExpressMgr.GetExpressNameByID(config.ExpressID);
            return list;
        }
        /// <summary>
        /// （模板绑定使用）设置快递的特定模板
        /// </summary>
        /// <param name="list">快递模板设置列表</param>
        public void SetExpressDefTemplate(List<ExpressDefTemplate> list)
        {
            iTemplateDao.SetExpressDefTemplate(list);
        }
        /// <summary>
        /// 设置默认的打印机
        /// </summary>
        /// <param name="printer">打印机信息实体</param>
        public void SetDefPrinter(int type, PrinterSimpleInfo printer)
        {
            long printerId = iTemplateDao.SetDefPrinter(type, printer);
            // The ID returned by the DAO is copied back only when the printer had no positive
            // ID yet; a printer passed in with a positive ID keeps it after this call.
            if (printer.ID <= 0)
            {
                printer.ID = printerId;
            }
        }
        /// <summary>
        /// 获取所有本机打印机
        /// </summary>
        /// <returns>获取本机安装的打印机列表报错返回null</returns>
        private List<PrinterSimpleInfo> ListLocalPrinter()
        {
            // After the first call, installed printers are not enumerated again, so any changes to
            // the local setup are not seen by this instance.
            if (localPrinter != null) return localPrinter;
            // The cache is assigned before enumeration starts, so it is no longer null even if the
            // try block later fails.
            localPrinter = new List<PrinterSimpleInfo>();
            try
            {
                PrinterSettings.StringCollection printers = PrinterSettings.InstalledPrinters;
                foreach (string s in printers)
                {
                    PrinterSimpleInfo info = new PrinterSimpleInfo();
                    // 0 marks a local printer not yet matched to a database record. GetAllPrinter
                    // replaces it when the names match.
                    info.ID = 0;
                    info.Name = s;
                    localPrinter.Add(info);
                }
                return localPrinter;
            }
            catch //打印报错就不执行
            {
                // Any exception while reading installed printers produces a null result instead of
                // being passed to the caller.
                return null;
            }
        }
        /// <summary>
        /// 获取所有打印机
        /// </summary>
        /// <returns></returns>
        public List<PrinterSimpleInfo> GetAllPrinter()
        {
            List<PrinterSimpleInfo> list = ListLocalPrinter();//本机安装的打印机
            // The database list supplies the IDs for local printers. A database printer that is
            // not installed locally is not added to the result.
            List<PrinterSimpleInfo> ServerPrinterList = iTemplateDao.GetAllPrinter();//系统配置信息数据库的打印机
            // Names are compared exactly, and every database row is checked. If two rows share a
            // name, the later one's ID wins. For example, local printers "A" and "B" with database
            // row "A"=5 give A.ID=5 while B keeps 0. Because the cached objects are changed in
            // place, an ID set by an earlier call stays unless a later match overwrites it.
            foreach (PrinterSimpleInfo printer in list)
            {
                foreach (PrinterSimpleInfo InstallPrinter in ServerPrinterList)
                {
                    if (InstallPrinter.Name == printer.Name)
                    {
                        printer.ID = InstallPrinter.ID;
                    }
                }
            }
            // The returned list is the cached local list.
            return list;
        }
        /// <summary>
        /// 获取数据库系统配置的自定义模板信息
        /// </summary>
        /// <param name="type">模板类型</param>
        /// <returns>获取该类型的所有模板，ID=-1则是默认打印的自定义模板选项列表返回null</returns>
        public List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type)
        {
            return iTemplateDao.GetDefTemplateSimpleInfo(type);
        }

        /// <summary>
        /// 根据原模板复制模板
        /// </summary>
        /// <param name="oldTemplateId">原模板的 id</param>
        /// <param name="newTemplateName">新的模板名字</param>
        /// <returns></returns>
        public void CopyTemplate(long oldTemplateId, string newTemplateName)
        {
            iTemplateDao.CopyTemplate(oldTemplateId, newTemplateName);
        }

        /// <summary>
        /// 设置模板与某家快递绑定
        /// </summary>
        /// <param name="data">文本的内容（如果为null则代表删除操作）</param>
        public void EditTemplateBind(TemplateBindInfo data)
        {
            iTemplateDao.EditTemplateBind(data);
        }

        /// <summary>
        /// 获取所有的快递定义的模板及指定的模板信息
        /// </summary>
        /// <returns>快递定义的模板及指定的模板信息(后面必须是左对齐)</returns>
        public List<ExpressTemplateManage> GetExpressTemplateInfo(int type)
        {
            // Express names are added here from the express manager, not read from the DAO result.
            List<ExpressTemplateManage> list = iTemplateDao.GetExpressTemplateInfo(type);
            foreach (ExpressTemplateManage info in list)
            {
                // Only entries with a template and a positive ExpressID get a name. Other entries
                // keep whatever ExpressName the DAO returned.
                if (info.TemplateSimpleInfo != null && info.TemplateSimpleInfo.ExpressID > 0)
                {
                    info.ExpressName = iExpressMgr.GetExpressNameByID(info.TemplateSimpleInfo.ExpressID);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取模板信息
        /// </summary>
        /// <param name="tempateType">0：表示得到发件面单的信息（模板id，模板名字）
        /// 1：表示得到签收面单的信息（模板id，模板名字）
        /// 2：表示得到标签的信息（模板id，模板名字）</param>
        /// <returns></returns>
        public List<TemplateSimpleInfo> GetTemplateInfo1(int tempateType, out long defaultPrinterId)
        {
            // Forwards to the DAO's GetTemplateInfo overload that takes a type. The out parameter
            // passes through the DAO's default printer ID.
            return iTemplateDao.GetTemplateInfo(tempateType, out defaultPrinterId);
        }

        /// <summary>
        /// 设置发件面单模板(后面必须是左对齐)
        /// </summary>
        /// <param name="templateId">模板id</param>
        public void SetSendDefTemplate(long templateId)
        {
            // Builds a one-item list with ExpressID 0 and Type 1, then uses the same DAO call as
            // SetExpressDefTemplate.
            List<ExpressDefTemplate> list = new List<ExpressDefTemplate>();
            ExpressDefTemplate ExpressDef1 = new ExpressDefTemplate();
            ExpressDef1.ExpressID = 0;
            ExpressDef1.Type = 1;
            ExpressDef1.DefaultTemplateID = templateId;
            list.Add(ExpressDef1);
            iTemplateDao.SetExpressDefTemplate(list);
        }

        /// <summary>
        /// 获取一个默认的自定义模板
        /// </summary>
        /// <param name="expressID">快递公司的标识</param>
        /// <param name="templateType">模板类型 0:发件面单模板,1:签收面单模板,2:标签模板,3:打印报表</param>
        /// <returns></returns>
        public TemplateQueryResult GetDefTemplate(long expressID, int templateType)
        {
            // The result comes entirely from the DAO. This method adds no defaults or express
            // names.
            return iTemplateDao.GetDefTemplate(expressID, templateType);
        }

        /// <summary>
        /// 获取所有的自定义模板（本身的模板可能快递公司下面没有数据模板，所以需要该接口补全的）
        /// </summary>
        /// <param name="expressID">快递公司的标识</param>
        /// <param name="templateType">模板类型 0:发件面单模板,1:签收面单模板,2:标签模板,3:打印报表</param>
        /// <returns></returns>
        public List<TemplateQueryResult> GetAllTemplate(long expressID, int templateType)
        {
            // Passed straight to the DAO. Any filling in of templates missing for an express
            // company happens there.
            return iTemplateDao.GetAllTemplate(expressID, templateType);
        }


        /// <summary>
        /// 获取自定义发件面单模板的 ID
        /// </summary>
        /// <returns></returns>
        public TemplateQueryResult GetDefSendTemplate()
        {
            // Uses fixed arguments: expressID 1 and templateType 1. This is the same pair that
            // SetDefSendTemplate writes.
            return iTemplateDao.GetDefTemplate(1, 1);
        }


        /// <summary>
        /// 获取自定义发件面单模板
        /// </summary>
        /// <returns></returns>
        public List<TemplateQueryResult> GetAllSendTemplate()
        {
            // Uses the same fixed pair (1, 1) as GetDefSendTemplate, but returns every matching
            // template instead of the default one.
            return iTemplateDao.GetAllTemplate(1, 1);
        }

        /// <summary>
        /// 设置默认模板及打印机
        /// </summary>
        /// <param name="data">模板及打印机参数</param>
        public void SetDefTemplate(ExpressDefTemplate data, long printerID)
        {
            // The template choice and the printer ID are handed to the DAO together in one call.
            iTemplateDao.SetDefTemplate(data, printerID);
        }

        /// <summary>
        /// 设置默认发件模板
        /// </summary>
        /// <param name="templateID">标识</param>
        /// <param name="printerID">打印机标识</param>
        public void SetDefSendTemplate(long templateID, long printerID)
        {
            // Fills ExpressID 1 and Type 1, the pair that GetDefSendTemplate reads back. Only the
            // template ID and printer ID come from the caller.
            ExpressDefTemplate data = new ExpressDefTemplate();
            data.ExpressID = 1;
            data.DefaultTemplateID = templateID;
            data.Type = 1;
            iTemplateDao.SetDefTemplate(data, printerID);
        }

        /// <summary>
        /// （针对多线程替代）批量新增模板
        /// </summary>
        /// <param name="defTemplateInfoIdList">打印模板ID集合</param>
        /// <returns></returns>
        public void AddTemplateInfo1(List<long> defTemplateInfoIdList)
        {
            // Passes the whole ID list to the DAO's list overload of AddTemplateInfo in one call,
            // instead of adding templates one at a time.
            iTemplateDao.AddTemplateInfo(defTemplateInfoIdList);
        }

        /// <summary>
        /// 获取数据库系统配置的批量打印模板（设置）的信息
        /// </summary>
        /// <param name="type">模板类型</param>
        /// <returns>获取该类型的所有模板，ID=-1则是默认打印的自定义模板选项列表返回null</returns>
        public List<DefTemplateSimpleInfoBatch> GetDefTemplateSimpleInfoBatch(int type)
        {
            // Forwards to the DAO's batch variant. Its result type is DefTemplateSimpleInfoBatch,
            // not the DefTemplateSimpleInfo returned by GetDefTemplateSimpleInfo.
            return iTemplateDao.GetDefTemplateSimpleInfoBatch(type);
        }


    }

}
