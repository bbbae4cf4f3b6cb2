/*
 * Covers the jobs that every report tab shares, run on the Mebs order tab: quick date ranges, date
 * checks and reset in the filter, the refresh throttle, paging, header sorting, the column menu
 * with its saved layout, export to xls, and layout-line parsing. The date range lives in the
 * static CommonConditionVO, and queries read it, so each test sets it through the filter or
 * directly. LastFreshTime is set to DateTime.MinValue before queries, so that refused queries can
 * be detected and an earlier query does not block a new one. The layout ini that the menu rewrites
 * is restored in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.ReportControl;
using ReportSystem.ReportControl.MebsReports;
using ReportSystem.VO;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The jobs every report tab shares, on the Mebs order tab (36 sample orders, two pages).
    /// </summary>
    public class ReportJobsTests
    {
        /// <summary>
        /// The search covers all descendants, and the first control with that name is cast to T.
        /// First throws if no control has the name.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// The Mebs order tab is opened first, because the filter is looked up inside the Mebs
        /// view.
        /// </summary>
        private static DataFilter Filter()
        {
            Ui.Report<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            return Ui.Do(() => Find<DataFilter>(Ui.Form.reportItems["btnMebs"], "dataFilter"));
        }

        /// <summary>
        /// The first row's order number is used to tell one page from another.
        /// </summary>
        private static string FirstOrder(SubReportsAbstract report)
        {
            return Ui.Do(() => report.currentDgv.Rows[0].Cells["OrderNO"].Value.ToString());
        }

        [Fact]
        public void Filter_sets_quick_ranges_refuses_bad_dates_and_resets()
        {
            DataFilter filter = Filter();
            DateTime today = DateTime.Today;
            // Checks the named radio button and returns the shared start and end dates joined by
            // "..". The expected values are built in yyyy-MM-dd form.
            Func<string, string> range = name => Ui.Do(() =>
            {
                Find<RadioButton>(filter, name).Checked = true;
                return CommonConditionVO.dtpStart + ".." + CommonConditionVO.dtpEnd;
            });
            Func<DateTime, string> day = d => d.ToString("yyyy-MM-dd");
            // AddDays(1 - today.Day) goes back to day 1 of the month. On day 15 it goes back 14
            // days.
            Assert.Equal(day(today.AddMonths(-3)) + ".." + day(today), range("rabThreeMonth"));
            Assert.Equal(day(today.AddDays(1 - today.Day)) + ".." + day(today), range("rabMonth"));
            // today.AddDays(-today.Day) is the last day of the previous month. On day 15 it goes
            // back 15 days. The start is day 1 of that same month.
            Assert.Equal(day(today.AddMonths(-1).AddDays(1 - today.AddMonths(-1).Day)) + ".." + day(today.AddDays(-today.Day)), range("rabLastMonth"));
            // DayOfWeek counts Sunday as 0, and adding 6 modulo 7 makes Monday 0 and Sunday 6.
            // Wednesday (3) gives 9 % 7 = 2 days since Monday.
            int sinceMonday = ((int)today.DayOfWeek + 6) % 7;
            Assert.Equal(day(today.AddDays(-sinceMonday)) + ".." + day(today), range("rabWeek"));
            // Last week runs from the Monday 7 days before this week's Monday to the Sunday just
            // before it.
            Assert.Equal(day(today.AddDays(-sinceMonday - 7)) + ".." + day(today.AddDays(-sinceMonday - 1)), range("rabLastWeek"));
            Assert.Equal(day(today.AddDays(-1)) + ".." + day(today.AddDays(-1)), range("rabLastDay"));

            MebsOrderInfoReport report = Ui.Report<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            Ui.Do(() => { report.currentDgv.DataSource = null; report.LastFreshTime = DateTime.MinValue; });
            // The start date is two days after the end date.
            Ui.Do(() => { Find<DateTimePicker>(filter, "dtpStart").Value = today; Find<DateTimePicker>(filter, "dtpEnd").Value = today.AddDays(-2); });
            // The click is posted because it shows a message, which Ui.TakeMessage then reads.
            Ui.Post(() => Find<Button>(filter, "btnQuery").PerformClick());
            Assert.Contains("开始日期不能大于结束日期", Ui.TakeMessage());
            // A range of four months is longer than the three months the filter accepts.
            Ui.Do(() => { Find<DateTimePicker>(filter, "dtpStart").Value = today.AddMonths(-4); Find<DateTimePicker>(filter, "dtpEnd").Value = today; });
            Ui.Post(() => Find<Button>(filter, "btnQuery").PerformClick());
            Assert.Contains("只能查询三个月内的数据", Ui.TakeMessage());
            Assert.Equal(DateTime.MinValue, Ui.Do(() => report.LastFreshTime));

            Ui.Do(() => Find<Button>(filter, "btnReset").PerformClick());
            // Reset returns the range to yesterday through yesterday, the same range as
            // rabLastDay.
            Assert.Equal(day(today.AddDays(-1)) + ".." + day(today.AddDays(-1)), Ui.Do(() => CommonConditionVO.dtpStart + ".." + CommonConditionVO.dtpEnd));
        }

        [Fact]
        public void Second_query_within_the_refresh_time_is_refused()
        {
            DataFilter filter = Filter();
            MebsOrderInfoReport report = Ui.Report<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            // After the reset, clearing LastFreshTime keeps an earlier test's query from refusing
            // the first click.
            Ui.Do(() => { Find<Button>(filter, "btnReset").PerformClick(); report.LastFreshTime = DateTime.MinValue; });
            Ui.Post(() => Find<Button>(filter, "btnQuery").PerformClick());
            // The second click comes right after the first, within the refresh time, so it must be
            // refused with RefreshError.
            Ui.Post(() => Find<Button>(filter, "btnQuery").PerformClick());
            Assert.Contains(ResourceFields.RefreshError, Ui.TakeMessage());
        }

        [Fact]
        public void Pager_buttons_ask_the_service_for_each_page_shown_from_its_first_row_and_an_empty_answer_counts_none()
        {
            MebsOrderInfoReport report = Ui.Query<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            // 36 orders at 30 per page make 2 pages. Page 1 shows 30 rows plus the totals row, 31
            // in all.
            Assert.Equal(36L, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(2L, Ui.Do(() => report.currentDgvPage.PageCount));
            Assert.Equal(31, Ui.Do(() => report.currentDgv.Rows.Count));
            string first = FirstOrder(report);
            // Clicks a pager button, then waits until the page index and row count match and the
            // button is enabled again.
            Action<string, long, int> page = (button, index, rows) =>
            {
                Ui.Do(() => Find<Button>(report.currentDgvPage, button).PerformClick());
                Ui.WaitFor(() => report.currentDgvPage.PageIndex == index && report.currentDgv.Rows.Count == rows && Find<Button>(report.currentDgvPage, button).Enabled, button);
            };
            // Page 1 scrolled to its end with the mouse wheel before the next page.
            MethodInfo wheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic);
            // Twenty wheel steps of -120 each scroll page 1 down to its end. This lets the test
            // check that page 2 is not shown at the old scroll position.
            Ui.Do(() => Enumerable.Range(0, 20).ToList().ForEach(i => wheel.Invoke(report.currentDgv, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120) })));
            // Page 2 holds 36 - 30 = 6 orders plus the totals row, 7 rows in all.
            page("btnNextPage", 2, 7);
            Ui.Paint(report.currentDgv);
            Assert.True(Ui.Do(() => report.currentDgv.Rows[0].Displayed), "page 2 shown from its first row");
            string second = FirstOrder(report);
            Assert.NotEqual(first, second);
            Assert.Contains("2/2", Ui.Do(() => Find<Label>(report.currentDgvPage, "lblPageInfo").Text));
            // From page 2, btnLastPage brings back page 1 with its first order.
            page("btnLastPage", 1, 31);
            Assert.Equal(first, FirstOrder(report));
            page("btnEndPage", 2, 7);
            page("btnFirstPage", 1, 31);
            // Typing 2 in txtSearchPage and pressing btnGo jumps to page 2.
            Ui.Do(() => Find<TextBox>(report.currentDgvPage, "txtSearchPage").Text = "2");
            page("btnGo", 2, 7);
            Assert.Equal(second, FirstOrder(report));

            // A day without orders: 没有查询到数据, and no records counted.
            Ui.Do(() =>
            {
                // Start and end are the same day, one on which the sample has no orders.
                CommonConditionVO.dtpStart = CommonConditionVO.dtpEnd = Ui.Day("2026-12-05");
                report.RefreshData(-1);
            });
            Ui.WaitFor(() => Find<Label>(report.currentDgvPage, "lblDescription").Visible, "没有查询到数据");
            Assert.Contains("共0条", Ui.Do(() => Find<Label>(report.currentDgvPage, "lblPageInfo").Text));
        }

        [Fact]
        public void Header_click_orders_by_the_column_flipping_the_direction()
        {
            MebsOrderInfoReport report = Ui.Query<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            // OnColumnHeaderMouseClick is protected, so it is raised through reflection. The row
            // index -1 marks the header.
            MethodInfo click = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<long> clickQuantity = () =>
            {
                Ui.Do(() =>
                {
                    // The grid is emptied first, so the wait only ends once the sorted rows are
                    // loaded.
                    report.currentDgv.DataSource = null;
                    click.Invoke(report.currentDgv, new object[] { new DataGridViewCellMouseEventArgs(report.currentDgv.Columns["OrderQuantity"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                });
                Ui.WaitFor(() => report.currentDgv.Rows.Count > 0, "sorted rows");
                return Ui.Do(() => (long)report.currentDgv.Rows[0].Cells["OrderQuantity"].Value);
            };
            // The first click sorts ascending, so the smallest quantity, 1, comes first. The
            // second click sorts descending, so the largest, 20, comes first.
            long ascending = clickQuantity();
            long descending = clickQuantity();
            Assert.Equal(1L, ascending);
            Assert.Equal(20L, descending);
        }

        [Fact]
        public void Column_menu_hides_a_column_and_the_saved_layout_is_read_back()
        {
            MebsOrderInfoReport report = Ui.Query<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportModule", "Config", "ReportItems", "MebsOrderInfoReport.ini");
            // The save menu rewrites this file, so its text is kept and written back in finally.
            string saved = File.ReadAllText(ini);
            try
            {
                Ui.Do(() =>
                {
                    ContextMenuStrip menu = report.ContextMenuStrip;
                    ToolStripMenuItem show = (ToolStripMenuItem)menu.Items.Cast<ToolStripItem>().First(i => i.Text == ResourceFields.ShowItems);
                    show.DropDownItems.Cast<ToolStripItem>().First(i => i.Name == "OrderTime").PerformClick();
                    // CommodityName is moved to display position 1 before the layout is saved.
                    report.currentDgv.Columns["CommodityName"].DisplayIndex = 1;
                    menu.Items.Cast<ToolStripItem>().First(i => i.Text == ResourceFields.SaveTablePlot).PerformClick();
                });
                Assert.False(Ui.Do(() => report.currentDgv.Columns["OrderTime"].Visible));
                int moved = Ui.Do(() => report.currentDgv.Columns["CommodityName"].DisplayIndex);
                // The key at the column's display index must be CommodityName, so the saved file
                // lists its keys in display order.
                Assert.True(moved < 3);
                string[] keys = File.ReadAllLines(ini).Where(l => l.Contains("=")).ToArray();
                Assert.StartsWith("CommodityName=", keys[moved]);
                // The fields of a layout line are
                // Width;Format;SortID;DataType;DisplayType;Align;SortField, in the order the last
                // test parses them.
                Assert.Equal("OrderTime=150;5;0;0;1;32;OrderTime", keys.Single(l => l.StartsWith("OrderTime=")));

                // A newly built report must show the saved order and the hidden column, which
                // proves the file is read back.
                MebsOrderInfoReport reopened = Ui.Do(() => new MebsOrderInfoReport());
                Assert.Equal(moved, Ui.Do(() => reopened.currentDgv.Columns["CommodityName"].DisplayIndex));
                Assert.False(Ui.Do(() => reopened.currentDgv.Columns["OrderTime"].Visible));
                Assert.True(Ui.Do(() => reopened.currentDgv.Columns["OrderNO"].Visible));
            }
            finally
            {
                File.WriteAllText(ini, saved);
            }
        }

        [Fact]
        public void Export_writes_the_shown_grid_to_the_xls_file_the_user_names()
        {
            MebsOrderInfoReport report = Ui.Query<MebsOrderInfoReport>("btnMebs", "MebsOrderInfoReport");
            // Deleting any old file first means that File.Exists only reports the new export.
            string path = Path.Combine(Path.GetTempPath(), "ReportJobsTests-export.xls");
            File.Delete(path);
            Ui.Do(() => report.currentDgv.Columns["OrderTime"].Visible = false);
            Ui.Post(() => ((ToolStripMenuItem)report.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == ResourceFields.DataExport)).DropDownItems[0].PerformClick());
            // Any open form other than the main window is treated as the save dialog.
            Func<Form> dialog = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Ui.Form);
            Ui.WaitFor(() => dialog() != null, "the save dialog");
            Ui.Do(() =>
            {
                Control[] controls = dialog().Controls.Cast<Control>().ToArray();
                // The file-name box is the combo whose text ends in .xls and has no wildcard.
                controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xls") && !c.Text.Contains("*")).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Ui.WaitFor(() => File.Exists(path), "the exported file");
            // Keeps closing leftover forms until none but the main window is open.
            Ui.WaitFor(() => { Form open = dialog(); if (open != null) open.Close(); return dialog() == null; }, "the closed dialogs");
            Ui.Do(() => report.currentDgv.Columns["OrderTime"].Visible = true);
            using (FileStream file = File.OpenRead(path))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0);
                // LastRowNum is zero-based. The header is row 0, and the 31 grid rows (30 orders
                // and the totals row) take rows 1 to 31.
                Assert.Equal(31, sheet.LastRowNum);
                Assert.Equal("交易日", sheet.GetRow(0).GetCell(0).StringCellValue);
                // LastCellNum is one past the last cell index, so the header row has 18 cells.
                Assert.Equal(18, sheet.GetRow(0).LastCellNum);
                Assert.Equal(Ui.Do(() => report.currentDgv.Rows[0].Cells["OrderNO"].FormattedValue.ToString()), sheet.GetRow(1).GetCell(1).StringCellValue);
            }
        }

        [Fact]
        public void Layout_line_is_parsed_into_its_fields_and_a_bad_line_drops_the_layout()
        {
            // The OrderNO line has only six fields and no SortField, yet it still parses.
            var columns = DataGridViewCommon.GetDataGridViewColumnInfo(new System.Collections.Generic.Dictionary<string, string>
            {
                { "OrderPrice", "100;0;2;2;1;64;OrderPrice" },
                { "OrderNO", "110;5;0;1;0;32" }
            });
            ColItemInfo price = columns["OrderPrice"];
            Assert.Equal(new object[] { 100, "0", (short)2, (short)2, (short)1, 64, "OrderPrice" },
                new object[] { price.Width, price.Format, price.SortID, price.DataType, price.DisplayType, price.Align, price.SortField });
            // A width that is not a number makes the whole result null, not just that one column.
            Assert.Null(DataGridViewCommon.GetDataGridViewColumnInfo(new System.Collections.Generic.Dictionary<string, string> { { "OrderNO", "wide;5" } }));
        }
    }
}
