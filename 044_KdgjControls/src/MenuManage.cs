/*
 * Lazily creates one shared MenuManage and relays enable/disable requests for named ribbon menus
 * to a delegate that another component assigns through the write-only RibbonMenuManager property.
 */
namespace KdgjControls
{
    public class MenuManage
    {
        private static MenuManage instance = null;
        private static object lockObj = new object();
        private MenuManage()
        {
        }
        public static MenuManage Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once created, the inner
                // one stops two threads that both saw null from each building an instance.
                if (instance == null)
                {
                    lock (lockObj)
                    {

                        if (instance == null)
                        {
                            instance = new MenuManage();
                        }
                    }
                }
                return instance;
            }
        }
        private RibbonMenuManageHandler _ribbonMenuManager = null;
        public RibbonMenuManageHandler RibbonMenuManager
        {
            set
            {
                _ribbonMenuManager = value;
            }
        }

        public void SetRibbonMenuDisable(bool isEnable, params string[] menuNames)
        {
            // Does nothing until a handler is assigned; isEnable and the names are passed on
            // unchanged.
            if (_ribbonMenuManager != null)
            {
                _ribbonMenuManager(isEnable, menuNames);
            }
        }
    }
}
