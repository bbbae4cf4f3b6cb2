/*
 * Shows a paged grid of per-day fund figures, headed by a title label that collapses or expands
 * the grid on double-click. The constructor picks a column layout from the current user's identity
 * type and hands the grid and its context menu to the SubReportsAbstract base. DataQuerys sends a
 * condition built from the shared date range, the grid's page size and page index, and the sort
 * settings. FillData takes a QuotefundsinfoReportQueryResponseVO, copies each result item into a
 * DataTable row for the columns that exist, appends a totals row from the response's summary
 * values and binds the view to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportSystem.Library;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using SYSCommon;
using SYSCommon.Library;
using ReportSystem.Handle;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.QuoteReports
{
    public partial class QuoteFundsInfoReport : SubReportsAbstract
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public QuoteFundsInfoReport()
        {
            // Must run first, because it creates the grid, label and menu that every later step in
            // the constructor uses.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvQuoteFundsInfoReport, this);
            // Stores this report's paging grid, its inner dgvDefine grid and the node name in
            // fields inherited from SubReportsAbstract, so inherited members work on this grid.
            currentDgvPage = dgvQuoteFundsInfoReport;
            currentDgv = dgvQuoteFundsInfoReport.dgvDefine;
            nodeName = "QuoteFundsInfoReport";

            // An IdentityType of "0" loads the column setup from QuoteFundsInfoReport.ini, and any
            // other value loads it from QuoteFundsInfoReportMemble.ini. Both use the same
            // "QuoteFundsInfoReport" name, so the column setup differs by the logged-in user's
            // identity type.
            if ("0" == CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType)
            {
                InitColumnInfo("QuoteFundsInfoReport.ini", "QuoteFundsInfoReport");
            }
            else
            {
                InitColumnInfo("QuoteFundsInfoReportMemble.ini", "QuoteFundsInfoReport");
            }

            InitContextMenuStrip(cmsQuoteFundsInfoReport);
            ColumnTitleClick();
            // The header label takes its colors from the shared SysColors tab header values.
            SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.lbQuoteFundsInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbQuoteFundsInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 设置Label的Visible属性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            // Hides or shows only the title label and leaves the grid's visibility unchanged.
            this.lbQuoteFundsInfo.Visible = isShow;
        }

        /// <summary>
        /// 更新视图显示数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(Object o)
        {
            // Re-enables the grid's paging buttons before any data is read, even when the response
            // turns out to be empty or of another type.
            this.dgvQuoteFundsInfoReport.EnableBtn();

            // The as cast yields null for any other object type. GetQuoteFundsInfoDataSet then
            // returns a table with columns but no rows, and the branch below skips the totals.
            QuotefundsinfoReportQueryResponseVO resp = o as QuotefundsinfoReportQueryResponseVO;
            dataSet = GetQuoteFundsInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // TotalCount and the totals row are set only when at least one data row exists. An
                // empty result binds an empty view and leaves TotalCount as it was.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    this.dgvQuoteFundsInfoReport.TotalCount = resp.Result.RecordCount;
                    // Example: with 3 data rows and a RecordCount of 3, the view ends with 4 rows,
                    // and the last one carries the total label and "共3条".
                    AddTotalRow(dataView, "TradeDate", resp.Result);
                }
                this.dgvQuoteFundsInfoReport.DataSource = dataView;
                // Sizes the label against the grid's ControlHeight once the data is bound.
                SetControlStyle(lbQuoteFundsInfo, dgvQuoteFundsInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 读取XML文件信息列，创建dataTable
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetQuoteFundsInfoDataSet(QuotefundsinfoReportQueryResponseVO resp)
        {

            // Created outside the try so that both the normal path and the catch return it, which
            // means this method never returns null.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable tableHaveValue = new DataTable("QuoteFunds");
                // The columns come from the inherited CreateDataTable. Every field copy below
                // checks Contains first, so a field whose column is absent is skipped instead of
                // failing.
                CreateDataTable(tableHaveValue);
                dataSet.Tables.Add(tableHaveValue);

                // A null response, a null list or a list with zero items returns a table that has
                // columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.QuotefundsinfoReportQueryList == null || resp.ResultList.QuotefundsinfoReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<QuotefundsinfoReportQueryResultCollectionVO> list = resp.ResultList.QuotefundsinfoReportQueryList;
                // Builds one DataRow per result item, in list order.
                for (int i = 0; i < list.Count; i++)
                {
                    QuotefundsinfoReportQueryResultCollectionVO funds = list[i];
                    DataRow row = tableHaveValue.NewRow();

                    if (tableHaveValue.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = funds.TradeDate;
                    }
                    if (tableHaveValue.Columns.Contains("IintCapital"))
                    {
                        row["IintCapital"] = funds.IintCapital;
                    }
                    if (tableHaveValue.Columns.Contains("RealFund"))
                    {
                        row["RealFund"] = funds.RealFund;
                    }
                    if (tableHaveValue.Columns.Contains("InOutFund"))
                    {
                        row["InOutFund"] = funds.InOutFund;
                    }
                    if (tableHaveValue.Columns.Contains("RealTimeOpen"))
                    {
                        row["RealTimeOpen"] = funds.RealTimeOpen;
                    }
                    if (tableHaveValue.Columns.Contains("HoldNetPL"))
                    {
                        row["HoldNetPL"] = funds.HoldNetPL;
                    }
                    if (tableHaveValue.Columns.Contains("ProfitLoss"))
                    {
                        row["ProfitLoss"] = funds.ProfitLoss;
                    }
                    if (tableHaveValue.Columns.Contains("TradeMargin"))
                    {
                        row["TradeMargin"] = funds.TradeMargin;
                    }
                    if (tableHaveValue.Columns.Contains("TradeFee"))
                    {
                        row["TradeFee"] = funds.TradeFee;
                    }
                    if (tableHaveValue.Columns.Contains("DelayFee"))
                    {
                        row["DelayFee"] = funds.DelayFee;
                    }
                    if (tableHaveValue.Columns.Contains("OrderFreezeFund"))
                    {
                        row["OrderFreezeFund"] = funds.OrderFreezeFund;
                    }
                    if (tableHaveValue.Columns.Contains("RealTimeTakeBackMoney"))
                    {
                        row["RealTimeTakeBackMoney"] = funds.RealTimeTakeBackMoney;
                    }
                    if (tableHaveValue.Columns.Contains("RealTimeSettlementDeposit"))
                    {
                        row["RealTimeSettlementDeposit"] = funds.RealTimeSettlementDeposit;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementPayment"))
                    {
                        row["SettlementPayment"] = funds.SettlementPayment;
                    }
                    if (tableHaveValue.Columns.Contains("RealTimeSettlementFee"))
                    {
                        row["RealTimeSettlementFee"] = funds.RealTimeSettlementFee;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementDedit"))
                    {
                        row["SettlementDedit"] = funds.SettlementDedit;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementTaxMoney"))
                    {
                        row["SettlementTaxMoney"] = funds.SettlementTaxMoney;
                    }
                    if (tableHaveValue.Columns.Contains("CutPip"))
                    {
                        row["CutPip"] = funds.CutPip;
                    }

                    if (tableHaveValue.Columns.Contains("CurrentCapital"))
                    {
                        row["CurrentCapital"] = funds.CurrentCapital;
                    }
                    if (tableHaveValue.Columns.Contains("RiskRate"))
                    {
                        // Stores the value as text with a percent sign, so a RiskRate of 12.5
                        // becomes "12.5%".
                        row["RiskRate"] = funds.RiskRate + "%";
                    }

                    // The row is added only after all its cells are set, so an item that throws
                    // partway through is never added.
                    tableHaveValue.Rows.Add(row);
                }

                return dataSet;
            }
            catch (Exception)
            {
                // Any exception ends the loop and returns the rows added so far, so the grid shows
                // a partial list.
                return dataSet;
            }

        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, QuotefundsinfoReportQueryResultVO result)
        {
            // The base version runs first, and this method then appends one summary row through
            // the view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew places the new row at the end of the view, after all the data rows.
                DataRowView newRow = dataView.AddNew();
                // TradeDate holds the total label and IintCapital holds the count text, so a
                // RecordCount of 25 gives "共25条". RealFund, CurrentCapital and RiskRate stay empty
                // in this row.
                newRow["TradeDate"] = ResourceFields.Totalize;
                newRow["IintCapital"] = String.Format("共{0}条", result.RecordCount);
                newRow["InOutFund"] = result.TotalInOutFund;
                newRow["RealTimeOpen"] = result.TotalRealTimeOpenFloatingDeficit;
                newRow["HoldNetPL"] = result.TotalHoldNetPL;
                newRow["ProfitLoss"] = result.TotalPL;
                newRow["TradeMargin"] = result.TotalTradeMargin;
                newRow["TradeFee"] = result.TotalTradeFee;
                newRow["DelayFee"] = result.TotalDelayFee;
                newRow["OrderFreezeFund"] = result.TotalOrderFreezeFund;
                newRow["RealTimeTakeBackMoney"] = result.TotalRealTimeTakeBackMoney;
                newRow["RealTimeSettlementDeposit"] = result.TotalRealTimeSettlementDeposit;
                newRow["SettlementPayment"] = result.TotalSettlementPayment;
                newRow["RealTimeSettlementFee"] = result.TotalSettlementFee;
                newRow["SettlementDedit"] = result.TotalSettlementDedit;
                newRow["SettlementTaxMoney"] = result.TotalSettlementTaxMoney;
                newRow["CutPip"] = result.TotalCutPip;
            }

        }


        /// <summary>
        /// 查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Uses the inherited sortColumnName and defaultSort. This method returns nothing;
            // FillData is the member here that takes the matching response type.
            reportForm.dataQuery.QuoteFundsInfoReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private QuotefundsinfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            QuotefundsinfoReportConditionVO vo = new QuotefundsinfoReportConditionVO();

            // The dates come from static CommonConditionVO fields, so every report that reads them
            // shares the same range.
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            // PageNum is the page size (the designer sets NumPerPage to 10), and Curpage is the
            // page index cast to int. For example, page 3 at 10 per page asks for the third block
            // of 10.
            vo.PageNum = dgvQuoteFundsInfoReport.NumPerPage;
            vo.Curpage = (int)dgvQuoteFundsInfoReport.PageIndex;

            vo.SortField = sortField;

            // The comparison ignores case, so "DESC" or "desc" gives 1, and any other text, "asc"
            // included, gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
            }
            else
            {
                vo.SortDirect = 0;
            }
            return vo;
        }


        #region ---------事 件---------
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page before querying, so a new query never starts on a page left
            // over from earlier results.
            this.dgvQuoteFundsInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 显示或隐藏Dgv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbQuoteFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            // To collapse, the current height is saved before shrinking to the label's height,
            // otherwise the label height would be saved instead. For example, 455 is saved and the
            // control shrinks to 28.
            if (this.dgvQuoteFundsInfoReport.Visible == true)
            {
                this.tempHeight = this.Height;
                this.dgvQuoteFundsInfoReport.Visible = false;
                this.Height = this.lbQuoteFundsInfo.Height;
            }
            else
            {
                // To expand, the height saved at the last collapse is restored.
                this.dgvQuoteFundsInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }
        #endregion
    }
}
