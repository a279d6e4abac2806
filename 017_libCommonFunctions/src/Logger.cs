using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace libCommonFunctions
{
    /// <summary>
    /// Represents a log entry.
    /// </summary>
    public class LoggerLog
    {
        /// <summary>
        /// The type of log.
        /// </summary>
        public enum LogType
        {
            NORMAL,
            WARNING,
            ERROR,
            Normal = NORMAL, Info = NORMAL, info = NORMAL, NOTIFICATION = NORMAL, success = NORMAL,
            Warning = WARNING,
            Error = ERROR, error = ERROR
        }
        public string message, extra;
        public LogType logType;
        public string logTime;

        public LoggerLog(String message, String extra, LogType logType)
        {
            this.message = message;
            this.extra = extra;
            this.logType = logType;
            // Time is captured when the entry is created, not when it is written, so file order
            // and times match the call order.
            logTime = System.DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss");
        }

    }

    /// <summary>
    /// Maintains error logs.
    /// Logs are reported through the newLog event and saved in the logs.txt file.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Event.
        /// </summary>
        public delegate void NewLogEventHandler(Object sender, LoggerLog log);

        /// <summary>
        /// Event fired when logging...
        /// </summary>
        public event NewLogEventHandler newLog;

        /// <summary>
        /// Static singleton.
        /// </summary>
        private static Logger instance = null;

        /// <summary>
        /// Queue of pending log entries, locked to prevent multiple threads from accessing it at once.
        /// </summary>
        private Queue<LoggerLog> logQueue = null;

        /// <summary>
        /// Size of the log queue.
        /// </summary>
        private int queueSize = 10;

        /// <summary>
        /// Path of the log file.
        /// </summary>
        private string logFilePath = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        private Logger()
        {
            logQueue = new Queue<LoggerLog>();
            // File sits beside the executable; each run starts it over because the constructor
            // truncates it.
            logFilePath = Application.StartupPath + @"\logs.txt";
            try {
                // false truncates any existing file; failures are ignored, and later appends
                // create it anyway.
                StreamWriter sw = new StreamWriter(logFilePath, false); // true : concatenates a string at the end of the file
                sw.Close();
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Remaining log entries are saved to log.
        /// </summary>
        ~Logger()
        {
            // Finalizer writes out entries still queued under the threshold; if it never runs,
            // those up to 10 entries are lost.
            lock (logQueue)
            {
                Flush();
            }
        }

        /// <summary>
        /// Instance.
        /// </summary>
        public static Logger Instance
        {
            get
            {
                // Lazy creation without a lock: two threads arriving first could each build a
                // logger and truncate the file twice.
                if (instance == null)
                    instance = new Logger();

                return instance;
            }
        }

        /// <summary>
        /// Add the log entry to the Queue.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="extra"></param>
        /// <param name="logType"></param>
        public void AddLog(string message, string extra, LoggerLog.LogType logType = LoggerLog.LogType.NORMAL)
        {
            LoggerLog temp = new LoggerLog(message, extra, logType);
            lock (logQueue)
            {
                logQueue.Enqueue(temp);
                // Entries are written in batches: the 11th entry triggers a write of all 11, so
                // the file trails by up to 10 entries.
                if (logQueue.Count > queueSize)
                {
                    Flush();
                }
            }
            // Event is raised outside the lock and on the caller's thread, so handlers touching
            // controls must marshal to the UI thread.
            OnNewLog(temp);
        }

        /// <summary>
        /// Flush the Log Queue to file.
        /// </summary>
        private void Flush()
        {
            // Callers hold the queue lock; on a write error the entries already dequeued are
            // dropped and the rest stay queued.
            try
            {
                FileStream fs = File.Open(logFilePath, FileMode.Append, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);

                while (logQueue.Count > 0)
                {
                    LoggerLog temp = logQueue.Dequeue();
                    // One tab-separated line: type, time, message, then extra in parentheses. The
                    // type is named by its first name: the enum gives each value several.
                    sw.WriteLine(string.Format(@"{0}" + "\t" + @"{1}" + "\t" + @"{2}" + "\t" +@"({3})", new[] { "NORMAL", "WARNING", "ERROR" }[(int)temp.logType], temp.logTime, temp.message, temp.extra));
                }
                sw.Close();
            }
            
            catch (Exception) {}
        }

        /// <summary>
        /// Event is fired when a log occurs.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnNewLog(LoggerLog e)
        {
            if (newLog != null)
                newLog(this, e);
        }
    }
}
