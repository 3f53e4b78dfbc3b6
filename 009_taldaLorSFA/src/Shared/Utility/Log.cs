/*
 * Writes diagnostic text to the platform's Log.txt through SFAPlatform storage. The level helpers
 * all call Write, which stores only FATAL and ERROR entries. Exception wraps an exception's
 * message, source, stack trace and tag into one block, framed by "--- S ---" and "--- E ---"
 * lines, and logs it as FATAL. LogUpload sends this same file and deletes it after a confirmed
 * upload.
 */
namespace taldaLor.SFA.Shared.Utility
{
    using System;
    using taldaLor.SFA.Shared.Platform;

    public class Log
    {
        public const string LogName = "Log.txt";

        public enum LEVEL
        {
            NONE = -1,
            FATAL,
            ERROR,
            WARNING,
            INFO
        }

        public static void Exception(Exception ex, string tag = "N/A")
        {
            var msg = "\\n\r\nException --- S ---\\n\r\nException Message    : {0}\\n\r\nException Source     : {1}\\n\r\nException StackTrace : {2}\\n\r\nException Tag        : {3}\\n\r\nException --- E ---";
            msg = string.Format(msg, ex.Message, ex.Source, ex.StackTrace, tag);
            Fatal(msg);
        }

        public static void Write(string msg, LEVEL level = LEVEL.INFO)
        {
            // INFO, WARNING and NONE calls are accepted but write nothing, so Info and Warning
            // leave no trace in the file.
            if (level == LEVEL.FATAL || level == LEVEL.ERROR)
            {
                // Each entry starts with the time of day only, for example [14:05:09.123], and
                // ends with CRLF.
                SFAPlatform.Instance.PlatformStorage.WriteLog(Log.LogName, "[" + DateTime.Now.ToString("HH:mm:ss.fff") + "]" + msg + "\r\n");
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
