/*
 * Declares the print-template contract: templates are fetched by id or by an int type code, added,
 * copied under a new name, deleted, and bound to express companies, while printers are listed and
 * set as defaults per type. Default choices pair a template with a printer id, either as two
 * arguments or through out parameters on the read side. Add and delete both return a
 * TemplateSimpleInfo rather than nothing.
 */
using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using PriteLio.Service.Express;

namespace IClient
{
    public interface IPrintTemplateService
    {
        void SetDefSendTemplate(Int64 templateID, Int64 printerID);
        /// <summary>
        /// Takes the source template id and a new name; no id comes back, unlike AddTemplateInfo.
        /// </summary>
        void CopyTemplate(Int64 oldTemplateId, String newTemplateName);
        void SetSendDefTemplate(Int64 templateId);
        void AddTemplateInfo1(List<long> defTemplateInfoIdList);
        List<DefTemplateParam> GetAllDefTemplateParamByType(int typeTemaplate);
        TemplateInfo GetTemplateInfoByID(long templateID);
        List<TemplateInfo> GetAllTemplateInfoByType(int typeid);
        void PrepareTemplateSize(long DefTemplateID, TemplateInfo info);
        TemplateSimpleInfo AddTemplateInfo(TemplateInfo data);
        /// <summary>
        /// Returns a TemplateSimpleInfo from a removal, so callers receive a record back instead of
        /// void.
        /// </summary>
        TemplateSimpleInfo DeleteTemplateInfo(long id);
        TemplateInfo GetTemplateInfo(long id);
        /// <summary>
        /// Besides the list, the out parameter yields a printer id; a caller must pass a variable
        /// for it even when only the list is needed.
        /// </summary>
        List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID);
        void SetExpressDefTemplate(List<ExpressDefTemplate> list);
        void SetDefPrinter(int type, PrinterSimpleInfo printer);
        List<PrinterSimpleInfo> GetAllPrinter();
        List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type);
        void EditTemplateBind(TemplateBindInfo data);
        List<ExpressTemplateManage> GetExpressTemplateInfo(int type);
        /// <summary>
        /// Like GetExpressTemplateConfig, the out parameter returns a default printer id alongside
        /// the list.
        /// </summary>
        List<TemplateSimpleInfo> GetTemplateInfo1(int tempateType, out long defaultPrinterId);
        TemplateQueryResult GetDefTemplate(long expressID, int templateType);
        List<TemplateQueryResult> GetAllTemplate(long expressID, int templateType);
        TemplateQueryResult GetDefSendTemplate();
        List<TemplateQueryResult> GetAllSendTemplate();
        /// <summary>
        /// The printer id is a separate argument, not part of ExpressDefTemplate, so both must be
        /// given together.
        /// </summary>
        void SetDefTemplate(ExpressDefTemplate data, long printerID);
        List<DefTemplateSimpleInfoBatch> GetDefTemplateSimpleInfoBatch(int type);
    }
}
