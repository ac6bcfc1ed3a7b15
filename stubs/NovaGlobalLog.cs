// Stand-in for the maker's Nova.Server.Log library: appends each line to NovaGlobalLog.log beside the program.
using System;
using System.IO;

namespace Nova.Server.Log
{
    public static class NovaGlobalLog
    {
        private static readonly object _logLock = new object();

        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NovaGlobalLog.log"); }
        }

        public static void WriteFileLog(string text)
        {
            lock (_logLock)
            {
                File.AppendAllText(LogFile, text + Environment.NewLine);
            }
        }
    }
}
