using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReportSystem.DialogForm;
using ReportSystem.ReportControl;
using ReportSystem.ReportControl.SaleReports;
using Xunit;

namespace ReportSystem.Tests
{
    /// <summary>
    /// The Sale (直供) segment: each tab queried for the sample range through the program's own path,
    /// with the values expected worked out from the sample records in the report service's data.
    /// </summary>
    public class SaleReportsTests
    {
        /// <summary>
        /// Each report of the segment: the count of matching records, the rows on the first page plus
        /// the totals row, and two totals summed over the records of the data files.
        /// </summary>
        [Theory]
        [InlineData("SaleOrderInfoReport", 8, 9, "SaleOrderQuantity", 1080, "AlreadyTransactionNumber", 730)]
        [InlineData("SaleTradeDetailInfoReport", 36, 31, "TransactionQuantity", 5730, "TradePayment", 1460100.75)]
        [InlineData("SaleHoldSumInfoReport", 9, 10, "SaleHoldQuantity", 3913, "SaleHoldMoney", 1581427.01)]
        [InlineData("SaleHoldDetailInfoReport", 6, 7, "BuyQuantity", 1410, "SaleHoldMoney", 137411.42)]
        [InlineData("SalePurchaseOrderInfoReport", 6, 7, "SalePurchaseQuantity", 1460, "FreezePayment", 165602.70)]
        [InlineData("SalePurchaseTradeInfoReport", 8, 9, "CheckedQuantity", 1440, "TransactionPayment", 238917.20)]
        [InlineData("SaleSpecAssignOrderInfoReport", 7, 8, "SaleRationQuantity", 1300, "SaleRationPayment", 361886.90)]
        [InlineData("SaleSpecAssignTradeInfoReport", 9, 10, "SaleRationQuantity", 1590, "SaleRationPayment", 438524.0)]
        [InlineData("SaleRatioAssignOrderInfoReport", 7, 8, "SaleActualRationQuantity", 1370, "SaleBeforehandRationPayment", 787266.30)]
        [InlineData("SaleRatioAssignTradeInfoReport", 9, 10, "SaleRationQuantity", 2290, "SaleRationPayment", 665037.90)]
        [InlineData("SaleReissueOrderInfoReport", 9, 10, "SalePurchaseQuantity", 2410, "SaleLuckyNumber", 230)]
        [InlineData("SaleReissueTradeInfoReport", 6, 7, "CheckedQuantity", 1050, "TransactionPayment", 227590.20)]
        [InlineData("SaleTrusteeshipInfoReport", 6, 7, "WarehousingQuantity", 3950, "CartellinoFee", 5478.32)]
        [InlineData("SaleCommodityDeliveryInfoReport", 6, 7, "DeliveryQuantity", 175, "DeliveryQty", 450)]
        [InlineData("SaleCommodityTransferInfoReport", 7, 8, "TransferQty", 660, "TransferFee", 246.60)]
        [InlineData("SaleFundsInfoReport", 7, 8, "OrderFreezeFund", 453493.74, "SaleSubscribeFreezePayment", 242987.14)]
        public void Report_shows_the_rows_and_totals_of_the_range(string key, long count, int shown, string column1, double total1, string column2, double total2)
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>("btnSale", key);

            Assert.Equal(count, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(shown, Ui.Do(() => report.currentDgv.Rows.Count));
            Assert.Equal(total1, Convert.ToDouble(Ui.Total(report, column1)), 2);
            Assert.Equal(total2, Convert.ToDouble(Ui.Total(report, column2)), 2);
        }

        /// <summary>
        /// The select-number image of a delivery whose numbers are chosen asks the Sale service for
        /// them and opens the dialog with that delivery and its numbers.
        /// </summary>
        [Fact]
        public void Delivery_select_number_image_opens_the_numbers_of_that_delivery()
        {
            SaleCommodityDeliveryInfoReport report = Ui.Query<SaleCommodityDeliveryInfoReport>("btnSale", "SaleCommodityDeliveryInfoReport");
            Assert.Equal("已选号", Ui.Do(() => report.currentDgv.Rows[0].Cells["IsSelectionNumerical"].Value));
            Ui.Post(() =>
            {
                DataGridView grid = report.currentDgv;
                // A click on the first row's image cell, as the grid raises it.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[]
                {
                    new DataGridViewCellMouseEventArgs(grid.Columns.Count - 1, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
                });
            });
            Ui.WaitFor(() => Application.OpenForms.OfType<IssueSelectnumMessage>().Any(), "the select-number dialog");

            IssueSelectnumMessage dialog = Ui.Do(() => Application.OpenForms.OfType<IssueSelectnumMessage>().Single());
            try
            {
                string[] shownTexts = Ui.Do(() => new[] { "lbApplyIDValue", "lbCommodityIDValue", "lbCommodityNameValue", "showSelectnum" }.Select(n => dialog.Controls.Find(n, true).Single().Text).ToArray());
                Assert.Equal(new[] { "2066130006", "720003", "福鼎白茶饼", "000150,000154,000161,000163,000169,000173" }, shownTexts);
            }
            finally
            {
                Ui.Do(() => dialog.Close());
            }
        }
    }
}
