/*
 * Launches an external program by path and optionally waits for it. excute checks that the file
 * exists, starts it, and for a positive timeout polls every 500 ms until it exits, turning a
 * missing file, an overrun or a non-zero exit code into a ProgramExcutorException with the
 * matching code. syncExcute and asyncExcute call it with the 60-second default or with no waiting.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.IO;


namespace RollBackInterfaceService
{
    class ProgramExcutor
    {        
        /// <summary>
        /// Milliseconds, i.e. 60 seconds.
        /// </summary>
        public static readonly int DEFAULT_EXCUTE_TIMEOUT = 60000;
        /// <summary>
        /// 执行程序
        /// </summary>
        /// <param name="excuteAbleFileName">可执行文件名(含路径,完整的文件名可以起到检验作用...)</param>
        /// <param name="args">参数</param>
        /// <param name="millTimeOuts">超时时间，小于等于0表示不等待进程执行结果</param>
        public static void excute(string excuteAbleFileName , string args , int millTimeOuts)
        {
            try
            {
                // A relative name is checked against the current working directory.
                if (!File.Exists(excuteAbleFileName))
                {                    
                    throw new ProgramExcutorException(ProgramExcutorException.CAN_NOT_FIND_FILE_EXCEPTION);
                }
                ProcessStartInfo pinfo = new ProcessStartInfo();
                pinfo.FileName = excuteAbleFileName;
                pinfo.Arguments = args;
                Process proc = Process.Start(pinfo);
                if (millTimeOuts > 0)
                {
                    while (!proc.HasExited)
                    {
                        Thread.Sleep(500);
                        // The budget counts only sleep time: with 60000 the loop allows 120
                        // sleeps, and if the process is still running after the 121st the value is
                        // -500 and a timeout is thrown.
                        millTimeOuts -= 500;
                        if (millTimeOuts < 0)
                        {
                            throw new ProgramExcutorException(ProgramExcutorException.EXCUTE_TIMEOUT_EXCEPTION, excuteAbleFileName);
                        }
                    }
                    // Only checked in waiting mode; without a timeout the exit code is never
                    // inspected.
                    if (0 != proc.ExitCode)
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
        /// <summary>
        /// 同步执行，执行过程中调用线程会被阻塞,非异常情况下表示执行程序成功完成
        /// </summary>
        public static void syncExcute(string excuteAbleFileName)
        {
            excute(excuteAbleFileName,null, DEFAULT_EXCUTE_TIMEOUT);
        }
        /// <summary>
        /// 异步执行，不等待进程结束
        /// </summary>
        public static void asyncExcute(string excuteAbleFileName)
        {          
            excute(excuteAbleFileName, null, -1);            
        }
    }
}
