/*
 * Drives the combined-report view of the running main form through the shared Ui helper, reaching
 * every control by name with Find, which searches the whole control tree and fails unless exactly
 * one control matches. Each test opens the view with Combin and gets back the same registered
 * instance, so a test that hides a control shows it again before it returns. Query is the common
 * path: it clears every box, checks the Checked reports, sets the sample range, resets
 * LastFreshTime so the refresh limit cannot refuse the query, then waits for pnlData to appear
 * again. The query, collapse and export tests all build on Query. Clicks that open a modal window
 * are sent with Ui.Post and then awaited with Ui.WaitFor.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using OwnDrawControl;
using ReportSystem.ReportControl;
using ReportSystem.VO;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The combined report (综合报表) through the real window: choosing reports, the date filter, querying
    /// reports of several segments together, collapsing a report and exporting them all.
    /// </summary>
    public class CombinReportTests
    {
        /// <summary>Issue, Quote, Sale and a fund pool with data from the sample range's 2026-11-16 to 2026-11-30; Issue hold detail has none.</summary>
        private static readonly string[] Checked = { "IssueOrderInfoReport", "IssueHoldDetailInfoReport", "QuoteTradeDetailInfoReport", "SaleHoldSumInfoReport", "1" };

        /// <summary>One panel of check boxes per segment of Config.typeNode.</summary>
        private static readonly string[] Panels = { "pnlIssue", "pnlQuote", "pnlMebs", "PnlSale", "PnlReact", "pnlFinance", "PnlDirectsell" };

        /// <summary>
        /// Checks that all seven segment panels are shown and that the fund-pool panel lists its
        /// four pool boxes in this order. Select all then checks all 60 boxes of the panels, and
        /// Select none clears them.
        /// </summary>
        [Fact]
        public void Select_all_checks_every_shown_report_and_fund_pool_box_and_select_none_clears_them()
        {
            CombinReport combin = Combin();
            Assert.All(Ui.Do(() => Panels.Select(p => Find<Control>(combin, p).Visible).ToArray()), Assert.True);
            string[] pools = Ui.Do(() => Find<Control>(combin, "pnlFinance").Controls.OfType<MyCheckBox>().Select(b => b.Text).ToArray());
            Assert.Equal(new[] { "总账明细", "现货资金池流水", "订单资金池流水", "转期资金池流水" }, pools);

            Ui.Do(() => Find<Button>(combin, "btnSelectAll").PerformClick());
            bool[] all = Ui.Do(() => Boxes(combin).Select(b => b.Checked).ToArray());
            // Counts every MyCheckBox directly inside the seven panels, the fund-pool boxes
            // included, so adding or removing a report box changes this number.
            Assert.Equal(60, all.Length);
            Assert.All(all, Assert.True);

            Ui.Do(() => Find<Button>(combin, "btnSelectNone").PerformClick());
            Assert.All(Ui.Do(() => Boxes(combin).Select(b => b.Checked).ToArray()), Assert.False);

            // For a user other than a trader the view hides both delivery boxes; Select all leaves them out.
            string[] hidden = { "chbQuoteDeliveryInfoReport", "chbReactDeliveryInfoReport" };
            // Hiding, clicking and showing the boxes again all happen in one Ui.Do, so the boxes
            // are visible again before the states come back and later steps see the view
            // unchanged.
            bool[] hiddenChecked = Ui.Do(() =>
            {
                Array.ForEach(hidden, n => Find<MyCheckBox>(combin, n).Visible = false);
                Find<Button>(combin, "btnSelectAll").PerformClick();
                bool[] states = hidden.Select(n => Find<MyCheckBox>(combin, n).Checked).ToArray();
                Array.ForEach(hidden, n => Find<MyCheckBox>(combin, n).Visible = true);
                return states;
            });
            Assert.Equal(new[] { false, false }, hiddenChecked);
        }

        /// <summary>
        /// Each quick-range radio button must set both pickers and the CommonConditionVO strings.
        /// Three queries are then refused: one whose start is after its end, one that starts a day
        /// before the three-month limit, and one that comes just after an accepted query.
        /// </summary>
        [Fact]
        public void Quick_ranges_set_the_dates_and_bad_ranges_or_a_quick_second_query_are_refused_with_the_codes_messages()
        {
            CombinReport combin = Combin();
            DateTime today = DateTime.Today;
            // Days since Monday: DayOfWeek counts Sunday as 0, so (d + 6) % 7 gives 2 on a
            // Wednesday (3) and 6 on a Sunday (0).
            DateTime monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            DateTime firstOfMonth = new DateTime(today.Year, today.Month, 1);
            var ranges = new[]
            {
                Tuple.Create("rabLastDay", today.AddDays(-1), today.AddDays(-1)),
                Tuple.Create("rabLastWeek", monday.AddDays(-7), monday.AddDays(-1)),
                Tuple.Create("rabWeek", monday, today),
                Tuple.Create("rabLastMonth", firstOfMonth.AddMonths(-1), firstOfMonth.AddDays(-1)),
                Tuple.Create("rabMonth", firstOfMonth, today),
                Tuple.Create("rabThreeMonth", today.AddMonths(-3), today),
            };
            foreach (var range in ranges)
            {
                // Unchecking first makes the set to true a real change even when this button is
                // already selected, so the view works out the range again each round.
                Ui.Do(() =>
                {
                    RadioButton radio = Find<RadioButton>(combin, range.Item1);
                    radio.Checked = false;
                    radio.Checked = true;
                });
                Assert.Equal(range.Item2, Ui.Do(() => Find<DateTimePicker>(combin, "dtpStart").Value.Date));
                Assert.Equal(range.Item3, Ui.Do(() => Find<DateTimePicker>(combin, "dtpEnd").Value.Date));
                // CommonConditionVO keeps the range as static yyyy-MM-dd strings, and a quick
                // range must update these as well as the pickers.
                Assert.Equal(range.Item2.ToString("yyyy-MM-dd") + " " + range.Item3.ToString("yyyy-MM-dd"), CommonConditionVO.dtpStart + " " + CommonConditionVO.dtpEnd);
            }

            Assert.Contains("开始日期不能大于结束日期", RefusedQuery(combin, today, today.AddDays(-1), false));
            // Today minus three months is the earliest allowed start, so one day before it is just
            // out of range.
            Assert.Contains("只能查询三个月内的数据", RefusedQuery(combin, today.AddMonths(-3).AddDays(-1), today, false));
            // With LastFreshTime set to now the dates are valid, so only the refresh limit can
            // refuse this query.
            Assert.Contains("刷新过于频繁，请稍候重试", RefusedQuery(combin, today.AddDays(-1), today.AddDays(-1), true));
        }

        /// <summary>
        /// Queries the Checked reports and reads them in pnlData from the top down. The reports
        /// with data come first and the empty one last. Each report is at most eleven column-header
        /// heights tall, and its row counts and totals match the sample data.
        /// </summary>
        [Fact]
        public void Query_fills_the_checked_reports_of_several_segments_stacked_with_data_first_each_capped()
        {
            CombinReport combin = Combin();
            SubReportsAbstract[] shown = Query(combin);

            Assert.True(Ui.Do(() => Ui.Form.IsCombin()));
            Assert.Equal(Checked.OrderBy(n => n), shown.Select(r => r.Name).OrderBy(n => n));
            // The reports are in Top order, so the four with data sit above the one without.
            Assert.Equal(new[] { true, true, true, true, false }, shown.Select(r => r.HasData));
            Assert.Equal("IssueHoldDetailInfoReport", shown.Last().Name);
            Assert.Equal(0, Ui.Do(() => shown.Last().currentDgv.Rows.Count));
            // 15 orders and the totals row need more than 11 header heights: capped there.
            SubReportsAbstract orders = shown.Single(r => r.Name == "IssueOrderInfoReport");
            // 15 order rows plus the totals row would be taller than the cap, so this report gets
            // exactly the capped height.
            Assert.Equal(Ui.Do(() => orders.currentDgv.ColumnHeadersHeight * 11), Ui.Do(() => orders.Height));
            Assert.All(shown, r => Assert.True(Ui.Do(() => r.Height <= r.currentDgv.ColumnHeadersHeight * 11), r.Name));

            AssertRows(orders, 15, "OrderQuantity", 2230m, "AlreadyTransactionNumber", 765m);
            AssertRows(shown.Single(r => r.Name == "QuoteTradeDetailInfoReport"), 10, "Factorage", 2577.36m, "MemberAddFactorage", 1030.94m);
            AssertRows(shown.Single(r => r.Name == "SaleHoldSumInfoReport"), 2, "SaleHoldQuantity", 1057m, "SaleHoldMoney", 283904.19m);
            // The fund-pool report has the name of its check box without the chb prefix, and
            // formName holds the pool's title.
            Assert.Equal(20, Ui.Do(() => shown.Single(r => r.Name == "1").currentDgvPage.TotalCount));
            Assert.Equal("现货资金池流水", Ui.Do(() => shown.Single(r => r.Name == "1").formName));

            // With the finance system switched off its panel is hidden, and the pool checked there is not queried.
            Control finance = Ui.Do(() => Find<Control>(combin, "pnlFinance"));
            // The pool's box is checked again inside Query, so only the hidden panel keeps the
            // pool out of the results. The finally block shows the panel again even if the
            // assertion fails.
            Ui.Do(() => finance.Visible = false);
            try
            {
                Assert.Equal(Checked.Where(n => n != "1").OrderBy(n => n), Query(combin).Select(r => r.Name).OrderBy(n => n));
            }
            finally
            {
                Ui.Do(() => finance.Visible = true);
            }
        }

        /// <summary>
        /// A double-click on the title label hides the pager and shrinks the report to the title's
        /// height, and the report below moves up to meet it. A second double-click brings back the
        /// earlier height, and the report below follows again.
        /// </summary>
        [Fact]
        public void Double_clicking_a_report_title_collapses_it_to_the_title_and_again_expands_it()
        {
            SubReportsAbstract[] shown = Query(Combin());
            SubReportsAbstract trades = shown.Single(r => r.Name == "QuoteTradeDetailInfoReport");
            // The empty report is stacked last, so the trades report always has a report below it.
            SubReportsAbstract below = shown[Array.IndexOf(shown, trades) + 1];
            int height = Ui.Do(() => trades.Height);
            Label title = Ui.Do(() => trades.Controls.OfType<Label>().Single());

            // DoubleClick calls the protected OnDoubleClick, which runs the label's DoubleClick
            // handlers as a real double-click would.
            DoubleClick(title);
            Assert.False(Ui.Do(() => trades.currentDgvPage.Visible));
            Assert.Equal(Ui.Do(() => title.Height), Ui.Do(() => trades.Height));
            Assert.Equal(Ui.Do(() => trades.Bottom), Ui.Do(() => below.Top));

            DoubleClick(title);
            Assert.True(Ui.Do(() => trades.currentDgvPage.Visible));
            Assert.Equal(height, Ui.Do(() => trades.Height));
            Assert.Equal(Ui.Do(() => trades.Bottom), Ui.Do(() => below.Top));
        }

        [Fact]
        public void Export_writes_every_shown_report_with_rows_to_one_xls_with_a_sheet_per_report()
        {
            CombinReport combin = Combin();
            Query(combin);
            // A fresh file name in the temp folder keeps runs from clashing, and the file is
            // deleted at the end.
            string path = Path.Combine(Path.GetTempPath(), "combin-" + Guid.NewGuid().ToString("N") + ".xls");

            // Posted without waiting, because the click opens a modal save dialog.
            Ui.Post(() => Find<Button>(combin, "btnExport").PerformClick());
            Form dialog = null;
            // The dialog is found by its title and its type name, and the lambda's assignment
            // keeps it for the next step.
            Ui.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "导出Excel" && f.GetType().Name == "DialogForm")) != null, "the save dialog");
            Ui.Do(() =>
            {
                // The file-name combo box is the one whose text ends in .xls and has no asterisk.
                // This leaves out a file-type filter, whose text has a wildcard.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xls") && !c.Text.Contains("*")).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Form done = null;
            // The export message has the same title as the dialog but a different type. It is
            // closed so that a later test does not find it open.
            Ui.WaitFor(() => (done = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "导出Excel" && f.GetType().Name == "MessageBoxForm")) != null, "the export message");
            Ui.Do(() => done.Close());

            using (FileStream stream = File.OpenRead(path))
            {
                HSSFWorkbook book = new HSSFWorkbook(stream);
                string[] sheets = Enumerable.Range(0, book.NumberOfSheets).Select(i => book.GetSheetName(i)).ToArray();
                // Only reports with rows get a sheet, so the empty Issue hold detail has none. The
                // sheets come in the order the reports were stacked.
                Assert.Equal(new[] { "委托(发售系统)", "成交明细(报价系统)", "存货汇总(直供系统)", "现货资金池流水" }, sheets);
                // One header row, then the 15 orders, then the totals row.
                Assert.Equal(1 + 16, book.GetSheet("委托(发售系统)").PhysicalNumberOfRows);
                // Header at row 0 and the 10 trades in rows 1 to 10 put the totals row at 11.
                Assert.Contains("合计", book.GetSheet("成交明细(报价系统)").GetRow(11).Cells.Select(c => c.StringCellValue));
                // Header plus 2 rows puts the totals at row 3. The total is written as text with
                // group separators, so the commas are taken out before comparing.
                Assert.Contains("283904.19", book.GetSheet("存货汇总(直供系统)").GetRow(3).Cells.Select(c => c.StringCellValue.Replace(",", "")));
            }
            File.Delete(path);
        }

        private static CombinReport Combin()
        {
            return Ui.Do(() =>
            {
                ((Button)Ui.Form.Controls.Find("btnCombinReport", true).Single()).PerformClick();
                // Clicking the main form's button opens the view, and reportItems holds it under
                // that button's name.
                return (CombinReport)Ui.Form.reportItems["btnCombinReport"];
            });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // The true argument searches all descendants, and Single throws on no match or on
            // several, so a renamed control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static MyCheckBox[] Boxes(CombinReport combin)
        {
            // Takes only the MyCheckBox controls directly inside each panel; boxes nested deeper
            // are not counted.
            return Panels.SelectMany(p => Find<Control>(combin, p).Controls.OfType<MyCheckBox>()).ToArray();
        }

        private static void SetDates(CombinReport combin, DateTime from, DateTime to)
        {
            Find<DateTimePicker>(combin, "dtpStart").Value = from;
            Find<DateTimePicker>(combin, "dtpEnd").Value = to;
        }

        /// <summary>Clicks Query for the range, just after an accepted query or not, and returns the message shown.</summary>
        private static string RefusedQuery(CombinReport combin, DateTime from, DateTime to, bool justQueried)
        {
            // Posted without waiting, because a refused query shows a message box that blocks
            // until it is closed. Ui.TakeMessage then returns the text of that box.
            Ui.Post(() =>
            {
                SetDates(combin, from, to);
                // DateTime.MinValue puts the last refresh far in the past, while DateTime.Now
                // makes this query count as a quick second one.
                combin.LastFreshTime = justQueried ? DateTime.Now : DateTime.MinValue;
                Find<Button>(combin, "btnQuery").PerformClick();
            });
            return Ui.TakeMessage();
        }

        /// <summary>Checks the reports in Checked only, queries the sample range's 2026-11-16..2026-11-30 and returns the shown reports, top first.</summary>
        private static SubReportsAbstract[] Query(CombinReport combin)
        {
            Ui.Do(() =>
            {
                // Clearing every box first means only the Checked reports are queried, whatever an
                // earlier test left checked.
                Find<Button>(combin, "btnSelectNone").PerformClick();
                foreach (string report in Checked)
                {
                    Find<MyCheckBox>(combin, "chb" + report).Checked = true;
                }
                SetDates(combin, DateTime.Parse(Ui.Day("2026-11-16")), DateTime.Parse(Ui.Day("2026-11-30")));
                // Resetting LastFreshTime keeps the refresh limit from refusing a query that
                // follows an earlier one.
                combin.LastFreshTime = DateTime.MinValue;
                // Hidden as the query hides it, until every report has answered.
                Find<Control>(combin, "pnlData").Visible = false;
            });
            Ui.Post(() => Find<Button>(combin, "btnQuery").PerformClick());
            Func<bool> refused = () => Application.OpenForms.Cast<Form>().Any(f => f.Name == "MyMessageBox");
            // Stops when pnlData shows again or a MyMessageBox opens, so a refused query fails
            // with its message and not with a timeout.
            Ui.WaitFor(() => Find<Control>(combin, "pnlData").Visible || refused(), "the combined results");
            // When a refusal box is open its text is taken, and Assert.Null fails showing that
            // text.
            Assert.Null(Ui.Do(refused) ? Ui.TakeMessage() : null);
            // The cast expects every child of pnlData to be a SubReportsAbstract.
            return Ui.Do(() => Find<Control>(combin, "pnlData").Controls.Cast<SubReportsAbstract>().OrderBy(r => r.Top).ToArray());
        }

        private static void AssertRows(SubReportsAbstract report, long count, string column, decimal total, string column2, decimal total2)
        {
            // count is the pager's record count, and the grid holds one more row: the totals row.
            // Both totals are read from that row by Ui.Total.
            Assert.Equal(count, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(count + 1, Ui.Do(() => report.currentDgv.Rows.Count));
            Assert.Equal(total, Convert.ToDecimal(Ui.Total(report, column)));
            Assert.Equal(total2, Convert.ToDecimal(Ui.Total(report, column2)));
        }

        private static void DoubleClick(Control control)
        {
            MethodInfo raise = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Ui.Do(() => raise.Invoke(control, new object[] { EventArgs.Empty }));
        }
    }
}
