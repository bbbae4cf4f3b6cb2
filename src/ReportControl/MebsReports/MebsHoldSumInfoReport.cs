/*
 * Shows a paged grid of hold summary records under a header label that collapses the grid on
 * double-click. DataQuerys packs the shared date range, the grid's paging and the sort settings
 * into a condition for reportForm.dataQuery. FillData takes the response, turns its list into a
 * one-table DataSet with average prices padded to two decimals, sets the grid's total count,
 * appends a totals row and binds the view. The constructor ties the grid to the base-class fields
 * before the column, menu and sort setup run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportSystem.ReportControl.MebsReports
{
    /// <summary>
    /// 持仓汇总(订单系统)
    /// </summary>
    public partial class MebsHoldSumInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// InitializeComponent runs first to create the controls the later steps use;
        /// sortColumnName is assigned last, after ColumnTitleClick and SetColor have run.
        /// </summary>
        public MebsHoldSumInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvHoldSumInfoReport, this);
            this.currentDgvPage = this.dgvHoldSumInfoReport;
            this.currentDgv = this.dgvHoldSumInfoReport.dgvDefine;
            this.nodeName = "MebsHoldSumInfoReport";
            this.InitColumnInfo("MebsHoldSumInfoReport.ini", "MebsHoldSumInfoReport");
            this.InitContextMenuStrip(this.cmsMebsHoldSumInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
            this.sortColumnName = "TD";
        }

        private void SetColor()
        {
            this.lbHoldSum.BackColor = SysColors.TabHeaderBackColor;
            this.lbHoldSum.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            this.lbHoldSum.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvHoldSumInfoReport.EnableBtn();

            // A response of any other type becomes null, which yields an empty bound table and no
            // totals row instead of an exception.
            TimebargainHoldReportQueryResponseVO resp = o as TimebargainHoldReportQueryResponseVO;

            dataSet = GetIssueHoldSumReportDataSet(resp);

            if (dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // The total count and totals row are set only when the table has rows; an empty
                // result still binds an empty view in place of the previous data.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    dgvHoldSumInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dv, "CommodityID", resp.Result);
                }
                dgvHoldSumInfoReport.DataSource = dv;

                this.SetControlStyle(this.lbHoldSum, this.dgvHoldSumInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 累计持仓汇总(订单系统)
        /// </summary>
        /// <returns></returns>
        private DataSet GetIssueHoldSumReportDataSet(TimebargainHoldReportQueryResponseVO resp)
        {
            // Created before the try so the catch can return it; on an exception the rows added so
            // far are kept and displayed.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable table = new DataTable("MebsHoldSum");
                CreateDataTable(table);
                dataSet.Tables.Add(table);
                // A null response or a null or empty list returns the table with its columns but
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.TimebargainHoldReportQueryList == null || resp.ResultList.TimebargainHoldReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<TimebargainHoldResultCollectionVO> list = resp.ResultList.TimebargainHoldReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    TimebargainHoldResultCollectionVO collectionVo = list[i];
                    DataRow row = table.NewRow();
                    // A value is written only if CreateDataTable defined the column, since
                    // indexing a DataRow by a missing name throws; HoldMargin is filled from
                    // RealityMargin.
                    if (table.Columns.Contains("TradeDay"))
                        row["TradeDay"] = collectionVo.TradeDay;
                    if (table.Columns.Contains("CommodityID"))
                        row["CommodityID"] = collectionVo.CommodityID;
                    if (table.Columns.Contains("CommodityName"))
                        row["CommodityName"] = collectionVo.CommodityName;
                    // The int value of BuySell indexes ResourceFields.BuySell for its display
                    // text.
                    if (table.Columns.Contains("BuySellText"))
                        row["BuySellText"] = ResourceFields.BuySell[(int)collectionVo.BuySell];
                    if (table.Columns.Contains("HoldQty"))
                        row["HoldQty"] = collectionVo.HoldQty;
                    // The average price is stored as the padded string GetPrice returns, not as
                    // the raw number.
                    if (table.Columns.Contains("HoldAveragePrice"))
                        row["HoldAveragePrice"] = GetPrice(collectionVo.HoldAveragePrice.ToString());
                    if (table.Columns.Contains("HoldFunds"))
                        row["HoldFunds"] = collectionVo.HoldFunds;
                    if (table.Columns.Contains("HoldMargin"))
                        row["HoldMargin"] = collectionVo.RealityMargin;
                    if (table.Columns.Contains("GOMargin"))
                        row["GOMargin"] = collectionVo.GOMargin;
                    if (table.Columns.Contains("HoldProfitLoss"))
                        row["HoldProfitLoss"] = collectionVo.HoldProfitLoss;
                    table.Rows.Add(row);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// 价格加两位小数点后零
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        private string GetPrice(string values)
        {
            // Pads to at least two decimals: "12.5" becomes "12.50", "12" becomes "12.00", and
            // "12.345" is left unchanged; when a point is present, at most one zero is appended.
            if (values.Contains("."))
            {
                if (values.Split('.')[1].Length < 2)
                {
                    values = values + "0";
                }
            }
            else
            {
                values = values + ".00";
            }
            return values;
        }

        /// <summary>
        /// 添加统计行
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, TimebargainHoldReportQueryResultVO result)
        {
            // After the base totals handling, a row is added through the view with
            // ResourceFields.Totalize under CommodityID and the record count under CommodityName,
            // e.g. RecordCount 8 gives 共8条; HoldFunds takes AllHoldAmount and HoldProfitLoss takes
            // AllHoldPL from the response summary, not sums of the shown rows.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView dr = dataView.AddNew();
                dr["CommodityID"] = ResourceFields.Totalize;
                dr["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                dr["HoldQty"] = result.AllHoldQty;
                dr["HoldFunds"] = result.AllHoldAmount;
                dr["HoldMargin"] = result.AllRealityMargin;
                dr["GOMargin"] = result.AllGOMargin;
                dr["HoldProfitLoss"] = result.AllHoldPL;
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            reportForm.dataQuery.MebsHoldSumReportQuery(this.SetCondition(sortColumnName,defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private TimebargainHoldReportConditionVO SetCondition(string sortField,string sortDirect)
        {
            // Dates come from the shared CommonConditionVO; page size and current page are read
            // from the grid at the moment of the query.
            TimebargainHoldReportConditionVO vo = new TimebargainHoldReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = dgvHoldSumInfoReport.NumPerPage;
            vo.Curpage = (int)dgvHoldSumInfoReport.PageIndex;
            vo.SortField = sortField;
            // Case-insensitive match: "DESC" or "desc" sets 1, anything else sets 0.
            if("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
            }
            else
            {
                vo.SortDirect = 0;
            }
            return vo;
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Setting page 1 first makes a new query start at the first page instead of the page
            // last viewed.
            dgvHoldSumInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 标题栏点击收缩与还原
        /// </summary>
        private void lbHoldSum_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the current height in tempHeight before shrinking to the label's
            // height; expanding puts that saved height back.
            if (dgvHoldSumInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvHoldSumInfoReport.Visible = false;
                this.Height = lbHoldSum.Height;
            }
            else
            {
                this.dgvHoldSumInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
    }
}
