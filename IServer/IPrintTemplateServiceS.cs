using System;
using System.Collections.Generic;
using PriteLio.DbModel;
using Service;

namespace IServer
{
    public interface IPrintTemplateServiceS : IService
    {
        void SaveReportToDB(byte[] stream, long templateID, long deftemplateID);
        void UpdateTemplateInfo(TemplateInfo info);
        /// <summary>
        /// Returns the new TemplateInfo and gives back a message string through out msg.
        /// </summary>
        TemplateInfo AddTemplateInfo(long defTemplateinfoID, long expressID, string temName, int type, out string msg);
        void AddDefTemplateInfo(DefTemplateInfo def);
        void CopyDefDataToTemplateInfo(int type);
        List<PrinterInfo> UpdateLoaclPrinterToDB(List<string> listLocalPrinter);
        List<DefTemplateInfo> GetDefTemplate(DateTime startTime);
    }
}
