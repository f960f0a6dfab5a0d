using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IClient
{
    public interface ITradeHandleService
    {
        /// <summary>
        /// Checks that the express codes given for one carrier form a continuous run.
        /// </summary>
        bool ValidateExpressCodeContinuity(Int64 ExpressCompanyId, List<string> expressCodeList);
        List<long> AutoUpdateMergeTradeStatus();

        /// <summary>
        /// Days trades are kept locally, as an int.
        /// </summary>
        int GetTradeLocalKeepDays();

        Int64 GetAllTradeCount();
    }
}
