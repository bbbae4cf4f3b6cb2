/*
 * Shows one page of issuing-system holding details in a paged grid under a title label, ending
 * with a total row filled from sums the server returns. DataQuerys builds a condition from the
 * shared date range, the grid's page size and page index and the current sort, and hands it to
 * reportForm.dataQuery. FillData turns a response into a DataSet whose columns come from
 * CreateDataTable, adds the total row and binds it. The sort column, data set, current grid and
 * tempHeight are base-class state used here. Double-clicking the title label collapses the control
 * to the label, and the next double-click restores it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using reportService = ReportService;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.SaleReports
{
    public partial class IssueHoldDetailInfoReport : SubReportsAbstract
    {
        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public IssueHoldDetailInfoReport()
        {
            // Must run first: every later step uses controls created here.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueHoldDetailInfoReport, this);
            // Initial sort column that DataQuerys passes to SetCondition; the direction comes from
            // defaultSort.
            sortColumnName = "HT";
            currentDgvPage = dgvIssueHoldDetailInfoReport;
            currentDgv = dgvIssueHoldDetailInfoReport.dgvDefine as MyDataGridView;
            nodeName = "IssueHoldDetailInfoReport";
            // Column settings are read from this ini file and section.
            InitColumnInfo("IssueHoldDetailInfoReport.ini", "IssueHoldDetailInfoReport");
            InitContextMenuStrip(cmsIssueHoldDetailInfoReport);
            ColumnTitleClick();
            SetColor();
        }
        #endregion

        #region 初始化数据

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            lbHoldDetail.BackColor = SysColors.TabHeaderBackColor;
            lbHoldDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 标题栏显示、隐藏
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbHoldDetail.Visible = isShow;
        }

        /// <summary>
        /// DataGridView填充数据
        /// </summary>
        /// <param name="o">报表返回的数据</param>
        public override void FillData(object o)
        {
            dgvIssueHoldDetailInfoReport.EnableBtn();
            // A null or differently typed argument gives a null resp; the data set then holds only
            // an empty table, and no total row is added.
            IssueholddetailReportQueryResponseVO resp = o as IssueholddetailReportQueryResponseVO;
            dataSet = GetIssueHoldDetailReportDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The total row and TotalCount are set only for a non-empty page.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The server's count for the whole query, not this page's row count; for
                    // example, 10 rows shown of 42 matches gives 42.
                    dgvIssueHoldDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                // Binding comes after AddTotalRow, so the total row is already in the view.
                dgvIssueHoldDetailInfoReport.DataSource = dataView;

                SetControlStyle(lbHoldDetail, dgvIssueHoldDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 根据服务器返回结果，创建报表的DataSet
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueHoldDetailReportDataSet(IssueholddetailReportQueryResponseVO resp)
        {
            // Created outside the try so the catch can return it; the caller always gets a DataSet
            // back.
            DataSet ds = new DataSet();
            try
            {
                //表结构
                DataTable dt = new DataTable("IssueHoldDetail");
                // 创建表结构
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // Null at any level, or an empty list, returns the empty table, so binding it
                // clears earlier rows from the grid.
                if (resp == null || resp.ResultList == null || resp.ResultList.IssueholddetailReportQueryList == null || resp.ResultList.IssueholddetailReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<IssueholddetailReportQueryResultCollectionVO> list = resp.ResultList.IssueholddetailReportQueryList;

                #region 绑定数据到报表表格
                DataRow dr;
                for (int i = 0; i < list.Count; i++)
                {
                    IssueholddetailReportQueryResultCollectionVO vo = list[i];
                    dr = dt.NewRow();

                    // Each field is written only when the layout has its column; an absent column
                    // is skipped instead of throwing.
                    if (dt.Columns.Contains(ResourceKey.TradeDate))
                    {
                        dr[ResourceKey.TradeDate] = vo.TradeDate;
                    }
                    if (dt.Columns.Contains(ResourceKey.HoldNumber))
                    {
                        dr[ResourceKey.HoldNumber] = vo.HoldNumber;
                    }
                    if (dt.Columns.Contains(ResourceKey.CommodityID))
                    {
                        dr[ResourceKey.CommodityID] = vo.CommodityID;
                    }
                    if (dt.Columns.Contains(ResourceKey.CommodityName))
                    {
                        dr[ResourceKey.CommodityName] = vo.CommodityName;
                    }
                    if (dt.Columns.Contains(ResourceKey.HoldPrice))
                    {
                        // The server's Price is shown under HoldPrice, and OpenWarehouseQuantity
                        // under BuyQuantity below.
                        dr[ResourceKey.HoldPrice] = vo.Price;
                    }
                    if (dt.Columns.Contains(ResourceKey.BuyQuantity))
                    {
                        dr[ResourceKey.BuyQuantity] = vo.OpenWarehouseQuantity;
                    }
                    if (dt.Columns.Contains(ResourceKey.HoldQty))
                    {
                        dr[ResourceKey.HoldQty] = vo.HoldQuantity;
                    }
                    if (dt.Columns.Contains(ResourceKey.SettlementQuantity))
                    {
                        dr[ResourceKey.SettlementQuantity] = vo.SettlementQuantity;
                    }
                    if (dt.Columns.Contains(ResourceKey.HoldTime))
                    {
                        dr[ResourceKey.HoldTime] = vo.HoldTime;
                    }
                    if (dt.Columns.Contains(ResourceKey.HoldMoney))
                    {
                        dr[ResourceKey.HoldMoney] = vo.HoldMoney;
                    }
                    dt.Rows.Add(dr);
                }
                #endregion
                return ds;
            }
            catch (Exception)
            {
                // Any exception ends the loop; rows added before the failure stay in the returned
                // set.
                return ds;
            }
        }

        /// <summary>
        /// 合计
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, IssueholddetailReportQueryResultVO result)
        {
            // The base class runs first; this method then appends and fills the total row.
            base.AddTotalRow(dataView, columnName, result);
            //合计行处理
            if (dataView.Count > 0)
            {
                // AddNew appends a blank row to the view; the columns collection is read once to
                // check which total cells exist.
                DataRowView dataRowView = dataView.AddNew();
                DataColumnCollection columns = dataView.Table.Columns;
                // Writes ResourceFields.Totalize into CommodityID as this row's label.
                dataRowView[ResourceKey.CommodityID] = ResourceFields.Totalize;
                if (columns.Contains(ResourceKey.CommodityName))
                {
                    // For example, RecordCount 42 gives "共42条", even on a page of 10 rows.
                    dataRowView[ResourceKey.CommodityName] = string.Format("共{0}条", result.RecordCount);
                }
                // The sums come from the server's result for the whole query, not from adding up
                // the rows on this page. Like the data rows, each is written only where the layout
                // has its column.
                if (columns.Contains(ResourceKey.BuyQuantity))
                {
                    // The warehouse total goes under BuyQuantity, matching the data rows, where
                    // OpenWarehouseQuantity fills that column.
                    dataRowView[ResourceKey.BuyQuantity] = result.WarehouseTotalQuantity;
                }
                if (columns.Contains(ResourceKey.HoldQty))
                {
                    dataRowView[ResourceKey.HoldQty] = result.HoldTotalQuantity;
                }
                if (columns.Contains(ResourceKey.SettlementQuantity))
                {
                    dataRowView[ResourceKey.SettlementQuantity] = result.SettlementTotalQuantity;
                }
                if (columns.Contains(ResourceKey.HoldMoney))
                {
                    dataRowView[ResourceKey.HoldMoney] = result.HoldTotalMoney;
                }
            }
        }

        /// <summary>
        /// 查询共用方法
        /// </summary>
        protected override void DataQuerys()
        {
            // Reads sortColumnName and defaultSort at call time, so the request carries whatever
            // sort is current then.
            reportForm.dataQuery.IssueHoldDetailReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序方向</param>
        /// <returns>查询条件VO</returns>
        private IssueholddetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            //查询条件VO
            IssueholddetailReportConditionVO reportVO = new IssueholddetailReportConditionVO();
            reportVO.StartDate = CommonConditionVO.dtpStart;
            reportVO.EndDate = CommonConditionVO.dtpEnd;
            // Page size and current page index come straight from the paging grid.
            reportVO.PageNum = (long)dgvIssueHoldDetailInfoReport.NumPerPage;
            reportVO.Curpage = (int)dgvIssueHoldDetailInfoReport.PageIndex;
            reportVO.SortField = sortField;

            // Case-insensitive: "desc" or "DESC" gives 1; any other text gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                reportVO.SortDirect = 1;
            }
            else
            {
                reportVO.SortDirect = 0;
            }
            return reportVO;
        }
        #endregion

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a new search does not request a page left over from the
            // previous result.
            dgvIssueHoldDetailInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            // The grid's visibility is the collapsed or expanded state; no separate flag is kept.
            if (dgvIssueHoldDetailInfoReport.Visible)
            {
                // The full height must be saved before the control shrinks, because the restore
                // branch reads this value.
                tempHeight = this.Height;
                dgvIssueHoldDetailInfoReport.Visible = false;
                // The collapsed height equals the label's height, leaving only the title showing.
                this.Height = lbHoldDetail.Height;
            }
            else
            {
                dgvIssueHoldDetailInfoReport.Visible = true;
                // Restores the height saved on the most recent collapse.
                this.Height = tempHeight;
            }
        }
    }
}
