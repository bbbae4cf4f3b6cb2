using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ReportSystem.ReportControl;
using ReportSystem.VO;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// Runs the real ReportForm on its own UI thread with a message loop, as the program does, and
    /// lets the tests act on it there while the report service answers from its worker threads.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Whole weeks, in days, by which the sample records (2026-11-16 to 2026-12-12) beside the tests and the
        /// tests' own dates are moved, so that the records end in the week before today, inside the date filter's
        /// three months, whatever day the tests run.
        /// </summary>
        private static readonly int shift = (DateTime.Today.AddDays(-1) - new DateTime(2026, 12, 12)).Days / 7 * 7;

        internal static readonly string From = Day("2026-11-16");
        internal static readonly string To = Day("2026-12-12");

        private static readonly ReportForm form = Start();

        /// <summary>A sample date (yyyy-MM-dd) moved as the records are.</summary>
        internal static string Day(string date)
        {
            return Moved(date, shift);
        }

        private static string Moved(string date, int days)
        {
            return DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture).AddDays(days).ToString("yyyy-MM-dd");
        }

        /// <summary>Moves every date in the records beside the tests; each file keeps the days it was moved by.</summary>
        private static void MoveRecords()
        {
            foreach (string path in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportData"), "*.xml"))
            {
                XDocument records = XDocument.Load(path);
                int moved = (int?)records.Root.Attribute("Moved") ?? 0;
                foreach (XAttribute field in records.Root.Descendants().Attributes())
                {
                    field.Value = Regex.Replace(field.Value, @"\d{4}-\d{2}-\d{2}", d => Moved(d.Value, shift - moved));
                }
                records.Root.SetAttributeValue("Moved", shift);
                records.Save(path);
            }
        }

        private static ReportForm Start()
        {
            MoveRecords();
            ReportForm started = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                started = new ReportForm();
                started.Shown += delegate { ready.Set(); };
                Application.Run(started);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.WaitOne(60000), "the report window did not open");
            // Ends the message loop before the test domain unloads, so the UI thread is not aborted.
            AppDomain.CurrentDomain.DomainUnload += delegate
            {
                started.Invoke(new Action(() => started.Close()));
                thread.Join(10000);
            };
            return started;
        }

        internal static ReportForm Form
        {
            get { return form; }
        }

        internal static T Do<T>(Func<T> work)
        {
            return (T)form.Invoke(work);
        }

        internal static void Do(Action work)
        {
            form.Invoke(work);
        }

        /// <summary>Starts work on the UI thread without waiting, for work that may open a modal box.</summary>
        internal static void Post(Action work)
        {
            form.BeginInvoke(work);
        }

        /// <summary>Waits, without holding the UI thread, until the condition holds there.</summary>
        internal static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Do(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Clicks a segment button and returns the report under its tab key.</summary>
        internal static T Report<T>(string button, string key) where T : SubReportsAbstract
        {
            return Do(() =>
            {
                ((Button)form.Controls.Find(button, true).Single()).PerformClick();
                return (T)form.reportItems[button].reportControls[key];
            });
        }

        /// <summary>Queries a report for the sample range and waits until its grid is filled.</summary>
        internal static T Query<T>(string button, string key) where T : SubReportsAbstract
        {
            T report = Report<T>(button, key);
            Do(() =>
            {
                report.currentDgv.DataSource = null;
                CommonConditionVO.dtpStart = From;
                CommonConditionVO.dtpEnd = To;
                report.RefreshData(-1);
            });
            WaitFor(() => report.currentDgv.Rows.Count > 0, key + " rows");
            return report;
        }

        /// <summary>The text of the message box that is open, closing it; null if none opens.</summary>
        internal static string TakeMessage()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end)
            {
                string text = Do(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "MyMessageBox");
                    if (box == null)
                    {
                        return null;
                    }
                    string shown = string.Join("\n", box.Controls.Cast<Control>().SelectMany(Texts));
                    box.Close();
                    return shown;
                });
                if (text != null)
                {
                    return text;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<string> Texts(Control control)
        {
            return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
        }

        /// <summary>Paints the control as the screen would; its rows then know whether they are shown.</summary>
        internal static void Paint(Control control)
        {
            Do(() =>
            {
                using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                }
            });
        }

        /// <summary>A cell of the grid's last row, the totals row.</summary>
        internal static object Total(SubReportsAbstract report, string column)
        {
            return Do(() => report.currentDgv.Rows[report.currentDgv.Rows.Count - 1].Cells[column].Value);
        }
    }
}
