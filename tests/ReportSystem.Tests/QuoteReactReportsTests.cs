using System;
using System.Linq;
using System.Windows.Forms;
using ReportSystem.ReportControl;
using ReportSystem.VO;
using SYSCommon;
using Xunit;

namespace ReportSystem.Tests
{
    public class QuoteReactReportsTests
    {
        /// <summary>
        /// Each report of the Quote (报价) and React (现货应价) segments, queried for the sample range:
        /// the count of matching records, the rows on the first page plus the totals row, and two
        /// totals summed over the records of the data files; a funds report has no total of available
        /// funds, so that cell stays blank.
        /// </summary>
        [Theory]
        [InlineData("btnQuote", "QuoteDeliveryInfoReport", 7, 8, "Quantity", 61, "DeliveryFee", 1926.49)]
        [InlineData("btnQuote", "QuoteFundsInfoReport", 10, 11, "InOutFund", 125000.0, "TradeMargin", 1098217.90, "RealFund")]
        [InlineData("btnQuote", "QuoteHoldDetailInfoReport", 8, 9, "QutoHoldQuantity", 60, "HoldMoney", 1960571.0)]
        [InlineData("btnQuote", "QuoteOrderInfoReport", 36, 31, "OrderQuantity", 392, "FrozenMargin", 1043180.70)]
        [InlineData("btnQuote", "QuoteTradeDetailInfoReport", 12, 13, "Factorage", 3403.63, "MemberAddFactorage", 1361.45)]
        [InlineData("btnReact", "ReactDeliveryInfoReport", 7, 8, "Count", 74, "DeliveryAdvance", 62648.40)]
        [InlineData("btnReact", "ReactFundsInfoReport", 10, 11, "InOutFund", 180000.0, "ContractPL", -3769.46, "RealFund")]
        [InlineData("btnReact", "ReactHoldDetailInfoReport", 8, 9, "ContractQuantity", 61, "ContractPL", -1276.0)]
        [InlineData("btnReact", "ReactOrderInfoReport", 36, 31, "OrderQuantity", 387, "FrozenContractMargin", 116847.10)]
        [InlineData("btnReact", "ReactTradeDetailInfoReport", 12, 13, "Factorage", 334.35, "MemberAddFactorage", 133.73)]
        public void Report_shows_the_rows_and_totals_of_the_range(string button, string key, long count, int shown, string column1, double total1, string column2, double total2, string blank = null)
        {
            SubReportsAbstract report = Ui.Query<SubReportsAbstract>(button, key);

            Assert.Equal(count, Ui.Do(() => report.currentDgvPage.TotalCount));
            Assert.Equal(shown, Ui.Do(() => report.currentDgv.Rows.Count));
            Assert.Equal(total1, Convert.ToDouble(Ui.Total(report, column1)), 2);
            Assert.Equal(total2, Convert.ToDouble(Ui.Total(report, column2)), 2);
            if (blank != null)
            {
                Assert.Equal(DBNull.Value, Ui.Total(report, blank));
            }
        }

        /// <summary>
        /// A customer-service user (IdentityType not "0") starting the window gets no delivery tab in
        /// either segment, and the funds report in the member layout, which hides the settlement
        /// columns, still shows its rows and totals.
        /// </summary>
        [Fact]
        public void Customer_service_user_gets_no_delivery_tab_and_the_member_funds_layout()
        {
            ReportForm form = Ui.Do(() =>
            {
                CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType = "1";
                return new ReportForm();
            });
            try
            {
                Assert.Equal(new[] { "资金状况", "持仓明细", "委托", "成交明细" }, Titles(form, "btnQuote"));
                Assert.Equal(new[] { "资金状况", "合同明细", "委托", "成交明细" }, Titles(form, "btnReact"));
                Assert.False(Ui.Do(() => form.reportItems["btnReact"].reportControls.ContainsKey("ReactDeliveryInfoReport")));

                SubReportsAbstract funds = Ui.Do(() => form.reportItems["btnReact"].reportControls["ReactFundsInfoReport"]);
                Ui.Do(() =>
                {
                    CommonConditionVO.dtpStart = Ui.From;
                    CommonConditionVO.dtpEnd = Ui.To;
                    funds.RefreshData(-1);
                });
                Ui.WaitFor(() => funds.currentDgv.Rows.Count > 0, "member funds rows");
                Assert.Equal(10L, Ui.Do(() => funds.currentDgvPage.TotalCount));
                Assert.False(Ui.Do(() => funds.currentDgv.Columns["SettlementPayment"].Visible));
                Assert.Equal(180000.0, Convert.ToDouble(Ui.Total(funds, "InOutFund")), 2);
            }
            finally
            {
                Ui.Do(() =>
                {
                    CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType = "0";
                    form.Dispose();
                });
            }
        }

        private static string[] Titles(ReportForm form, string button)
        {
            return Ui.Do(() =>
            {
                form.ShowView(button);
                return form.reportItems[button].tabControlBase.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
            });
        }
    }
}
