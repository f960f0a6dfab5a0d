/*
 * Opens the waybill trace dialog by constructing WaybillTraceViewModel, whose constructor shows
 * it.
 */
namespace ExpressManager.ViewModel
{
    public class WaybillTraceWindowViewModel
    {
        public WaybillTraceWindowViewModel()
        {
            WaybillTraceViewModel model = new WaybillTraceViewModel();
        }





    }
}
