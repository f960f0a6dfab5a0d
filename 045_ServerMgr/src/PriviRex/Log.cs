/*
 * A process-wide logger writes timestamped messages and exception reports to one of two
 * alternating text files in the application's base directory, and echoes each entry to the
 * console. Construction picks the file written to more recently and appends to it. Every entry
 * passes through one lock, where it is checked against the current level, written, flushed and
 * followed by a size check. Once the open file grows past 5 MiB, that check switches to the other
 * file and empties it. Messages use level 1 for errors and exceptions, 2 for debug and 3 for info,
 * and a message passes when its level is at most the current level.
 */
namespace PriviRex
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;

    [Serializable]
    public class Log : IDisposable
    {
        /// <summary>
        /// Starts at 2 so that the level-2 start banner written inside InitLogFile passes.
        /// InitLogFile then sets the level to 4 on success or to 0 on failure.
        /// </summary>
        private int logLevel = 2;

        private bool disposed = false;

        /// <summary>
        /// Created with the class, so the log file is opened before any caller can log. A failed
        /// open leaves the level at 0 instead of throwing.
        /// </summary>
        private static Log instance = new Log();

        private StreamWriter logWriter = null;

        private object locking = new object();
        /// <summary>
        /// Together with log2, these are the only two names used. The logger switches between them,
        /// and FullName places both under the base directory.
        /// </summary>
        private string log1 = "m_log1.txt";
        private string log2 = "m_log2.txt";
        private string logFileName = "";

        private Log()
        {
            this.InitLogFile();
        }

        private string FullName(string name)
        {
            string str = AppDomain.CurrentDomain.BaseDirectory;
            str = Path.Combine(str, name);
            return str;
        }

        private void InitLogFile()
        {
            lock (this.locking)
            {
                FileStream stream = null;
                try
                {
                    FileInfo f1 = new FileInfo(FullName(log1));
                    FileInfo f2 = new FileInfo(FullName(log2));
                    // A missing file reports the earliest possible file time, so an existing file
                    // wins. When both are missing or their times are equal, log1 is chosen.
                    if (f1.LastWriteTime >= f2.LastWriteTime)
                        logFileName = log1;
                    else
                        logFileName = log2;
                    // Append keeps earlier entries. FileShare.ReadWrite lets other processes read
                    // the file while it stays open.
                    stream = new FileStream(FullName(logFileName), FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    this.logWriter = new StreamWriter(stream);
                    this.DebugLog("*********************************************", new object[0]);
                    this.DebugLog("ServerMonitoe Start Begin", new object[0]);
                    this.DebugLog("*********************************************", new object[0]);
                    // Level 4 lets all three message levels through.
                    this.logLevel = 4;
                    return;
                }
                catch (Exception)
                {
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                    // At level 0, IsAllow rejects levels 1 to 3, so no write reaches the writer
                    // that was never created.
                    this.logLevel = 0;
                    return;
                }
            }
        }

        public void SetLogLevel(int level)
        {
            this.logLevel = level;
        }

        private void CheckFileStream()
        {
            // 0x500000 bytes is 5 MiB. The check runs after each flush, so a file can pass the
            // limit by one entry.
            if (this.logWriter.BaseStream.Length > 0x500000L)
            {
                if (logFileName == log1)
                {
                    logFileName = log2;
                }
                else
                {
                    logFileName = log1;
                }
                this.logWriter.Close();
                // OpenOrCreate followed by SetLength(0) empties the other file. About two files of
                // 5 MiB each are kept, and the older one's entries are lost at each switch.
                FileStream baseStream = new FileStream(FullName(logFileName), FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                baseStream.SetLength(0L);
                this.logWriter = new StreamWriter(baseStream);
            }
        }

        public static Log Instance
        {
            get
            {
                return instance;
            }
        }

        public void LogException(Exception exception)
        {
            this.LogException(exception, this.logWriter);
        }

        /// <summary>
        /// The report holds the assembly version, type, message and source (when present), a single
        /// level of inner exception, and then the outer stack trace. Deeper inner exceptions are
        /// left out.
        /// </summary>
        public string ConvException(Exception exception)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Assembly.GetExecutingAssembly().GetName().Version.ToString());
            builder.AppendLine("TYPE:" + exception.GetType().ToString());
            builder.AppendLine("MSG:" + exception.Message);
            if (!string.IsNullOrEmpty(exception.Source))
            {
                builder.AppendLine("SRC:" + exception.Source);
            }
            if (exception.InnerException != null)
            {
                builder.AppendLine("TYPEINNER:" + exception.InnerException.GetType().ToString());
                builder.AppendLine("MSGINNER:" + exception.InnerException.Message);
                if (!string.IsNullOrEmpty(exception.InnerException.Source))
                {
                    builder.AppendLine("SRCINNER:" + exception.InnerException.Source);
                }
                if (!string.IsNullOrEmpty(exception.InnerException.StackTrace))
                {
                    builder.AppendLine("InnerExceptionStack:" + exception.InnerException.StackTrace);
                }
            }
            builder.AppendLine("ExceptionStack:" + exception.StackTrace);
            return builder.ToString();
        }

        private void LogException(Exception exception, StreamWriter logWriter)
        {
            lock (this.locking)
            {
                if (!this.IsAllow(1))
                {
                    return;
                }
                // Unwraps one level so that the report shows the exception thrown by the method
                // that reflection called.
                if (exception is TargetInvocationException)
                {
                    exception = exception.InnerException;
                }
                logWriter = this.logWriter;
                string str = this.ConvException(exception);
                this.WriteLine(logWriter, str);
                logWriter.Flush();
                this.CheckFileStream();
            }
        }

        private void WriteLine(StreamWriter logWriter, string str)
        {
            logWriter.WriteLine(str);
            // Each entry also goes to standard output.
            Console.WriteLine(str);
        }

        private bool IsAllow(int level)
        {
            // At level 2, for example, ErrorLog (1) and DebugLog (2) pass, but InfoLog (3) is
            // rejected.
            if (level > this.logLevel)
            {
                return false;
            }
            return true;
        }

        private void DebugLog(int level, string msg, StreamWriter logWriter)
        {
            lock (this.locking)
            {
                if (!this.IsAllow(level))
                {
                    return;
                }
                logWriter = this.logWriter;
                // Uses local time at second precision, so entries written within the same second
                // share a stamp.
                string str = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + msg;
                this.WriteLine(logWriter, str);
                logWriter.Flush();
                this.CheckFileStream();
            }
        }

        /// <summary>
        /// The text is passed to string.Format only with arguments, so a text formatted by the caller
        /// (braces of a reply or an exception message included) is written as it is.
        /// </summary>
        public void DebugLog(string format, params object[] args)
        {
            string str = args.Length == 0 ? format : string.Format(format, args);
            this.DebugLog(2, str, this.logWriter);
        }

        public void InfoLog(string format, params object[] args)
        {
            // Works like DebugLog but at level 3, so it needs a level of at least 3 to be written.
            string str = args.Length == 0 ? format : string.Format(format, args);
            this.DebugLog(3, str, this.logWriter);
        }

        public void ErrorLog(string format, params object[] args)
        {
            string str = args.Length == 0 ? format : string.Format(format, args);
            // Level 1, the same level as exception reports, so it is written whenever the level is
            // at least 1.
            this.DebugLog(1, str, this.logWriter);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The writer has already been released, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // The writer is disposed only on an explicit Dispose. From the finalizer, the
                // writer may already have been finalized.
                if (disposing && this.logWriter != null)
                {
                    this.logWriter.Dispose();
                }
                this.disposed = true;
            }
        }

        ~Log()
        {
            this.Dispose(false);
        }
    }
}
