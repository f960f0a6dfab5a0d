/*
 * Manages print templates and printers for the current shop, whose BossID comes from ServiceUtil.
 * Stock templates (DefTemplateInfo) are copied into per-shop TemplateInfo rows, either one by one
 * under a chosen name or all at once when the shop has none. Designed report bytes can be saved
 * back to a shop template, a stock template, or both. Local printer names are registered as
 * per-shop PrinterInfo rows. ICommonDao is looked up when the service is built, and the template
 * DAO on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio;
using IDao;
using Service;
using IServer;
using System.IO;
using PriteLio.DbModel;





namespace PrintTemplateServiceS
{
    public class PrintTemplateServiceS : IPrintTemplateServiceS, IService
    {
        /// <summary>
        /// Cached template DAO; it stays null until the PrintTemplateDao getter first runs.
        /// </summary>
        private IPrintTemplateDao _expDao = null;
        /// <summary>
        /// Resolved in the field initializer, so the lookup happens at construction; if the
        /// registered object is not an ICommonDao, the "as" cast leaves this null.
        /// </summary>
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        private IPrintTemplateDao PrintTemplateDao
        {
            get
            {
                if (_expDao == null) _expDao = ServiceMgr.Instance.GetDAOService("IPrintTemplateDao") as IPrintTemplateDao;
                return _expDao;
            }
        }

        public string GetName()
        {
            return "IPrintTemplateServiceS";
        }




        /// <summary>
        /// Stores a designed report: in TemplateInfo.FileStream for templateID, and for
        /// deftemplateID in the stock template's row and file (read back by GetDefTemplate).
        /// </summary>
        public void SaveReportToDB(byte[] stream, long templateID, long deftemplateID)
        {
            // The two IDs are handled independently: zero or negative skips that part, so one call
            // may write both, one or neither.
            if (templateID > 0)
            {
                TemplateInfo info = new TemplateInfo() { ID = templateID, FileStream = stream, LastOperateTime = DateTime.Now };
                // Only FileStream and LastOperateTime are listed, so the row's other columns are
                // not overwritten by the empty defaults of this sparse object.
                iCommonDao.Update<TemplateInfo>(info, new List<string>() { "FileStream", "LastOperateTime" });
            }
            if (deftemplateID > 0)
            {
                DefTemplateInfo def = PrintTemplateDao.GetDefTemplate(deftemplateID);
                // The templateID update above has already run when this throws, so that change
                // stays stored.
                if (def == null)
                    throw new OperException("ParamError", "deftemplateID");
                def.FileStream = stream;
                AddDefTemplateInfo(def);
            }
        }
        public void UpdateTemplateInfo(PriteLio.DbModel.TemplateInfo info)
        {
            // The caller's BossID is replaced by the current shop's, and the whole row is updated.
            info.BossID = ServiceUtil.Instance.BossID;
            info.LastOperateTime = DateTime.Now;
            iCommonDao.Update<TemplateInfo>(info);
        }
        /// <summary>
        /// Creates the shop's template from stock template defTemplateinfoID under temName; msg
        /// tells why nothing was created (null is then returned).
        /// </summary>
        public PriteLio.DbModel.TemplateInfo AddTemplateInfo(long defTemplateinfoID, long expressID, string temName, int type, out string msg)
        {
            // An empty msg means success; it is set only on the two failure returns.
            msg = "";
            DefTemplateInfo def = PrintTemplateDao.GetDefTemplate(defTemplateinfoID);
            if (def == null)
            {
                msg = "默认模板【" + defTemplateinfoID + "】不存在";
                return null;
            }
            long bossID = ServiceUtil.Instance.BossID;
            // The name is unique per shop and type, so the same name may exist under another type.
            if (iCommonDao.GetCount<TemplateInfo>(new SQLCondAND(new SQLCondEQ("BossID", bossID), new SQLCondEQ("Type", type), new SQLCondEQ("Name", temName))) > 0)
            {
                msg = "模板名称【" + temName + "】已存在";
                return null;
            }
            TemplateInfo templateInfo = new TemplateInfo();
            templateInfo.BossID = bossID;
            templateInfo.Name = temName;
            templateInfo.Type = type;
            templateInfo.ExpressID = expressID;
            templateInfo.MapURL = def.MapURL;
            templateInfo.MapRealWidth = def.MapRealWidth;
            templateInfo.MapRealHeight = def.MapRealHeight;
            templateInfo.MapPixelWidth = def.MapPixelWidth;
            templateInfo.MapPixelHeight = def.MapPixelHeight;
            templateInfo.FileStream = def.FileStream;
            templateInfo.ShowOrder = def.ShowOrder;
            templateInfo.SearchKey = def.SearchKey;
            // The DAO names the file after the new ID and makes it the default if its courier and
            // type have none.
            PriteLio.Service.Express.TemplateSimpleInfo added = PrintTemplateDao.AddTemplateInfo(templateInfo);
            // Re-read by ID so the caller gets the stored row rather than the local templateInfo
            // object.
            return PrintTemplateDao.GetTemplateInfo(added.ID);
        }


        public void AddDefTemplateInfo(PriteLio.DbModel.DefTemplateInfo def)
        {
            def.LastOperateTime = DateTime.Now;
            PrintTemplateDao.SaveDefTemplate(new List<DefTemplateInfo>() { def });
        }

        public void CopyDefDataToTemplateInfo(int type)
        {
            // Seeding runs only when the shop has no templates of any type.
            long bossID = ServiceUtil.Instance.BossID;
            // The "as" cast yields null if Get returns a list of another type, and that case is
            // treated like an empty result.
            List<PriteLio.DbModel.TemplateInfo> tInfoList = iCommonDao.Get<PriteLio.DbModel.TemplateInfo>(new SQLCondEQ("BossID", bossID)) as List<TemplateInfo>;
            if (tInfoList == null || tInfoList.Count == 0)
            {
                IList<PriteLio.DbModel.DefTemplateInfo> defList = iCommonDao.BaseConfigGetAll<PriteLio.DbModel.DefTemplateInfo>();
                // Stock rows with ExpressID 0 are not copied.
                defList = defList.Where(s => s.ExpressID != 0).ToList();
                if (defList != null && defList.Count > 0)
                {
                    foreach (var item in defList)
                    {
                        // The courier is looked up for every row, but its name is used only when
                        // type is not 1.
                        string express = iCommonDao.Get<ExpressInfo>(item.ExpressID).Name;
                        PriteLio.DbModel.TemplateInfo templateInfo = new PriteLio.DbModel.TemplateInfo();
                        templateInfo.LastOperateTime = DateTime.Now;
                        templateInfo.BossID = bossID;
                        templateInfo.Type = type;
                        templateInfo.MapURL = item.MapURL;
                        templateInfo.MapRealWidth = item.MapRealWidth;
                        templateInfo.MapRealHeight = item.MapRealHeight;
                        templateInfo.MapPixelWidth = item.MapPixelWidth;
                        templateInfo.MapPixelHeight=item.MapPixelHeight;
                        templateInfo.FileStream = item.FileStream;
                        templateInfo.ExpressID = item.ExpressID;
                        // With stock rows for couriers A and B, type 2 gives two templates named A
                        // and B, while type 1 gives two templates that share one fixed name.
                        if (type == 1)
                        {
                            templateInfo.Name = "发货单";
                        }
                        else
                            templateInfo.Name = express;
                        iCommonDao.Add<PriteLio.DbModel.TemplateInfo>(templateInfo);
                    }
                }

            }

        }
        /// <summary>
        /// Adds the local printers the shop does not have yet and returns the shop's rows for
        /// all of listLocalPrinter.
        /// </summary>
        public List<PrinterInfo> UpdateLoaclPrinterToDB(List<string> listLocalPrinter)
        {
            long bossID = ServiceUtil.Instance.BossID;
            // The shop's printers are loaded once, and all names are matched against this list.
            List<PrinterInfo> dbList = iCommonDao.Get<PrinterInfo>(new SQLCondEQ("BossID", bossID));
            List<PrinterInfo> ret = new List<PrinterInfo>();
            foreach (string name in listLocalPrinter)
            {
                // Matching compares the whole name with ==, so case matters.
                PrinterInfo printer = dbList.FirstOrDefault(p => p.Name == name);
                if (printer == null)
                {
                    long id;
                    printer = new PrinterInfo() { BossID = bossID, Name = name, LastOperateTime = DateTime.Now };
                    iCommonDao.Add<PrinterInfo>(printer, out id);
                    printer.ID = id;
                    // The new row is added to dbList, so a repeated input name reuses it. For
                    // example, ["P1","P1"] with no P1 stored gives one insert and returns the same
                    // object twice.
                    dbList.Add(printer);
                }
                // ret follows the input order and holds one entry per input name.
                ret.Add(printer);
            }
            return ret;
        }
        public List<DefTemplateInfo> GetDefTemplate(DateTime startTime)
        {
            // Passes startTime to the DAO unchanged.
            return PrintTemplateDao.GetDefTemplate(startTime);
        }


    }
}
