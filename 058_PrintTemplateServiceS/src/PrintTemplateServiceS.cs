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
        private IPrintTemplateDao _expDao = null;
        private ICommonDao iCommonDao = ServiceMgr.Instance.GetDAOService("ICommonDao") as ICommonDao;

        /// <summary>
        /// The DAO is resolved on first use and then reused for later calls.
        /// </summary>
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




        public void SaveReportToDB(byte[] stream, long templateID, long deftemplateID)
        {
        }
        public void UpdateTemplateInfo(PriteLio.DbModel.TemplateInfo info)
        {
        }
        public PriteLio.DbModel.TemplateInfo AddTemplateInfo(long defTemplateinfoID, long expressID, string temName, int type, out string msg)
        {
            msg = "";
            return null;
        }


        public void AddDefTemplateInfo(PriteLio.DbModel.DefTemplateInfo def)
        {
        }

        public void CopyDefDataToTemplateInfo(int type)
        {
            long bossID = ServiceUtil.Instance.BossID;
            List<PriteLio.DbModel.TemplateInfo> tInfoList = iCommonDao.GetAll<PriteLio.DbModel.TemplateInfo>() as List<TemplateInfo>;
            // Seeding runs only when the shop has no templates at all, so existing templates are
            // never overwritten and a second call adds nothing. If the result is not a
            // List<TemplateInfo>, the cast yields null and seeding runs as if the store were
            // empty.
            if (tInfoList == null || tInfoList.Count == 0)
            {
                IList<PriteLio.DbModel.DefTemplateInfo> defList = iCommonDao.BaseConfigGetAll<PriteLio.DbModel.DefTemplateInfo>();
                // Only defaults tied to a courier are copied; rows with ExpressID 0 have no
                // ExpressInfo to name the template from. The null check below comes after Where,
                // so a null list from BaseConfigGetAll would already have thrown here.
                defList = defList.Where(s => s.ExpressID != 0).ToList();
                if (defList != null && defList.Count > 0)
                {
                    foreach (var item in defList)
                    {
                        // A missing ExpressInfo makes Get return null and throws here, which stops
                        // the loop after the templates already added.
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
                        // Type 1 is the delivery slip, which gets the fixed name; every other type
                        // is named after the courier.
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
        public List<PrinterInfo> UpdateLoaclPrinterToDB(List<string> listLocalPrinter)
        {
            return null;
        }
        /// <summary>
        /// Returns the default templates changed since startTime.
        /// </summary>
        public List<DefTemplateInfo> GetDefTemplate(DateTime startTime)
        {
            return PrintTemplateDao.GetDefTemplate(startTime);
        }


    }
}
