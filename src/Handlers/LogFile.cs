using System;
using System.IO;

namespace EDExpedition.Handlers
{
    public static class LogFile
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// Appends the line with a time stamp to debug.log beside the program.
        /// </summary>
        public static void debugSchreibeLogZeile(string pLine)
        {
            lock (fileLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + pLine + Environment.NewLine);
            }
        }
    }
}
