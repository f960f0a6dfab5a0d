/*
 * Launches an external program and, when a timeout is given, waits for it by polling. A timeout or
 * a nonzero exit code becomes a ProgramExcutorException whose message is the program path.
 */
using System;
using KdgjControls.Message;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace UserLogin
{
    class ProgramExcutorException : ApplicationException
    {
        public static readonly Int64 EXCUTE_TIMEOUT_EXCEPTION = 1;
        public static readonly Int64 EXCUTE_ERROR_EXCEPTION = 2;
        public static readonly Int64 CAN_NOT_FIND_FILE_EXCEPTION = 3;
        public Int64 errno = 0;
        public String errmsg = String.Empty;
        public ProgramExcutorException(Int64 errno, String msg)
            : base(msg)
        {
            this.errmsg = msg;
            this.errno = errno;
        }
        /// <summary>
        /// This constructor leaves errmsg empty and the base Message at its default.
        /// </summary>
        public ProgramExcutorException(Int64 errno)
        {
            this.errno = errno;
        }

        public ProgramExcutorException()
            : base()
        { }
        public Int64 getErrorCode()
        {
            return this.errno;
        }
        public String getErrMsg()
        {
            return this.errmsg;
        }
    }
    class ProgramExcutor
    {
        public static void excute(String excuteAbleFileName, String args, int millTimeOuts)
        {
            try
            {
                // A missing program is shown to the user in a dialog and the method returns
                // normally, so no exception reaches the caller.
                if (!File.Exists(excuteAbleFileName))
                {
                    MessageDialog.Show("无法找到升级文件:" + excuteAbleFileName);
                    return ;
                }
                Process excuteProcess = System.Diagnostics.Process.Start(new ProcessStartInfo { FileName = excuteAbleFileName, Arguments = args });
                // When millTimeOuts is zero or less, the program is started and left to run
                // without waiting.
                if (millTimeOuts > 0)
                {
                    while (!excuteProcess.HasExited)
                    {
                        System.Threading.Thread.Sleep(500);
                        millTimeOuts -= 500;//500毫秒判断一次程序是否已经退出了。
                        // The check runs after each sleep, so a timeout of 1200 ms counts down
                        // 700, 200, -300 and throws after about 1500 ms; throwing does not stop
                        // the started process.
                        if (millTimeOuts < 0)
                        {
                            throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_TIMEOUT_EXCEPTION, excuteAbleFileName);
                        }
                    }
                    if (0 != excuteProcess.ExitCode)
                    {
                        throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_ERROR_EXCEPTION, excuteAbleFileName);
                    }
                }
            }
            catch (ProgramExcutorException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
