/*
 * Each method only constructs a view model and drops it; the view models shown here build and show
 * their own window in the constructor.
 */
using ExpressManager.ViewModel;

namespace ExpressManager
{
    public class ExpressManagerClass
    {
        public void ExpressCompanyConfig() { new ExpressCompanyConfigViewModel(); }
        public void StoreExpressConfig() { new StoreExpressConfigViewModel(); }
        public void WaybillTrace() { new WaybillTraceWindowViewModel(); }
        public void ShowExpressInfo() { new ExpressCompanyInfoViewModel(); }
        public void ShowExpressRange() { new ExpressRangeViewModel(); }
    }
}
