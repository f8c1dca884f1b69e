using System;
using System.IO;

namespace AOSP
{
    /// <summary>
    /// A plain log, debug.log in the working folder. Start begins it anew; every other call
    /// appends one line with the time, the source and the message.
    /// </summary>
    public static class Debug
    {
        private const string LogFile = "debug.log";

        public static void Start()
        {
            File.WriteAllText(LogFile, "");
            Log("Debug", "Log started");
        }

        public static void Log(string source, string format, params object[] args)
        {
            File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}",
                DateTime.Now, source, string.Format(format, args), Environment.NewLine));
        }

        public static void Error(Exception exception, string source)
        {
            Log(source, "Error: {0}", exception);
        }

        public static void CriticalError(Exception exception)
        {
            Log("Critical", "Critical error: {0}", exception);
        }
    }
}
