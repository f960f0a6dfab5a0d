/*
 * Asks the user to confirm logging out and, on Yes, replaces the main window with the login
 * window.
 */
using KdgjCommon;
using KdgjControls.Message;
using Service;
using System.Text;
using System.Windows;

namespace UserLogin
{
    public class Logout
    {
        public void  LogoutMgr()
        {
            Window mWin = Application.Current.MainWindow;
            MessageBoxResult bRe = MessageDialog.Show(ServiceUtil.Instance.GetString("Relogin"), ServiceUtil.Instance.GetString("Ask"), MessageBoxButton.YesNo);
            if (bRe == MessageBoxResult.Yes)
            {
                Window win = ServiceMgr.Instance.GetUIService("UserLoginWin") as Window;
                (win as IUIObject).Active((mWin as IUIObject).GetParam());
                // The login window gets the old window's parameter, becomes MainWindow and is
                // shown before the old one closes, so that closing the old window does not end the
                // application.
                Application.Current.MainWindow = win;
                win.Show();
                mWin.Close();
                Utils.LogoutNotify();
            }
        }
    }
}
