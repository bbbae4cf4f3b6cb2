// Replacement for outside code: the logging library; the report logger writes every message at Error level.
using System;
using System.IO;

namespace UtilLog
{
    public class Logger
    {
        private readonly string path;
        private readonly object sync = new object();

        public Logger(string path)
        {
            this.path = path;
        }

        /// <summary>Appends one line to the log file.</summary>
        public void Error(string message)
        {
            lock (sync)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
            }
        }
    }
}
