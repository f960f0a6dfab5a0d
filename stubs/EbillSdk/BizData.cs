// Stand-in for the HTKY e-bill SDK's biz-data models (EbillSdk.BizData), written from 023 HTKYEWayBillAdaptorImpl's calls.
using System.Collections.Generic;

namespace EbillSdk.BizData.Request
{
    public class PrintRequest
    {
        public string deliveryConfirm { get; set; }
        public List<PrintDetail> EDIPrintDetailList { get; set; }
    }

    public class PrintDetail
    {
        public string txLogisticID { get; set; }
        public string mailNo { get; set; }
        public string receiveMan { get; set; }
        public string receiveProvince { get; set; }
        public string receiveCity { get; set; }
        public string receiveCounty { get; set; }
        public string receiveManAddress { get; set; }
        public string receiveManPhone { get; set; }
        public string sendMan { get; set; }
        public string sendProvince { get; set; }
        public string sendCity { get; set; }
        public string sendCounty { get; set; }
        public string sendManAddress { get; set; }
        public string sendManPhone { get; set; }
        public string itemName { get; set; }
        public double itemWeight { get; set; }
        public int itemCount { get; set; }
        public string remark { get; set; }
    }

    public class BillCodeFeedbackRequest
    {
        public List<PrintDetail> removePrintFeedbackList { get; set; }
    }

    public class BillCodeRequest
    {
        public string printMan { get; set; }
        public string printSite { get; set; }
    }
}

namespace EbillSdk.BizData.Response
{
    public class PrintResponse
    {
        public string result { get; set; }
        public string errorCode { get; set; }
        public string errorDesc { get; set; }
        public List<PrintDetail> EDIPrintDetailList { get; set; }
    }

    public class PrintDetail
    {
        public string txLogisticID { get; set; }
        public string mailNo { get; set; }
        public string markDestination { get; set; }
        public string sortingSiteName { get; set; }
        public string sortingSiteCode { get; set; }
        public string sortingCode { get; set; }
        public string pkgCode { get; set; }
        public string billProvideSiteName { get; set; }
        public string billProvideSiteCode { get; set; }
        public string remark { get; set; }
    }

    public class BillCodeFeedbackResponse
    {
        public string result { get; set; }
        public string errorCode { get; set; }
        public string errorDesc { get; set; }
    }

    public class BillCodeResponse
    {
        public string result { get; set; }
        public string count { get; set; }
        public string errorCode { get; set; }
        public string errorDesc { get; set; }
    }
}
