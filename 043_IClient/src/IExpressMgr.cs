using System;
using System.Collections.Generic;

namespace IClient
{
    /// <summary>
    /// Carries no data, so handlers must re-query express state themselves.
    /// </summary>
    public class ExpressChangeArgs : EventArgs
    {
    }
    public interface IExpressMgr
    {
        /// <summary>
        /// Raised when express settings change, so subscribers can refresh cached names.
        /// </summary>
        event EventHandler<ExpressChangeArgs> ExpressChangeEvent;
        String GetExpressNameByID(Int64 id);
        Int64 GetDefExpress1(Int64 storeId, String regionId);
        void DeleteEWayBillAccount(List<long> idList);
    }
}
