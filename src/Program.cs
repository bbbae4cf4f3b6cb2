/*
 * Entry point: enables visual styles, turns off GDI+ compatible text rendering, then runs one
 * ReportForm on the STA thread until it closes.
 */
namespace ReportSystem
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Starts the report window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ReportForm());
        }
    }
}
