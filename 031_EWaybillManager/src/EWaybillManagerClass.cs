/*
 * Exposes four entry points that each construct an e-waybill view model and discard it; the
 * constructors shown here build and open their own windows, so construction alone shows the
 * screen.
 */
using EWaybillManager.ViewModel;
namespace EWaybillManager
{
    public class EWaybillManagerClass
    {
        public void EWaybillAccount()
        {
            new EWaybillAccountMainViewModel();
        }
        public void EWaybillCode()
        {
            new EWaybillCodeModel();
        }
        public void EWaybillRetrive()
        {
            new EWaybillRetriveModel();
        }

        public void EWaybillAccountDetail()
        {
            new EWaybillAccountDetailViewModel();
        }
    }
}
