// Stand-in for the HTKY e-bill SDK (EbillSdk.Request), written from 023 HTKYEWayBillAdaptorImpl's calls:
// each request names its service and the biz-data type of its reply.
using System;

namespace EbillSdk.Request
{
    public interface IEbillRequest
    {
        string ServiceType { get; }
        Type ResponseType { get; }
        void SetBizDataObject(object bizData);
        object GetBizDataObject();
    }

    public abstract class EbillRequestBase : IEbillRequest
    {
        private object bizData;

        public abstract string ServiceType { get; }
        public abstract Type ResponseType { get; }

        public void SetBizDataObject(object bizData)
        {
            this.bizData = bizData;
        }

        public object GetBizDataObject()
        {
            return bizData;
        }
    }

    /// <summary>Apply for bill codes (biz data PrintRequest).</summary>
    public class EbillPrintRequest : EbillRequestBase
    {
        public override string ServiceType { get { return "EbillPrint"; } }
        public override Type ResponseType { get { return typeof(BizData.Response.PrintResponse); } }
    }

    /// <summary>Give bill codes back (biz data BillCodeFeedbackRequest).</summary>
    public class PrintDeliveryCancelRequest : EbillRequestBase
    {
        public override string ServiceType { get { return "PrintDeliveryCancel"; } }
        public override Type ResponseType { get { return typeof(BizData.Response.BillCodeFeedbackResponse); } }
    }

    /// <summary>Count the partner's remaining bill codes (biz data BillCodeRequest).</summary>
    public class EbillCodeRequest : EbillRequestBase
    {
        public override string ServiceType { get { return "EbillCode"; } }
        public override Type ResponseType { get { return typeof(BizData.Response.BillCodeResponse); } }
    }
}
