// Written from its callers (028, 057, 058) and its implementation (027 PrintTemplateDao).
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IDao
{
    public interface IPrintTemplateDao : Service.IService
    {
        /// <summary>
        /// This overload takes a TemplateInfo and returns a TemplateSimpleInfo; the next takes a
        /// list of default template ids and returns nothing.
        /// </summary>
        TemplateSimpleInfo AddTemplateInfo(TemplateInfo data);

        void AddTemplateInfo(List<long> defTemplateInfoIdList);

        TemplateSimpleInfo DeleteTemplateInfo(long id);

        TemplateInfo GetTemplateInfo(long id);

        /// <summary>
        /// Takes a template type, returns a list and gives back a default printer id through out;
        /// GetExpressTemplateConfig below does the same with printerID.
        /// </summary>
        List<TemplateSimpleInfo> GetTemplateInfo(int tempateType, out long defaultPrinterId);

        List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID);

        void SetExpressDefTemplate(List<ExpressDefTemplate> list);

        /// <summary>
        /// Takes a type and a printer and returns a long.
        /// </summary>
        long SetDefPrinter(int type, PrinterSimpleInfo printer);

        List<PrinterSimpleInfo> GetAllPrinter();

        List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type);

        List<DefTemplateSimpleInfoBatch> GetDefTemplateSimpleInfoBatch(int type);

        /// <summary>
        /// Takes the id of the template to copy and the name for the copy.
        /// </summary>
        void CopyTemplate(long oldTemplateId, string newTemplateName);

        void EditTemplateBind(TemplateBindInfo data);

        List<ExpressTemplateManage> GetExpressTemplateInfo(int type);

        /// <summary>
        /// GetDefTemplate has three overloads: by express id and template type it returns one
        /// TemplateQueryResult, by start time a list of DefTemplateInfo, and by id one
        /// DefTemplateInfo.
        /// </summary>
        TemplateQueryResult GetDefTemplate(long expressID, int templateType);

        /// <summary>
        /// Takes the same arguments as the first GetDefTemplate but returns a list.
        /// </summary>
        List<TemplateQueryResult> GetAllTemplate(long expressID, int templateType);

        void SetDefTemplate(ExpressDefTemplate data, long printerID);

        List<DefTemplateInfo> GetDefTemplate(DateTime startTime);

        DefTemplateInfo GetDefTemplate(long id);

        /// <summary>
        /// Takes the same DefTemplateInfo list type that GetDefTemplate by start time returns.
        /// </summary>
        void SaveDefTemplate(List<DefTemplateInfo> list);
    }
}
