/*
 * Queries each Issue tab with Ui.Query, giving the segment button and the report key, then checks
 * the pager's TotalCount, the grid's row count and the totals row read through Ui.Total. One test
 * rewrites a layout file and registers a freshly built report under the same key in
 * reportControls. Its finally block puts back both the file and the shipped report. The
 * delivery-tab tests call DataGridView's protected mouse handlers by reflection to open the
 * select-number dialog and to read the pointer shape over chosen cells.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ReportSystem.ReportControl;
using ReportSystem.ReportControl.SaleReports;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The Issue (发售) segment: each tab queried for the sample range through the program's own
    /// query path, and the select-number dialog of the delivery tab. Expected counts and totals are
    /// summed from the sample records in the report service's data files.
    /// </summary>
    public class IssueReportsTests
    {
        /// <summary>
        /// count is the pager's TotalCount, and shown is the grid's row count: usually count plus
        /// the totals row. For IssueOrderInfoReport the grid holds 31 rows against 36 records, so
        /// the grid does not show every record at once. The totals cell of countColumn reads 共N条
        /// with N equal to count.
        /// </summary>
        [Theory]
        [InlineData("IssueOrderInfoReport", 36, 31, "CommodityName", "OrderQuantity", 5375, "AlreadyTransactionNumber", 1550)]
        [InlineData("IssueTradeDetailInfoReport", 9, 10, "CommodityName", "TransactionQuantity", 1045, "TradePayment", 252695.45)]
        [InlineData("IssueHoldSumInfoReport", 8, 9, "CommodityName", "HoldQuantity", 3787, "HoldMoney", 633633.86)]
        [InlineData("IssueHoldDetailInfoReport", 6, 7, "CommodityName", "BuyQuantity", 880, "HoldMoney", 269164.82)]
        [InlineData("IssueTrusteeshipInfoReport", 7, 8, "CommodityName", "TotalNumber", 6310, "CartellinoFee", 3865.01)]
        [InlineData("IssuePurchaseOrderInfoReport", 8, 9, "CommodityName", "PurchaseQuantity", 2280, "FreezePayment", 477941.3)]
        [InlineData("IssuePurchaseTradeInfoReport", 8, 9, "CommodityName", "CheckedQuantity", 1410, "TransactionPayment", 240493.3)]
        [InlineData("IssueSpecAssignOrderInfoReport", 9, 10, "CommodityName", "RationQuantity", 1900, "RationPayment", 326567.5)]
        [InlineData("IssueSpecAssignTradeInfoReport", 9, 10, "CommodityName", "RationQuantity", 1790, "RationPayment", 308942.3)]
        [InlineData("IssueRatioAssignOrderInfoReport", 6, 7, "CommodityName", "ActualRationQuantity", 520, "ActualRationPayment", 64448)]
        [InlineData("IssueRatioAssignTradeInfoReport", 7, 8, "CommodityName", "RationQuantity", 1280, "RationPayment", 138872.8)]
        [InlineData("IssueReissueOrderInfoReport", 7, 8, "CommodityName", "LuckyNumber", 320, "FreezePayment", 252098.5)]
        [InlineData("IssueReissueTradeInfoReport", 6, 7, "CommodityName", "CheckedQuantity", 1200, "TransactionPayment", 277250)]
        [InlineData("IssueCommodityDeliveryInfoReport", 7, 8, "CommodityName", "DeliveryQuantity", 445, "DeliveryQty", 650)]
        [InlineData("IssueCommodityTransferInfoReport", 7, 8, "CommodityName", "TransferQty", 1190, "TransferQuantity", 770)]
        [InlineData("IssueFundsInfoReport", 7, 8, "TradeDate", "OrderFreezeFund", 308857.45, "HoldFeeDay", 585.91)]
        public void Tab_shows_the_sample_rows_and_the_totals_row(string key, long count, int shown, string countColumn, string column1, double total1, string column2, double total2)
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>("btnIssue", key);
            Assert.Equal(count, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(shown, Ui.Do(() => report.currentDgv.Rows.Count));
            Assert.Equal("共" + count + "条", Ui.Total(report, countColumn));
            // Totals are parsed to double and compared to two decimal places.
            Assert.Equal(total1, Convert.ToDouble(Ui.Total(report, column1)), 2);
            Assert.Equal(total2, Convert.ToDouble(Ui.Total(report, column2)), 2);
        }

        /// <summary>A layout without one of the totalled columns, as the rows allow: the report still fills, with the other totals.</summary>
        [Fact]
        public void Hold_detail_fills_with_a_layout_that_leaves_out_a_totalled_column()
        {
            const string key = "IssueHoldDetailInfoReport";
            // The layout file lies under the test run's base folder, so the edit affects only this
            // output and is undone in finally.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportModule", "Config", "ReportItems", key + ".ini");
            string layout = File.ReadAllText(ini);
            SubReportsAbstract shipped = Ui.Report<SubReportsAbstract>("btnIssue", key);
            ReportAbstract view = Ui.Do(() => Ui.Form.reportItems["btnIssue"]);
            SubReportsAbstract lean = null;
            try
            {
                // Removes the HoldMoney line together with its line break, so the layout no longer
                // has that column.
                File.WriteAllText(ini, Regex.Replace(layout, @"HoldMoney=.*\n?", ""));
                Ui.Do(() =>
                {
                    // Built after the layout is rewritten, added beside the shipped report and
                    // registered under its key so that Ui.Query picks it up.
                    lean = new IssueHoldDetailInfoReport { reportForm = Ui.Form };
                    shipped.Parent.Controls.Add(lean);
                    view.reportControls[key] = lean;
                });
                // Assert.Same shows the query ran on the newly registered instance and not on the
                // shipped one.
                Assert.Same(lean, Ui.Query<SubReportsAbstract>("btnIssue", key));
                Assert.False(Ui.Do(() => lean.currentDgv.Columns.Contains("HoldMoney")));
                // 6 records plus the totals row, as with the full layout.
                Assert.Equal(7, Ui.Do(() => lean.currentDgv.Rows.Count));
                Assert.Equal(880, Convert.ToDouble(Ui.Total(lean, "BuyQuantity")));
            }
            finally
            {
                // The file and the registration are put back and the lean report is disposed, so
                // later tests see the shipped layout.
                File.WriteAllText(ini, layout);
                Ui.Do(() =>
                {
                    view.reportControls[key] = shipped;
                    if (lean != null)
                    {
                        lean.Dispose();
                    }
                });
            }
        }

        [Fact]
        public void Select_number_image_opens_the_dialog_with_that_delivery_and_its_numbers()
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>("btnIssue", "IssueCommodityDeliveryInfoReport");
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // Clicks row 0 in the grid's last column through the protected OnCellMouseClick. The
            // click is posted because the dialog it opens is modal.
            Ui.Post(() => click.Invoke(report.currentDgv, new object[] { new DataGridViewCellMouseEventArgs(report.currentDgv.Columns.Count - 1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) }));
            Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Name == "IssueSelectnumMessage"), "the select-number dialog");
            string[] shown = Ui.Do(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Name == "IssueSelectnumMessage");
                string[] texts = new[] { "lbApplyIDValue", "lbCommodityIDValue", "lbCommodityNameValue", "showSelectnum" }.Select(n => dialog.Controls.Find(n, true).Single().Text).ToArray();
                dialog.Close();
                return texts;
            });
            // Expected: the first delivery row's apply and commodity values and its chosen
            // numbers, joined by commas.
            Assert.Equal(new[] { "1066130007", "610003", "宁夏中宁枸杞", "000414,000416,000421,000423,000425,000427" }, shown);
        }

        /// <summary>
        /// The pointer over the select-number cell of the totals row, a row of the view only, in either delivery tab;
        /// then of the blank row the grid adds below it once the current cell has been on the totals row and back,
        /// and of a row whose numbers are chosen.
        /// </summary>
        [Theory]
        [InlineData("btnIssue", "IssueCommodityDeliveryInfoReport")]
        [InlineData("btnSale", "SaleCommodityDeliveryInfoReport")]
        public void Pointer_over_the_totals_rows_select_number_cell_keeps_the_arrow(string button, string key)
        {
            // Checks the pointer over the select-number cell of the totals row, of the blank row
            // the grid adds below it, and of a row whose numbers are chosen.
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>(button, key);
            MethodInfo enter = typeof(DataGridView).GetMethod("OnCellMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic);
            // Raises OnCellMouseEnter on the last column of the given row and reads the Cursor of
            // the report, not the grid's.
            Func<int, Cursor> over = row =>
            {
                enter.Invoke(report.currentDgv, new object[] { new DataGridViewCellEventArgs(report.currentDgv.Columns.Count - 1, row) });
                return report.Cursor;
            };
            Cursor[] cursors = Ui.Do(() =>
            {
                DataGridView grid = report.currentDgv;
                // Before the current cell moves, the last row is the totals row.
                Cursor totals = over(grid.Rows.Count - 1);
                int rows = grid.Rows.Count;
                // Moving the current cell to the totals row and back makes the grid add a blank
                // row, as the next line asserts. After that the last row is the blank one.
                grid.CurrentCell = grid.Rows[rows - 1].Cells[0];
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Assert.Equal(rows + 1, grid.Rows.Count);
                // The first row marked as chosen in IsSelectionNumerical is the one that must show
                // the hand.
                int chosen = grid.Rows.Cast<DataGridViewRow>().First(r => "已选号".Equals(r.Cells["IsSelectionNumerical"].Value)).Index;
                return new[] { totals, over(grid.Rows.Count - 1), over(chosen) };
            });
            // Arrow over the totals row and the blank row, hand only over a row with chosen
            // numbers.
            Assert.Equal(new[] { Cursors.Arrow, Cursors.Arrow, Cursors.Hand }, cursors);
        }
    }
}
