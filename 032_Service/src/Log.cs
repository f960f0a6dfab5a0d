/*
 * Provides named logs, and sends each message both to a log4net logger and to the loopback socket
 * broadcaster in SocketLog. Static properties lazily create one Log per channel name under a
 * shared lock. The private constructor reloads the log4net XML configuration before taking the
 * logger for that name. Every level method first pushes a copy to SocketLog, as plain text through
 * TestLog or as an exception dump through ConvException, and then writes to log4net. The first
 * call that reaches SocketLog.Instance starts its listener thread, so the first log line also
 * opens the live log port.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Security;
using System.Data.Common;
using System.Text;
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace Service
{
    #region Log

    /// <summary>
    /// 错误日志类
    /// </summary>
    [Serializable]
    public class Log
    {
        /// <summary>
        /// Single lock shared by all nine channel getters, so creating one channel briefly blocks
        /// callers of the others.
        /// </summary>
        static readonly object lockObj = new object();

        static Log instance = null;
        /// <summary>
        /// 获取全部日志
        /// </summary>
        public static Log Instance
        {
            // Checks and creates inside the lock on every call, so all callers share the one "All"
            // instance.
            get
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        instance = new Log("All");
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// The channel name passed to the constructor, such as "TradeHandle", becomes the log4net
        /// logger name, so appenders and levels for each channel are chosen in log4net.config by
        /// these strings.
        /// </summary>
        static Log tradeHandle = null;
        /// <summary>
        /// 获取交易处理错误日志
        /// </summary>
        public static Log TradeHandle
        {
            get
            {
                lock (lockObj)
                {
                    if (tradeHandle == null)
                    {
                        tradeHandle = new Log("TradeHandle");
                    }
                }

                return tradeHandle;
            }
        }

        static Log tradeSync = null;
        /// <summary>
        /// 获取交易同步错误日志
        /// </summary>
        public static Log TradeSync
        {
            get
            {
                lock (lockObj)
                {
                    if (tradeSync == null)
                    {
                        tradeSync = new Log("TradeSync");
                    }
                }

                return tradeSync;
            }
        }

        static Log tradeDownload = null;
        /// <summary>
        /// 获取交易下载错误日志
        /// </summary>
        public static Log TradeDownload
        {
            get
            {
                lock (lockObj)
                {
                    if (tradeDownload == null)
                    {
                        tradeDownload = new Log("TradeDownload");
                    }
                }

                return tradeDownload;
            }
        }

        static Log tradeDelivery = null;
        /// <summary>
        /// 获取发货错误日志
        /// </summary>
        public static Log TradeDelivery
        {
            get
            {
                lock (lockObj)
                {
                    if (tradeDelivery == null)
                    {
                        tradeDelivery = new Log("TradeDelivery");
                    }
                }

                return tradeDelivery;
            }
        }

        static Log eWaybill = null;
        /// <summary>
        /// 获取电子面单错误日志
        /// </summary>
        public static Log EWaybill
        {
            get
            {
                lock (lockObj)
                {
                    if (eWaybill == null)
                    {
                        eWaybill = new Log("EWaybill");
                    }
                }

                return eWaybill;
            }
        }

        static Log commoditySync = null;
        /// <summary>
        /// 获取商品同步日志
        /// </summary>
        public static Log CommoditySync
        {
            get
            {
                lock (lockObj)
                {
                    if (commoditySync == null)
                    {
                        commoditySync = new Log("CommoditySync");
                    }
                }

                return commoditySync;
            }
        }

        static Log ytoBMode = null;
        /// <summary>
        /// 获取圆通通知错误日志
        /// </summary>
        public static Log YtoBMode
        {
            get
            {
                lock (lockObj)
                {
                    if (ytoBMode == null)
                    {
                        ytoBMode = new Log("YtoBMode");
                    }
                }

                return ytoBMode;
            }
        }

        static Log caiNiao = null;
        /// <summary>
        /// Same lazy pattern as the other channels, for the "CaiNiao" logger.
        /// </summary>
        public static Log CaiNiao
        {
            get
            {
                lock (lockObj)
                {
                    if (caiNiao == null)
                    {
                        caiNiao = new Log("CaiNiao");
                    }
                }

                return caiNiao;
            }
        }

        /// <summary>
        /// log4net.ILog
        /// </summary>
        log4net.ILog LogManager = null;

        /// <summary>
        /// 初始化Log类
        /// </summary>
        private Log(string logType)
        {
            // The relative config path is appended directly to the application domain's base
            // directory.
            string currentPath = AppDomain.CurrentDomain.BaseDirectory;

            FileInfo configFile = new FileInfo(currentPath + "Config/log4net.config");

            // Runs again each time a new channel is first created, reapplying the same file to
            // log4net.
            log4net.Config.XmlConfigurator.Configure(configFile);

            LogManager = log4net.LogManager.GetLogger(logType);
        }
        #region memory logExe
        /// <summary>
        /// Builds a multi-line text dump of an exception for the socket viewer. It holds a
        /// timestamp line, the version of the executing assembly, then TYPE, MSG and optional SRC
        /// lines, one level of inner exception with its stack, and finally the outer stack. For
        /// example, an InvalidOperationException with message "bad" and no inner exception gives a
        /// timestamp line, a version line, "TYPE:System.InvalidOperationException", "MSG:bad", any
        /// SRC line and "ExceptionStack:" plus the stack.
        /// </summary>
        public string ConvException(System.Exception exception)
        {
            System.Text.StringBuilder message = new System.Text.StringBuilder();
            message.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": Exception");
            // Version of the assembly containing this code, not of the caller's assembly.
            message.AppendLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
            message.AppendLine(("TYPE:" + exception.GetType().ToString()));
            message.AppendLine(("MSG:" + exception.Message));
            if (!string.IsNullOrEmpty(exception.Source))
            {
                message.AppendLine(("SRC:" + exception.Source));
            }

            // Only the first inner exception is written; deeper nesting is not followed.
            if (exception.InnerException != null)
            {
                message.AppendLine(("TYPEINNER:" + exception.InnerException.GetType().ToString()));
                message.AppendLine(("MSGINNER:" + exception.InnerException.Message));
                if (!string.IsNullOrEmpty(exception.InnerException.Source))
                {
                    message.AppendLine(("SRCINNER:" + exception.InnerException.Source));
                }

                if (!string.IsNullOrEmpty(exception.InnerException.StackTrace))
                {
                    message.AppendLine(("InnerExceptionStack:" + exception.InnerException.StackTrace));
                }
            }

            // For an exception that was never thrown the stack trace is null, and the line is just
            // the prefix.
            message.AppendLine(("ExceptionStack:" + exception.StackTrace));
            return message.ToString();
        }
        #endregion

        /// <summary>
        /// Formats with string.Format before log4net sees the text. A format string whose
        /// placeholders exceed the arguments, or which holds a stray brace, throws FormatException
        /// here, and nothing reaches log4net.
        /// </summary>
        private void TestLog(string format, params object[] args)
        {
            string log = string.Format(format, args);
            TestLog(log);
        }

        private void TestLog(string msg)
        {
            // Adds a local timestamp to the socket copy only; this code adds no such prefix to the
            // log4net copy.
            string log = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + msg;

            SocketLog.Instance.SendLog(log);
        }

        /// <summary>
        /// Exception dumps go through SocketLog's separate exception switch, so they can be muted
        /// independently of plain messages.
        /// </summary>
        private void TestLogExcept(string str)
        {
            SocketLog.Instance.SendExeption(str);
        }

        /// <summary>
        /// Logs at Error with an empty message, so the exception is the only content of the log4net
        /// entry.
        /// </summary>
        public void LogException(Exception exception)
        {
            TestLogExcept(ConvException(exception));
            LogManager.Error("", exception);
        }

        public void DebugLog(string format, params object[] args)
        {
            TestLog(format, args);
            LogManager.DebugFormat(format, args);
        }

        public void InfoLog(string format, params object[] args)
        {
            TestLog(format, args);
            LogManager.InfoFormat(format, args);
        }

        /// <summary>
        /// Written at Info level on the same logger as InfoLog, so SQL text differs from other info
        /// messages only by content.
        /// </summary>
        public void SQLLog(string format, params object[] args)
        {
            TestLog(format, args);
            LogManager.InfoFormat(format, args);
        }

        public void ErrorLog(string format, params object[] args)
        {
            TestLog(format, args);
            LogManager.ErrorFormat(format, args);
        }

        /// <summary>
        /// Records a client call at Debug; for a service named "Trade" and method "Sync" the text
        /// is "ClientCall Trade.Sync".
        /// </summary>
        public void LogService(IService service, string mtd)
        {
            DebugLog("ClientCall {0}.{1}", service.GetName(), mtd);
        }

        public void LogService(IService service, string mtd, string format, params object[] args)
        {
            // The caller's own arguments are formatted first and the result is passed as a single
            // argument, so braces in that result are inserted as text and not parsed again.
            DebugLog("ClientCall {0}.{1} {2}", service.GetName(), mtd, string.Format(format, args));
        }

        /// <summary>
        /// Single-string overloads skip string.Format, so text containing braces is written as is.
        /// </summary>
        public void E(string message)
        {
            TestLog(message);
            LogManager.Error(message);
        }

        public void E(string formatStr, params object[] paramArray)
        {
            TestLog(formatStr, paramArray);
            LogManager.ErrorFormat(formatStr, paramArray);
        }

        /// <summary>
        /// The socket copy gets the exception dump but not the message; only log4net receives the
        /// message text.
        /// </summary>
        public void E(string message, Exception exception)
        {
            TestLogExcept(ConvException(exception));

            LogManager.Error(message, exception);
        }

        /// <summary>
        /// Produces two log4net entries at the same level, first the formatted message and then the
        /// exception alone; the I, D, F and W overloads of this shape do the same at their own
        /// levels.
        /// </summary>
        public void E(Exception exception, string formatStr, params object[] paramArray)
        {
            TestLogExcept(ConvException(exception));

            LogManager.ErrorFormat(formatStr, paramArray);
            LogManager.Error(exception);
        }

        public void I(string message)
        {
            TestLog(message);
            LogManager.Info(message);
        }

        public void I(string formatStr, params object[] paramArray)
        {
            TestLog(formatStr, paramArray);
            LogManager.InfoFormat(formatStr, paramArray);
        }

        /// <summary>
        /// The exception is recorded at Info level here, so whether log4net keeps it depends on the
        /// Info threshold configured for this channel.
        /// </summary>
        public void I(Exception exception, string message)
        {
            TestLogExcept(ConvException(exception));
            LogManager.Info(message, exception);
        }

        public void I(Exception exception, string formatStr, params object[] paramArray)
        {
            TestLogExcept(ConvException(exception));
            LogManager.InfoFormat(formatStr, paramArray);
            LogManager.Info(exception);
        }

        public void D(string message)
        {
            TestLog(message);
            LogManager.Debug(message);
        }

        public void D(string formatStr, params object[] paramArray)
        {
            TestLog(formatStr, paramArray);
            LogManager.DebugFormat(formatStr, paramArray);
        }

        /// <summary>
        /// Debug-level counterpart of E(message, exception): the dump goes to the socket and the
        /// message with the exception goes to log4net.
        /// </summary>
        public void D(string message, Exception exception)
        {
            TestLogExcept(ConvException(exception));
            LogManager.Debug(message, exception);
        }

        public void D(Exception exception, string formatStr, params object[] paramArray)
        {
            TestLogExcept(ConvException(exception));
            LogManager.DebugFormat(formatStr, paramArray);
            LogManager.Debug(exception);
        }

        /// <summary>
        /// Fatal level, the highest log4net level, follows the same text and exception split as the
        /// other level methods.
        /// </summary>
        public void F(string message)
        {
            TestLog(message);
            LogManager.Fatal(message);
        }

        public void F(string formatStr, params object[] paramArray)
        {
            TestLog(formatStr, paramArray);
            LogManager.FatalFormat(formatStr, paramArray);
        }

        public void F(string message, Exception exception)
        {
            TestLogExcept(ConvException(exception));
            LogManager.Fatal(message, exception);
        }

        public void F(Exception exception, string formatStr, params object[] paramArray)
        {
            TestLogExcept(ConvException(exception));
            LogManager.FatalFormat(formatStr, paramArray);
            LogManager.Fatal(exception);
        }

        /// <summary>
        /// Warn-level overloads mirror the E, I, D and F groups exactly, differing only in the
        /// log4net method called.
        /// </summary>
        public void W(string message)
        {
            TestLog(message);
            LogManager.Warn(message);
        }

        public void W(string formatStr, params object[] paramArray)
        {
            TestLog(formatStr, paramArray);
            LogManager.WarnFormat(formatStr, paramArray);
        }

        public void W(string message, Exception exception)
        {
            TestLogExcept(ConvException(exception));
            LogManager.Warn(message, exception);
        }

        public void W(Exception exception, string formatStr, params object[] paramArray)
        {
            TestLogExcept(ConvException(exception));
            LogManager.WarnFormat(formatStr, paramArray);
            LogManager.Warn(exception);
        }
    }
    #endregion
}
