/*
 * Shows msg in a message box on the UI thread only while UsrInfoConstants.isDebuging is true, and
 * waits for the box to close; otherwise nothing appears.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Core;

namespace KDGJRollback
{
    class SysUtil
    {
        public static void display(String msg)
        {
            if (true == UsrInfoConstants.isDebuging)
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate
                {
                    DXMessageBox.Show(msg);
                }));
            }
        }
    }
}
