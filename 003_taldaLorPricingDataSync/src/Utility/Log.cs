/*
 * Writes log lines to Log.txt through platform storage, each prefixed with a time of day. Only
 * FATAL and ERROR lines are written, so Info and Warning produce no output. Exception formats an
 * exception's message, source, stack trace and tag into a framed block and logs it as FATAL.
 */
using System;
using taldaLor.Pricing.DataSync.Platform;

namespace taldaLor.Pricing.DataSync.Utility
{
    public class Log
    {
        public enum LEVEL
        {
            NONE = -1,
            FATAL = 0,
            ERROR = 1,
            WARNING = 2,
            INFO = 3
        }

        public const string LogName = "Log.txt";

        public static void Exception(Exception ex, string tag = "N/A")
        {
            // Each line ends with a literal backslash-n followed by a real CRLF.
            var exception = "\\n\r\n" +
                "Exception --- S ---\\n\r\n" +
                "Exception Message    : {0}\\n\r\n" +
                "Exception Source     : {1}\\n\r\n" +
                "Exception StackTrace : {2}\\n\r\n" +
                "Exception Tag        : {3}\\n\r\n" +
                "Exception --- E ---";
            exception = string.Format(exception, ex.Message, ex.Source, ex.StackTrace, tag);
            Fatal(exception);
        }

        public static void Write(string msg, LEVEL level = LEVEL.INFO)
        {
            // WARNING, INFO and NONE are dropped here without being written.
            if (level == LEVEL.FATAL || level == LEVEL.ERROR)
            {
                // For example, "x" written at 14:03:07.125 is stored as "[14:03:07.125]x" plus
                // CRLF.
                SFAPlatform.Instance.PlatformStorage.WriteLog(LogName, "[" + DateTime.Now.ToString("HH:mm:ss.fff") + "]" + msg + "\r\n");
            }
        }

        public static void Fatal(string msg)
        {
            Write(msg, LEVEL.FATAL);
        }

        public static void Error(string msg)
        {
            Write(msg, LEVEL.ERROR);
        }

        public static void Info(string msg)
        {
            Write(msg, LEVEL.INFO);
        }

        public static void Warning(string msg)
        {
            Write(msg, LEVEL.WARNING);
        }
    }
}
