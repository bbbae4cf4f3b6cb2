// Replacement for outside code: the report service's shared data (its logger and its resources).
using System;
using System.IO;
using System.Resources;
using UtilLog;

namespace ReportService
{
    public class ReportMemoryData
    {
        private static readonly ReportMemoryData instance = new ReportMemoryData();

        private ReportMemoryData()
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            ReportLogger = new Logger(Path.Combine(home, "Log", "Report.log"));
            ReportResourceManager = ResourceManager.CreateFileBasedResourceManager("Report.ch", Path.Combine(home, "ReportModule", "Config"), null);
            ReportResourceManager.IgnoreCase = true;
        }

        public static ReportMemoryData GetInstance()
        {
            return instance;
        }

        public Logger ReportLogger { get; private set; }

        public ResourceManager ReportResourceManager { get; private set; }
    }
}
