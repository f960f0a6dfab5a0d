using System;
using System.Collections.Generic;
using NetStd.DataBase.NHVisitor.Dto;
using NetStd.DataBase.NHVisitor.Model;

namespace IClient
{
    /// <summary>
    /// Print template contract; templates are referenced by Int64 IDs.
    /// </summary>
    public interface IPrintTemplateService
    {
        /// <summary>
        /// Pairs a default send template with a specific printer ID.
        /// </summary>
        void SetDefSendTemplate(Int64 templateID, Int64 printerID);
        void CopyTemplate(Int64 oldTemplateId, String newTemplateName);
        void SetSendDefTemplate(Int64 templateId);
        void AddTemplateInfo1(List<long> defTemplateInfoIdList);
    }
}
