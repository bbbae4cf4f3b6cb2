/*
 * Each Mebs and Directsell tab is queried for the sample range, and the pager's record count, the
 * grid's rows, two column totals and one first-row text are compared with the sample records. The
 * second test raises the grid's protected cell click on the image column through reflection, then
 * checks the delivery-properties dialog that opens and closes it. The third test sets the shared
 * PLCountType to 1 and swaps a freshly built funds report into the view's reportControls, then
 * checks the PL layout. Its finally block resets PLCountType to 0 and puts the standard control
 * back, so tests that run after it see the usual layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReportSystem.ReportControl;
using ReportSystem.ReportControl.DirectsellReports;
using ReportSystem.ReportControl.MebsReports;
using SYSCommon;
using UtilCommon;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The Mebs (订单系统) and Directsell (转期系统) segments: each tab's rows and totals for the sample range,
    /// the delivery-properties dialog of each delayed-delivery tab and the funds layouts of PLCountType 1.
    /// Expected values are the sample records' own counts, sums and code texts.
    /// </summary>
    public class MebsDirectsellReportsTests
    {
        /// <summary>
        /// Each row gives the segment button, the tab's key in reportControls, the record count,
        /// the rows on the first page, two numeric columns with their totals, and a text column
        /// with the expected first-row value. The counts show a page limit of 30: 36 Mebs orders
        /// give 30 shown rows, and 44 Directsell trades also give 30.
        /// </summary>
        [Theory]
        [InlineData("btnMebs", "MebsOrderInfoReport", 36, 30, "OrderQuantity", 324, "ANTradeQty", 251, "Status", "未成交")]
        [InlineData("btnMebs", "MebsTradeDetailInfoReport", 12, 12, "TradeAmount", 7796225, "TransferPL", 103665, "TradeType", "正常成交")]
        [InlineData("btnMebs", "MebsHoldSumInfoReport", 8, 8, "HoldQty", 230, "HoldFunds", 14011408, "BuySellText", "买")]
        [InlineData("btnMebs", "MebsHoldDetailInfoReport", 8, 8, "HoldQty", 35, "HoldAmount", 2139850, "BuySellText", "卖")]
        [InlineData("btnMebs", "MebsDelaydlvrOrderInfoReport", 8, 8, "OrderQty", 41, "TradeQty", 29, "State", "未成交")]
        [InlineData("btnMebs", "MebsDlvrholddetailInfoReport", 8, 8, "DelvieryQty", 31, "DelvieryLoan", 1723460, "DeliveryWay", "配对交收")]
        [InlineData("btnMebs", "MebsFundsInfoReport", 10, 10, "InFunds", 600000, "CurDayTradeFee", 15735.36, "TradeDate", "2026-11-25")]
        [InlineData("btnDirectsell", "DirectsellOrderInfoReport", 30, 30, "DirectsellOrderQuantity", 260, "ANTradeQty", 207, "Status", "已成交")]
        [InlineData("btnDirectsell", "DirectsellTradeDetailInfoReport", 44, 30, "TradeQty", 207, "TradeAmount", 472842, "TradeType", "正常成交")]
        [InlineData("btnDirectsell", "DirectsellHoldSumInfoReport", 20, 20, "DirectsellHoldQty", 238, "DirectsellHoldFunds", 552470.5, "BuySellText", "买")]
        [InlineData("btnDirectsell", "DirectsellHoldDetailInfoReport", 26, 26, "DirectsellHoldQty", 130, "DirectsellHoldMargin", 71417.1, "BuySellText", "卖")]
        [InlineData("btnDirectsell", "DirectsellDelaydlvrOrderInfoReport", 7, 7, "DirectsellOrderQty", 19, "TradeQty", 10, "State", "已成交")]
        [InlineData("btnDirectsell", "DirectsellDlvrholddetailInfoReport", 8, 8, "DelvieryQty", 17, "DirectsellDelvieryPL", 424, "DeliveryWay", "配对交收")]
        [InlineData("btnDirectsell", "DirectsellFundsInfoReport", 21, 21, "InFunds", 450000, "CurDayPayIn", 496149, "TradeDate", "2026-12-12")]
        public void Tab_shows_the_rows_of_the_range_and_the_totals_of_all_of_them(string button, string key, int count, int shown,
            string column1, double total1, string column2, double total2, string textColumn, string firstText)
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>(button, key);

            // TotalCount is cast to int so that it matches the int parameter in Assert.Equal.
            Assert.Equal(count, Ui.Do(() => (int)report.currentDgvPage.TotalCount));
            // The grid holds the shown rows plus one totals row, so 30 shown orders make 31 grid
            // rows.
            Assert.Equal(shown + 1, Ui.Do(() => report.currentDgv.Rows.Count));
            // Ui.Total returns an object, so it is converted here and compared to two decimal
            // places. For example, 15735.36 must match after rounding.
            Assert.Equal(total1, Convert.ToDouble(Ui.Total(report, column1)), 2);
            Assert.Equal(total2, Convert.ToDouble(Ui.Total(report, column2)), 2);
            // For TradeDate the expected text is first turned into a day through Ui.Day before the
            // comparison; every other column is compared as text.
            Assert.Equal(textColumn == "TradeDate" ? Ui.Day(firstText) : firstText, Ui.Do(() => report.currentDgv.Rows[0].Cells[textColumn].Value));
            // Every column of the grid must carry a non-empty header text.
            Assert.DoesNotContain(Ui.Do(() => report.currentDgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray()), string.IsNullOrEmpty);
        }

        /// <summary>
        /// Each row gives the tab, its order-number column, the order to click, the dialog form's
        /// name, the number of properties and the first property value.
        /// </summary>
        [Theory]
        [InlineData("btnMebs", "MebsDelaydlvrOrderInfoReport", "OrderNO", "2612035001", "MebsDelayorderdlvrpropInfo", 4, "新疆若羌")]
        [InlineData("btnDirectsell", "DirectsellDelaydlvrOrderInfoReport", "DirectsellOrderNO", "61000005", "DirectsellDelayorderdlvrpropInfo", 5, "黑龙江五常")]
        public void Property_image_opens_the_delivery_properties_of_its_order(string button, string key, string orderColumn, string orderNO,
            string dialog, int properties, string firstValue)
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>(button, key);
            // The click is posted, so the test does not wait for its handler, which opens the
            // dialog.
            Ui.Post(() =>
            {
                DataGridView grid = report.currentDgv;
                // First throws if the order is not among the grid's loaded rows.
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[orderColumn].Value) == orderNO).Index;
                // The grid's click event is protected; the report listens to it for the image in the last column.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid,
                    new object[] { new DataGridViewCellMouseEventArgs(grid.Columns.Count - 1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            });
            // box is declared before the try block so that the finally block can close a dialog
            // that a failed assertion left open.
            Form box = null;
            try
            {
                // The wait ends only when the dialog is open and its grid has rows. The dialog's
                // name labels the wait.
                Ui.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == dialog)) != null
                    && box.Controls.Find("dgvDelayorderdlvrpropInfo", true).Cast<DataGridView>().Single().Rows.Count > 0, dialog);

                string[] values = Ui.Do(() => box.Controls.Find("dgvDelayorderdlvrpropInfo", true).Cast<DataGridView>().Single()
                    .Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["PropertyValue"].Value)).ToArray());
                Assert.Equal(properties, values.Length);
                Assert.Equal(firstValue, values[0]);
                Button close = Ui.Do(() => box.Controls.Find("btnClose", true).Cast<Button>().Single());
                // ClientRectangle.Contains needs the whole button inside the dialog's client area,
                // not just part of it.
                Assert.True(Ui.Do(() => box.ClientRectangle.Contains(close.Bounds)), "the close button lies outside the dialog");
                Ui.Do(() => close.PerformClick());
                Assert.False(Ui.Do(() => Application.OpenForms.Cast<Form>().Any(f => f.Name == dialog)));
            }
            finally
            {
                // A dialog left open would hold the window's message loop for the tests after this one.
                Ui.Do(() => { if (box != null && !box.IsDisposed) box.Close(); });
            }
        }

        /// <summary>
        /// Each row gives the tab, the name of its PL layout file, the record count and the InFunds
        /// total.
        /// </summary>
        [Theory]
        [InlineData("btnMebs", "MebsFundsInfoReport", "MebsFundsPLInfoReport", 10, 600000)]
        [InlineData("btnDirectsell", "DirectsellFundsInfoReport", "DirectsellFundsPLInfoReport", 21, 450000)]
        public void Funds_tab_of_PLCountType_1_shows_the_PL_layout(string button, string key, string layout, int count, double inFunds)
        {
            // The expected column names are the text before '=' on each key line of the layout
            // file, kept in file order.
            string[] columns = File.ReadAllLines(EnvironmentUtil.GetFullPath("ReportModule/Config/ReportItems/" + layout + ".ini"))
                .Where(l => l.Contains("=")).Select(l => l.Substring(0, l.IndexOf('='))).ToArray();
            // The tab is shown first so that its view and standard report exist and can be
            // restored afterwards.
            Ui.Report<SubReportsAbstract>(button, key);
            ReportAbstract view = Ui.Form.reportItems[button];
            SubReportsAbstract standard = Ui.Do(() => view.reportControls[key]);
            try
            {
                Ui.Do(() =>
                {
                    // PLCountType is set before the new report is built, so the report is created
                    // while the type is 1.
                    CommonMemoryData.GetInstance().PLCountType = 1;
                    SubReportsAbstract pl = button == "btnMebs" ? (SubReportsAbstract)new MebsFundsInfoReport() : new DirectsellFundsInfoReport();
                    pl.reportForm = Ui.Form;
                    pl.SetLabelVisible(false);
                    // The swapped-in report replaces the entry that Ui.Query looks up by key.
                    view.reportControls[key] = pl;
                });
                SubReportsAbstract report = Ui.Query<SubReportsAbstract>(button, key);

                // The grid's column names must equal the layout keys, in the same order.
                Assert.Equal(columns, Ui.Do(() => report.currentDgv.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray()));
                Assert.DoesNotContain(Ui.Do(() => report.currentDgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray()), string.IsNullOrEmpty);
                Assert.Equal(count + 1, Ui.Do(() => report.currentDgv.Rows.Count));
                // The totals row shows the record count as the text 共N条 in the InitBalance column.
                Assert.Equal("共" + count + "条", Ui.Total(report, "InitBalance"));
                Assert.Equal(inFunds, Convert.ToDouble(Ui.Total(report, "InFunds")), 2);
            }
            finally
            {
                Ui.Do(() =>
                {
                    CommonMemoryData.GetInstance().PLCountType = 0;
                    // The comparison skips Dispose when the swap never happened, so the standard
                    // report is never disposed.
                    if (view.reportControls[key] != standard)
                    {
                        view.reportControls[key].Dispose();
                        view.reportControls[key] = standard;
                    }
                });
            }
        }
    }
}
