/*
 * Shows the direct-sell holding summary as a paged grid under a title label that collapses on
 * double-click. DataQuerys builds a condition in SetCondition from the shared start and end dates,
 * the grid's page size and page index and the sort settings, and sends it through
 * reportForm.dataQuery. FillData receives a response object, turns its list into a one-table
 * DataSet through GetIssueHoldSumReportDataSet, adds a totals row from the result's aggregates
 * when there is data, and binds a DataView of that table to the grid. Double-clicking the label
 * hides the grid and keeps the previous height in tempHeight so the next double-click can restore
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;

using ReportService.VO;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportSystem.Handle;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using SYSCommon.Library;
using SYSCommon.Library.User;

namespace ReportSystem.ReportControl.DirectsellReports
{
    public partial class DirectsellHoldSumInfoReport : SubReportsAbstract
    {
        public DirectsellHoldSumInfoReport()
        {
            // Must run first, because every later step uses the grid, label and context menu that
            // it creates.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvHoldSumInfoReport, this);

            // The grid wrapper and its inner dgvDefine grid are stored in the shared fields before
            // the column and context-menu setup calls below run.
            currentDgvPage = dgvHoldSumInfoReport;
            currentDgv = dgvHoldSumInfoReport.dgvDefine;
            nodeName = "DirectsellHoldSumInfoReport";


            InitColumnInfo("DirectsellHoldSumInfoReport.ini", "DirectsellHoldSumInfoReport");
            InitContextMenuStrip(cmsDirectsellHoldSumInfoReport);

            ColumnTitleClick();

            SetColor();
            // TD is the starting sort field; DataQuerys passes sortColumnName, together with
            // defaultSort, into SetCondition.
            sortColumnName = "TD";

        }

        /// <summary>
        /// set label color
        /// </summary>
        private void SetColor()
        {
            lbHoldSum.BackColor = SysColors.TabHeaderBackColor;
            lbHoldSum.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Only the title label is affected; the grid's visibility is left unchanged.
            this.lbHoldSum.Visible = isShow;
        }


        /// <summary>
        /// 处理查询返回的数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // The buttons are enabled before any parsing, so this happens even when the response
            // is empty or of another type.
            dgvHoldSumInfoReport.EnableBtn();

            // The as cast yields null when o is not this response type; the dataset method then
            // returns a table that has columns but no rows, and the devo check below skips the
            // totals.
            DirectsellHoldReportQueryResponseVO devo = o as DirectsellHoldReportQueryResponseVO;
            dataSet = GetIssueHoldSumReportDataSet(devo);

            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);

                // The totals row and TotalCount are set only when there is at least one row and a
                // response; an empty result binds a view with columns only.
                if (dataView != null && dataView.Count > 0 && devo != null)
                {
                    dgvHoldSumInfoReport.TotalCount = devo.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", devo.Result);
                }

                // The view is bound after the totals row is appended, so the totals row is shown
                // as part of the grid's data.
                dgvHoldSumInfoReport.DataSource = dataView;
                SetControlStyle(lbHoldSum, dgvHoldSumInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 生成存货汇总数据
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueHoldSumReportDataSet(DirectsellHoldReportQueryResponseVO resp)
        {

            // The DataSet is created outside the try so that the catch can return whatever was
            // built: a table with columns only if the failure is early, or the rows added before
            // the item that failed.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable mainTable = new DataTable("DirectsellHoldSum");
                //创建用于显示的数据表.
                CreateDataTable(mainTable);
                dataSet.Tables.Add(mainTable);
                // A null response, a null result list or an empty list returns the table with its
                // columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.DirectsellHoldReportQueryList == null ||
                    resp.ResultList.DirectsellHoldReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<DirectsellHoldResultCollectionVO> list = resp.ResultList.DirectsellHoldReportQueryList;
                //填充数据到用于显示的数据表.
                for (int i = 0; i < list.Count; i++)
                {
                    DirectsellHoldResultCollectionVO holdDetailContract = list[i];
                    DataRow showDataRow = mainTable.NewRow();

                    //查询日期　ExecuteDay
                    if (mainTable.Columns.Contains("TradeDay"))
                    {
                        showDataRow["TradeDay"] = holdDetailContract.TradeDay;
                    }
                    //商品编号　StockID
                    if (mainTable.Columns.Contains("CommodityID"))
                    {
                        showDataRow["CommodityID"] = holdDetailContract.CommodityID;
                    }
                    //商品名称
                    if (mainTable.Columns.Contains("CommodityName"))
                    {
                        showDataRow["CommodityName"] = holdDetailContract.CommodityName;
                    }
                    //买卖 BorS
                    if (mainTable.Columns.Contains("BuySellText"))
                    {
                        // BuySell is cast to int and used as an index into ResourceFields.BuySell;
                        // an index outside that array throws, and the catch then ends the loop
                        // with the rows added so far.
                        showDataRow["BuySellText"] = ResourceFields.BuySell[(int)holdDetailContract.BuySell];
                    }
                    //持仓数量HoldQty
                    if (mainTable.Columns.Contains("DirectsellHoldQty"))
                    {
                        showDataRow["DirectsellHoldQty"] = holdDetailContract.HoldQty;
                    }
                    //持仓均价HoldPrice
                    if (mainTable.Columns.Contains("DirectsellHoldAveragePrice"))
                    {
                        // The average price goes through its ToString text into GetPrice, so this
                        // column holds text padded to at least two decimals rather than a number.
                        showDataRow["DirectsellHoldAveragePrice"] = GetPrice(holdDetailContract.HoldAveragePrice.ToString());
                    }
                    //持仓金额　HoldAmount
                    if (mainTable.Columns.Contains("DirectsellHoldFunds"))
                    {
                        showDataRow["DirectsellHoldFunds"] = holdDetailContract.HoldFunds;
                    }
                    //持仓保证金Margin
                    if (mainTable.Columns.Contains("DirectsellHoldMargin"))
                    {
                        showDataRow["DirectsellHoldMargin"] = holdDetailContract.Margin;
                    }
                    //持仓盈亏　HoldPL
                    if (mainTable.Columns.Contains("DirectsellHoldProfitLoss"))
                    {
                        showDataRow["DirectsellHoldProfitLoss"] = holdDetailContract.HoldProfitLoss;
                    }
                    // A row joins the table only here, so an item that throws earlier leaves no
                    // partial row behind.
                    mainTable.Rows.Add(showDataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }
        /// <summary>
        /// 格式化显示金额
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private string GetPrice(string values)
        {
            // Pads a number string to at least two decimals without rounding: 12 becomes 12.00,
            // 12.5 becomes 12.50, and 12.345 is left unchanged. Only '.' is checked as the
            // separator.
            if (values.Contains("."))
            {
                if (values.Split('.')[1].Length < 2)
                { values = values + "0"; }
            }
            else
            {
                values = values + ".00";
            }
            return values;
        }
        /// <summary>
        /// Runs the base AddTotalRow first, then appends one row through AddNew. That row holds
        /// ResourceFields.Totalize under CommodityID, a 共N条 (N records in total) label, and the
        /// result's aggregate quantity, funds, margin and profit/loss. The figures come from result
        /// instead of being summed from the rows, so with 37 records and 10 rows per page the label
        /// reads 共37条 above 10 rows. These writes have no Columns.Contains guard, so each named
        /// column must exist.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, DirectsellHoldReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                DataRowView newRow = dataView.AddNew();

                newRow["CommodityID"] = ResourceFields.Totalize;
                newRow["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                newRow["DirectsellHoldQty"] = result.AllHoldQty;
                newRow["DirectsellHoldFunds"] = result.AllHoldAmount;
                newRow["DirectsellHoldMargin"] = result.AllMargin;
                newRow["DirectsellHoldProfitLoss"] = result.AllHoldPL;
            }
        }

        protected override void DataQuerys()
        {
            // SetCondition reads the grid's current PageIndex, so the page must be set before this
            // is called, as btnQuery_Click does.
            reportForm.dataQuery.DirectsellHoldSumReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        private DirectsellHoldReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DirectsellHoldReportConditionVO condition = new DirectsellHoldReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvHoldSumInfoReport.NumPerPage;
            condition.Curpage = (int)dgvHoldSumInfoReport.PageIndex;
            condition.SortField = sortField;
            // The direction is compared without regard to case: "desc" or "DESC" sends 1, and any
            // other text, including "asc", sends 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                condition.SortDirect = 1;
            }
            else
            {
                condition.SortDirect = 0;
            }
            return condition;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to the first page so that a new query does not reuse the page index from
            // an earlier result.
            dgvHoldSumInfoReport.PageIndex = 1;
            this.DataQuerys();
        }
       
        private void lbHoldSum_DoubleClick(object sender, EventArgs e)
        {
            if (dgvHoldSumInfoReport.Visible)
            {
                // The expanded height is saved before the grid collapses to the label's height;
                // the restore branch reuses this saved value.
                tempHeight = this.Height;
                dgvHoldSumInfoReport.Visible = false;
                this.Height = lbHoldSum.Height;
            }
            else
            {
                dgvHoldSumInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
    }
}
