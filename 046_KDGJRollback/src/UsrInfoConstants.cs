using System;

namespace KDGJRollback
{
    /// <summary>
    /// Process-wide settings: way is set to 1 by the -w option (WItem); isDebuging turns on
    /// SysUtil's message boxes.
    /// </summary>
    class UsrInfoConstants
    {
        public static long way = 0;
        public static bool isDebuging = false;
    }
}
