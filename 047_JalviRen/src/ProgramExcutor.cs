/*
 * Launches an executable directly, without the shell, after checking that the file exists, and
 * turns a missing file, a timeout or a non-zero exit into ProgramExcutorException carrying the
 * path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace JalviRen
{
    /// <summary>
    /// Starts a program; with a positive timeout it waits for the exit and fails on a timeout or a non-zero exit code.
    /// </summary>
    class ProgramExcutor
    {
        public static readonly int DEFAULT_EXCUTE_TIMEOUT = 60000;

        public static void excute(String excuteAbleFileName, String args, int millTimeOuts)
        {
            if (!File.Exists(excuteAbleFileName))
            {
                throw new ProgramExcutorException(ProgramExcutorException.CAN_NOT_FIND_FILE_EXCEPTION, excuteAbleFileName);
            }
            Process process = Process.Start(new ProcessStartInfo(excuteAbleFileName, args) { UseShellExecute = false });
            // A zero or negative timeout returns right after the start, with no exit code check.
            if (millTimeOuts > 0)
            {
                // On timeout the child is not stopped here and keeps running.
                if (!process.WaitForExit(millTimeOuts))
                {
                    throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_TIMEOUT_EXCEPTION, excuteAbleFileName);
                }
                if (0 != process.ExitCode)
                {
                    throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_ERROR_EXCEPTION, excuteAbleFileName);
                }
            }
        }

        public static void syncExcute(String excuteAbleFileName)
        {
            // Starts with no arguments and waits up to 60 seconds.
            excute(excuteAbleFileName, null, DEFAULT_EXCUTE_TIMEOUT);
        }
    }
}
