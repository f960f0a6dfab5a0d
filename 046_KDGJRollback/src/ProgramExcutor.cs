/*
 * Starts an executable and optionally waits for it. A missing file throws before anything starts.
 * With a positive timeout the call polls every 500 ms and throws on timeout or on a nonzero exit
 * code; zero or a negative value returns right after Process.Start. asyncExcute uses -1 and
 * syncExcute uses 60000.
 */
using System.Diagnostics;
using System.Threading;
using System.IO;
using System;

namespace KDGJRollback
{
    class ProgramExcutor
    {
        public static readonly int DEFAULT_EXCUTE_TIMEOUT = 60000;

        public static void excute(String excuteAbleFileName, String args, int millTimeOuts)
        {
            try
            {
                if (!File.Exists(excuteAbleFileName))
                {
                    throw new ProgramExcutorException(ProgramExcutorException.CAN_NOT_FIND_FILE_EXCEPTION);
                }

                Process process = Process.Start(new ProcessStartInfo()
                {
                    FileName = excuteAbleFileName,
                    Arguments = args
                });

                if (millTimeOuts > 0)//子进程执行完成后退出
                {
                    while (!process.HasExited)
                    {
                        Thread.Sleep(500);
                        millTimeOuts -= 500;
                        // With 60000 the counter reaches 0 after 120 sleeps and drops below zero
                        // on the 121st, so the limit is about 60.5 s; the child is not stopped on
                        // timeout.
                        if (millTimeOuts < 0)
                        {
                            throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_TIMEOUT_EXCEPTION,excuteAbleFileName);
                        }
                    }
                    // Read only after the loop has seen the child exit.
                    if(0 != process.ExitCode)
                    {
                        throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_ERROR_EXCEPTION,excuteAbleFileName);
                    }
                }
            }
            catch (ProgramExcutorException pe)
            {
                throw pe;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static void syncExcute(String excuteAbleFileName)
        {
            excute(excuteAbleFileName, null, DEFAULT_EXCUTE_TIMEOUT);
        }

        //不等待子程序执行完成，返回;
        public static void asyncExcute(String excuteAbleFileName)
        {
            excute(excuteAbleFileName, null, -1);
        }
    }
}
