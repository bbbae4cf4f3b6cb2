/*
 * Shows one page of order-system trade contracts in a paged grid under a title label, ending with
 * a total row. DataQuerys builds a request from the shared date range, the grid's page size and
 * page index and the current sort, and passes it to reportForm.dataQuery. FillData turns a
 * response object into a DataSet whose columns come from CreateDataTable, adds the total row and
 * binds the result. Sort column, data set and current grid live in the base class. The grid's last
 * column is painted in a link colour, and clicking it opens a modal contract-detail dialog for
 * that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using reportService = ReportService;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using SYSCommon.Library;
using ReportSystem.DialogForm;

namespace ReportSystem.ReportControl.MebsReports
{
    /// <summary>
    /// 成交合同(订单系统)
    /// </summary>
    public partial class MebsTradeInfoReport : SubReportsAbstract
    {
        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public MebsTradeInfoReport()
        {
            // Must run first: every later step uses controls such as dgvMebsTradeInfoReport and
            // lbTrade, which are created here.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvMebsTradeInfoReport, this);
            // Initial sort column that DataQuerys passes to SetCondition; the direction comes from
            // the base-class defaultSort.
            sortColumnName = "TID";
            currentDgvPage = dgvMebsTradeInfoReport;
            // The "as" cast leaves currentDgv null if the inner grid is not a MyDataGridView.
            currentDgv = dgvMebsTradeInfoReport.dgvDefine as MyDataGridView;
            nodeName = "MebsTradeInfoReport";
            // Loads column settings for the base class from the named ini file and section.
            InitColumnInfo("MebsTradeInfoReport.ini", "MebsTradeInfoReport");
            InitContextMenuStrip(cmsMebsTradeInfoReport);
            ColumnTitleClick();
            SetColor();
            // Both handlers are attached to dgvDefine, the inner grid, so their row and column
            // indexes refer to its cells.
            dgvMebsTradeInfoReport.dgvDefine.CellPainting += new DataGridViewCellPaintingEventHandler(dgvMebsTradeInfoReport_CellPainting);
            dgvMebsTradeInfoReport.dgvDefine.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvMebsTradeInfoReport_CellMouseClick);
        }
        #endregion

        #region 初始化数据

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            lbTrade.BackColor = SysColors.TabHeaderBackColor;
            lbTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 标题栏显示、隐藏
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbTrade.Visible = isShow;
        }

        /// <summary>
        /// DataGridView填充数据
        /// </summary>
        /// <param name="o">报表返回的数据</param>
        public override void FillData(object o)
        {
            dgvMebsTradeInfoReport.EnableBtn();
            // A null or differently typed argument gives a null resp; GetIssueTradeDataSet then
            // returns only the empty table, and TotalCount and the total row are left untouched.
            TimebargainTradeReportQueryResponseVO resp = o as TimebargainTradeReportQueryResponseVO;
            dataSet = GetIssueTradeDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // TotalCount and the total row are set only when this page has rows.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // This is the server's count for the whole query, not this page's rows; for
                    // example, 10 rows shown out of 35 matches gives 35.
                    dgvMebsTradeInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                // Binding comes after AddTotalRow, so the total row is already in the view when
                // the grid shows it.
                dgvMebsTradeInfoReport.DataSource = dataView;
                // ControlHeight is read after binding, so it reflects the rows just bound.
                SetControlStyle(lbTrade, dgvMebsTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 根据服务器返回结果，创建报表的DataSet
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueTradeDataSet(TimebargainTradeReportQueryResponseVO resp)
        {
            // Created outside the try so the catch can return it; the caller gets a DataSet even
            // when building rows fails.
            DataSet ds = new DataSet();
            try
            {
                //表结构
                DataTable dt = new DataTable("MebsTrade");
                // 创建表结构
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // Null at any level, or an empty list, returns the set holding an empty table, so
                // binding it clears the grid of earlier rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.TimebargainTradeReportQueryList == null || resp.ResultList.TimebargainTradeReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<TimebargainTradeReportQueryResultCollectionVO> list = resp.ResultList.TimebargainTradeReportQueryList;

                #region 绑定数据到报表表格
                DataRow dr;
                for (int i = 0; i < list.Count; i++)
                {
                    TimebargainTradeReportQueryResultCollectionVO vo = list[i];
                    dr = dt.NewRow();

                    // Each field is written only if CreateDataTable made that column, so a column
                    // absent from the layout is skipped instead of throwing.
                    if (dt.Columns.Contains(ResourceKey.MebsOrderNO))
                    {
                        dr[ResourceKey.MebsOrderNO] = vo.OrderNO;
                    }
                    if (dt.Columns.Contains(ResourceKey.TradeNO))
                    {
                        dr[ResourceKey.TradeNO] = vo.TradeNO;
                    }
                    if (dt.Columns.Contains(ResourceKey.BuyUserID))
                    {
                        dr[ResourceKey.BuyUserID] = vo.BuyUserID;
                    }
                    if (dt.Columns.Contains(ResourceKey.BuyUserName))
                    {
                        dr[ResourceKey.BuyUserName] = vo.BuyUserName;
                    }
                    if (dt.Columns.Contains(ResourceKey.SellUserID))
                    {
                        dr[ResourceKey.SellUserID] = vo.SellUserID;
                    }
                    if (dt.Columns.Contains(ResourceKey.SellUserName))
                    {
                        dr[ResourceKey.SellUserName] = vo.SellUserName;
                    }
                    if (dt.Columns.Contains(ResourceKey.CommodityID))
                    {
                        dr[ResourceKey.CommodityID] = vo.CommodityID;
                    }
                    if (dt.Columns.Contains(ResourceKey.CommodityName))
                    {
                        dr[ResourceKey.CommodityName] = vo.CommodityName;
                    }
                    if (dt.Columns.Contains(ResourceKey.DealPrice))
                    {
                        // The server's TradePrice is shown under the DealPrice column.
                        dr[ResourceKey.DealPrice] = vo.TradePrice;
                    }
                    // This column is looked up by its literal name, not by a ResourceKey constant.
                    if (dt.Columns.Contains("TradeQty"))
                    {
                        dr["TradeQty"] = vo.TradeQty;
                    }
                    if (dt.Columns.Contains(ResourceKey.TradeAmount))
                    {
                        dr[ResourceKey.TradeAmount] = vo.TradeAmount;
                    }
					if (dt.Columns.Contains(ResourceKey.Operation))
                    {
                        // Every row gets the same fixed text; the paint and click handlers act on
                        // the grid's last column by position, not on this column by name.
                        dr[ResourceKey.Operation] = "合同详情";
                    }
                    dt.Rows.Add(dr);
                }
                #endregion
                return ds;
            }
            catch (Exception)
            {
                // Any exception ends the loop; the set comes back with the rows added before the
                // failure.
                return ds;
            }
        }

        /// <summary>
        /// 设置操作列样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMebsTradeInfoReport_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex >= 0 skips the header row, and only cells in the grid's last column are
            // recoloured.
            if (dgvMebsTradeInfoReport.dgvDefine.RowCount > 0 && e.ColumnIndex == dgvMebsTradeInfoReport.dgvDefine.ColumnCount - 1 && e.RowIndex >= 0)
            {
                // Giving SelectionForeColor the same colour keeps the text colour unchanged when
                // the cell is selected.
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor = Color.FromArgb(8, 156, 213);
            }
        }

        /// <summary>
        /// 合计
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, TimebargainTradeReportQueryResultVO result)
        {
            // The base class runs first; this method then appends the total row itself.
            base.AddTotalRow(dataView, columnName, result);
            //合计行处理
            if (dataView.Count > 0)
            {
                // AddNew appends a blank row to the view; only the two label cells are filled
                // here, so the amount columns stay empty.
                DataRowView dataRowView = dataView.AddNew();
                dataRowView[ResourceKey.CommodityID] = ResourceFields.Totalize;
                // Uses the whole query's record count; for example, RecordCount 35 gives "共35条"
                // even on a page of 10 rows.
                dataRowView[ResourceKey.CommodityName] = string.Format("共{0}条", result.RecordCount);
            }
        }

        /// <summary>
        /// 查询共用方法
        /// </summary>
        protected override void DataQuerys()
        {
            // Reads sortColumnName and defaultSort at call time, so the request carries whatever
            // sort is current then.
            reportForm.dataQuery.MebsTradeReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序方向</param>
        /// <returns>查询条件VO</returns>
        private TimebargainTradeReportQueryRequestVO SetCondition(string sortField, string sortDirect)
        {
            //查询条件VO
            TimebargainTradeReportQueryRequestVO reportVO = new TimebargainTradeReportQueryRequestVO();
            reportVO.StartDate = CommonConditionVO.dtpStart;
            reportVO.EndDate = CommonConditionVO.dtpEnd;
            // Page size (10 as set in the designer unless changed) and current page index come
            // straight from the paging grid.
            reportVO.PageNum = (long)dgvMebsTradeInfoReport.NumPerPage;
            reportVO.Curpage = (int)dgvMebsTradeInfoReport.PageIndex;
            reportVO.SortField = sortField;

            // Case-insensitive: "desc" or "DESC" gives 1; any other text, including "asc", gives
            // 0.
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
            // Resets to the first page so a new search does not request a page number left over
            // from the previous result.
            dgvMebsTradeInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void dgvMebsTradeInfoReport_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
                // Acts only on data rows (RowIndex >= 0) in the last column.
                if (e.RowIndex >= 0 &&e.ColumnIndex == dgvMebsTradeInfoReport.dgvDefine.ColumnCount - 1)
                {
                    // The trade number and both user IDs are read by column name from the clicked
                    // row; the trade number is converted from its cell text to a long.
                    Int64 tn = UtilCommon.ConvertType.StrToLong(dgvMebsTradeInfoReport.dgvDefine.Rows[e.RowIndex].Cells["TradeNO"].Value.ToString());
                    string buyUserId = dgvMebsTradeInfoReport.dgvDefine.Rows[e.RowIndex].Cells["BuyUserID"].Value.ToString();
                    string sellUserId = dgvMebsTradeInfoReport.dgvDefine.Rows[e.RowIndex].Cells["SellUserID"].Value.ToString();
                    ContractDetailsFrm contractDetailsFrm = new ContractDetailsFrm(reportForm, tn , buyUserId, sellUserId);
                    // ShowDialog blocks until the detail dialog is closed.
                    contractDetailsFrm.ShowDialog();
                }
        }

    }
}
