/*
 * Two containers each pair the shared MainOrderViewModel with a navigation bar view model, one for
 * orders and one for stores, and store both in base-class properties.
 */
using DalmetraCommon;
using DalmetraCommon.ViewModel;
using System.Security;

namespace OrderMainView.ViewModel
{
    public class OrderNavModelContainer : ViewModelContainerBase
    {
        public OrderNavModelContainer(Modules moduls
           , MainOrderViewModel main
           , NavBarOrderClassViewModel orderNav)
        {
            MainViewModel = main;
            NavBarViewModel = orderNav;
            // The header text is the string form of the module passed in.
            Header = moduls.ToString();
        }
    }

    public class StoreNavModelContainer : ViewModelContainerBase
    {
        public StoreNavModelContainer(Modules moduls
           , MainOrderViewModel main
           , NavBarStoreViewModel storeNav)
        {
            MainViewModel = main;
            NavBarViewModel = storeNav;
            Header = moduls.ToString();
        }
    }
}
