using System;

namespace JalviRen
{
    /// <summary>
    /// Debug messages (-d): written to the console, so the logic classes that call it need no window.
    /// </summary>
    class SysUtil
    {
        public static void display(String msg)
        {
            if (UsrInfoConstants.isDebuging)
            {
                Console.WriteLine(msg);
            }
        }
    }
}
