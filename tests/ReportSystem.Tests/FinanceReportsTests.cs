using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.ReportControl.MyPieChart;
using OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart;
using ReportSystem.DialogForm;
using ReportSystem.ReportControl;
using ReportSystem.ReportControl.FundReports;
using ReportSystem.VO;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The Finance (资金系统) segment: each tab queried for the sample range through the program's own
    /// path, with the values expected worked out from the sample records in the report service's data.
    /// </summary>
    public class FinanceReportsTests
    {
        [Fact]
        public void Funds_sum_shows_the_balances_and_each_systems_ledger_items()
        {
            FinanceFundsSumReport report = Ui.Report<FinanceFundsSumReport>("btnFinance", "FinanceFundsSumReport");
            FundsSumPanel panel = Ui.Do(() => (FundsSumPanel)report.Controls.Find("pnlData", true).Single());
            // The sum's 期末余额 here, 5468424.68, is the same figure as the closing balance of the
            // detail tab's newest row.
            QueryUntil(report, () => panel.systemData = null, () => panel.systemData.Count > 0);

            Assert.Equal(new Dictionary<string, string> { { "期初余额", "4650000.00" }, { "期末余额", "5468424.68" } }, Ui.Do(() => panel.totalData));
            Dictionary<string, Dictionary<string, string>> systems = Ui.Do(() => panel.systemData);
            // The array comparison also checks order, so this pins the order in which the systems
            // are added, not just which ones appear.
            Assert.Equal(new[] { "资金系统", "发售系统", "直供系统", "报价系统", "企业专场", "现货应价系统", "转期系统" }, systems.Keys.ToArray());
            Assert.Equal(new Dictionary<string, string> { { "-资金出金", "609781.00" }, { "+资金入金", "1025736.00" }, { "+资金划入", "412357.00" }, { "-资金划出", "95873.00" } }, systems["资金系统"]);
            Assert.Equal("688.50", systems["转期系统"]["+转期转让盈亏"]);
        }

        [Fact]
        public void Funds_detail_shows_a_row_per_date_with_the_pools_balances_added_up()
        {
            FinanceFundsDetailReport report = Ui.Query<FinanceFundsDetailReport>("btnFinance", "FinanceFundsDetailReport");

            Assert.Equal(21, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(21, Ui.Do(() => report.currentDgv.Rows.Count));
            // Row 0 is 2026-12-12, the newest date, so the rows run newest first.
            Assert.Equal(new object[] { Ui.Day("2026-12-12"), "5467450.66", "178153.00", "5468424.68" }, Ui.Do(() => new[] { "交易日期", "期初余额", "-资金出金", "期末余额" }.Select(c => report.currentDgv.Rows[0].Cells[c].Value).ToArray()));
            Assert.Equal(Ui.Day("2026-11-16"), Ui.Total(report, "交易日期"));
            Assert.Equal("4644547.16", Ui.Total(report, "期末余额"));
        }

        /// <summary>
        /// On the shown 总账明细 tab, queried with 查询, scrolled to the last columns (the image column is
        /// the 16th) and queried again: the grid paints the columns rebuilt for the new answer.
        /// </summary>
        [Fact]
        public void Funds_detail_queried_again_after_a_sideways_scroll_paints_its_rebuilt_columns()
        {
            FinanceFundsDetailReport report = Ui.Report<FinanceFundsDetailReport>("btnFinance", "FinanceFundsDetailReport");
            Control view = Ui.Form.reportItems["btnFinance"];
            DataGridView grid = report.currentDgv;
            Func<object> query = () => Ui.Do(() =>
            {
                // The answer already on screen is kept so that the wait can tell the new answer
                // from the old one.
                object shown = grid.DataSource;
                // Cleared before every click so that the time of the previous query has no bearing
                // on this one.
                report.LastFreshTime = DateTime.MinValue;
                ((Button)view.Controls.Find("btnQuery", true).Single()).PerformClick();
                return shown;
            });
            Ui.Do(() =>
            {
                TabControl tabs = Ui.Form.reportItems["btnFinance"].tabControlBase;
                // The query button is clicked on the view, so the detail tab is made current
                // before the first click.
                tabs.SelectedTab = tabs.TabPages["tabPageFinanceFundsDetailReport"];
                ((DateTimePicker)view.Controls.Find("dtpStart", true).Single()).Value = DateTime.Parse(Ui.From);
                ((DateTimePicker)view.Controls.Find("dtpEnd", true).Single()).Value = DateTime.Parse(Ui.To);
            });
            object before = query();
            Ui.WaitFor(() => grid.DataSource != before && grid.Rows.Count > 0, "the first answer");
            Ui.Paint(grid);
            Ui.Do(() =>
            {
                // The user drags the horizontal scroll bar to its end.
                ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                // This is the highest value a drag can reach. For example, with Maximum 1000 and
                // LargeChange 200 it is 801.
                bar.Value = bar.Maximum - bar.LargeChange + 1;
                // Setting Value does not raise Scroll, so the grid's own handler is called to move
                // its columns as a drag would.
                typeof(DataGridView).GetMethod("OnHScrollBarScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { grid, new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
            });
            object first = query();
            Ui.WaitFor(() => grid.DataSource != first && grid.Rows.Count > 0, "the second answer");
            // There is no assertion: what is exercised is painting the rebuilt columns while the
            // grid still holds the scroll offset from the first answer.
            Ui.Paint(grid);
        }

        [Fact]
        public void Funds_detail_image_opens_the_dates_panel_per_fund_pool()
        {
            FinanceFundsDetailReport report = Ui.Query<FinanceFundsDetailReport>("btnFinance", "FinanceFundsDetailReport");
            Ui.Post(() =>
            {
                DataGridView grid = report.currentDgv;
                // A click on the first row's image cell, as the grid raises it.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[]
                {
                    new DataGridViewCellMouseEventArgs(grid.Columns.Count - 1, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
                });
            });
            Ui.WaitFor(() => Application.OpenForms.OfType<FinanceFundsDetailInfo>().Any(), "the detail dialog");

            FinanceFundsDetailInfo dialog = Ui.Do(() => Application.OpenForms.OfType<FinanceFundsDetailInfo>().Single());
            // The dialog is closed even when an assertion fails, so that it cannot stay open into
            // the tests that follow.
            try
            {
                Assert.Equal(new[] { "转期资金池", "订单资金池", "现货资金池" }, Ui.Do(() => dialog.Controls.Find("pnlContext", true).Single().Controls.OfType<FundsDetailPanel>().Select(p => p.TitleText).ToArray()));
                // What each panel draws: "pool;opening;closing" and heading → (item → amount).
                var pools = Ui.Do(() => (Dictionary<string, Dictionary<string, Dictionary<string, string>>>)typeof(FinanceFundsDetailInfo).GetField("fundsPoolData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                // The keys run pool 3, 2, 1, matching the panel titles. The openings add up to the
                // detail's first-row 期初余额: 999443.6 + 1273896.2 + 3194110.86 = 5467450.66. The
                // closings add up to its 期末余额: 1096584.41 + 1356265.2 + 3015575.07 = 5468424.68.
                Assert.Equal(new[] { "3;期初余额：999443.6;期末余额：1096584.41", "2;期初余额：1273896.2;期末余额：1356265.2", "1;期初余额：3194110.86;期末余额：3015575.07" }, pools.Keys.ToArray());
                // This equals the -资金出金 of the detail's 2026-12-12 row, 178153.00.
                Assert.Equal(new Dictionary<string, string> { { "-出金", "178153.00" } }, pools["1;期初余额：3194110.86;期末余额：3015575.07"]["资金系统"]);
                Assert.Equal(new Dictionary<string, string> { { "-货款", "12224.00" } }, pools["2;期初余额：1273896.2;期末余额：1356265.2"]["企业专场"]);
            }
            finally
            {
                Ui.Do(() => dialog.Close());
            }
        }

        [Theory]
        [InlineData("1", "现货资金池流水", 38, 30, "90000083", "3,015,575.07")]
        [InlineData("2", "订单资金池流水", 12, 12, "90000085", "1,356,265.20")]
        [InlineData("3", "转期资金池流水", 38, 30, "90000088", "1,096,584.41")]
        public void Funds_flow_tab_of_each_pool_shows_its_own_rows_and_count(string pool, string title, int count, int shown, string firstFlow, string firstBalance)
        {
            FinanceFundsFlowInfoReport report = Ui.Query<FinanceFundsFlowInfoReport>("btnFinance", pool);

            Assert.Equal(title, Ui.Do(() => Ui.Form.reportItems["btnFinance"].tabControlBase.TabPages["tabPage" + pool].Text));
            Assert.Equal(count, Ui.Do(() => report.currentDgvPage.TotalCount));
            // Pages hold 30 rows, so 38 records show 30. The +1 is the totals row below them.
            Assert.Equal(shown + 1, Ui.Do(() => report.currentDgv.Rows.Count));
            Assert.Equal(firstFlow, Ui.Do(() => report.currentDgv.Rows[0].Cells["FlowID"].FormattedValue));
            Assert.Equal(firstBalance, Ui.Do(() => report.currentDgv.Rows[0].Cells["AmountMoney"].FormattedValue));
            // The count is that of all records in the range, not of the rows on the page.
            Assert.Equal("共" + count + "条", Ui.Total(report, "TradeDate"));
        }

        [Fact]
        public void Operations_log_shows_return_rates_pool_pie_and_trade_counts_per_system()
        {
            FinanceOperationReport report = Ui.Report<FinanceOperationReport>("btnFinance", "FinanceOperationInfoReport");
            MyPieChart pie = Ui.Do(() => (MyPieChart)report.Controls.Find("myPieChart", true).Single());
            MyPolylineChart line = Ui.Do(() => (MyPolylineChart)report.Controls.Find("myPolylineChart", true).Single());
            QueryUntil(report, () => pie.DataList = null, () => pie.DataList != null);

            List<PolylineDataVO> points = Ui.Do(() => line.DataList);
            // One point per date, the same 21 dates as the detail tab. The last point's preField
            // is that date's opening balance.
            Assert.Equal(21, points.Count);
            Assert.Equal(Ui.Day("2026-12-12"), points.Last().X);
            Assert.Equal(1.7697, points.Last().Y, 4);
            Assert.Equal(5467450.66, points.Last().preField, 2);
            Assert.Equal(new[] { "现货资金池 3604720.07", "订单资金池 2086975.20", "转期资金池 1673087.91" }, Ui.Do(() => pie.DataList.Select(s => s.Name + " " + s.value.ToString("f2")).ToArray()));
            // These four add up to the 现货 slice: 2874970.41 + 140604.66 = 3015575.07, which is
            // pool 1's closing, plus 261682.00 + 327463.00 gives 3604720.07.
            Assert.Equal(new[] { "现货资金池可用资金 2874970.41", "现货资金池冻结资金 140604.66", "发售系统持仓权益 261682.00", "直供系统持仓权益 327463.00" }, Ui.Do(() => pie.DataList[0].subData.Select(s => s.Name + " " + s.value.ToString("f2")).ToArray()));
            string[] counts = { "lbBuyCountValueIssue", "lbSellCountValueIssue", "lbBuyCountValueSale", "lbSellCountValueSale", "lbOpenCountValue", "lbEmptyCountValue", "lbOpenCountValueMebs", "lbCloseCountValueMebs", "lbCloseCountReactValue", "lbOrdersCountReactValue", "lbOpenCountValueDirectsell", "lbEmptyCountValueDirectsell" };
            Assert.Equal(new[] { "117", "86", "123", "87", "126", "57", "109", "100", "80", "87", "32", "25" }, Ui.Do(() => counts.Select(n => report.Controls.Find(n, true).Single().Text).ToArray()));
        }

        /// <summary>Queries a report without a grid for the sample range and waits until it is filled.</summary>
        private static void QueryUntil(SubReportsAbstract report, Action clear, Func<bool> filled)
        {
            Ui.Do(() =>
            {
                // Cleared first, so that a result left by an earlier query cannot satisfy the
                // wait.
                clear();
                // These are static, so the range stays set for any report queried after this one.
                CommonConditionVO.dtpStart = Ui.From;
                CommonConditionVO.dtpEnd = Ui.To;
                report.RefreshData(-1);
            });
            Ui.WaitFor(filled, report.Name);
        }
    }
}
