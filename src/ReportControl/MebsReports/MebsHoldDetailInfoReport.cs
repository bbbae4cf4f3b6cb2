/*
 * Shows a paged grid of hold detail records under a header label that collapses the grid on
 * double-click. DataQuerys packs the shared start and end dates, the grid's page size and page
 * index, and the sort column and direction into a condition and passes it to reportForm.dataQuery.
 * The response comes back through FillData, which turns its list into a one-table DataSet, sets
 * the grid's total count, appends a totals row and binds the view to the grid. The constructor
 * assigns the base-class fields that point at this grid before the column, menu and sort setup
 * calls run.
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
    /// 持仓明细(订单系统)
    /// </summary>
    public partial class MebsHoldDetailInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// InitializeComponent has to run first because every later step reads the label, grid or
        /// menu it creates; currentDgvPage, currentDgv, nodeName and sortColumnName are assigned
        /// before InitColumnInfo, InitContextMenuStrip and ColumnTitleClick are called.
        /// </summary>
        public MebsHoldDetailInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvMebsHoldDetailInfoReport, this);
            this.sortColumnName = "HT";
            this.currentDgvPage = this.dgvMebsHoldDetailInfoReport;
            this.currentDgv = this.dgvMebsHoldDetailInfoReport.dgvDefine;
            this.nodeName = "MebsHoldDetailInfoReport";
            this.InitColumnInfo("MebsHoldDetailInfoReport.ini", "MebsHoldDetailInfoReport");
            this.InitContextMenuStrip(this.cmsMebsHoldDetailInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        private void SetColor()
        {
            this.lbHoldDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbHoldDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            this.lbHoldDetail.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvMebsHoldDetailInfoReport.EnableBtn();

            // A response of any other type becomes null here, which leads to an empty table being
            // bound and no totals row, rather than an exception.
            TimebargainHoldDetailReportQueryResponseVO resp = o as TimebargainHoldDetailReportQueryResponseVO;

            // GetMebsHoldDetailReportDataSet returns a new DataSet on every path, so the null
            // check below always passes for it.
            dataSet = GetMebsHoldDetailReportDataSet(resp);

            if (dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // TotalCount and the totals row are set only when at least one data row exists; an
                // empty result still binds an empty view, so old rows are cleared from the grid.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    dgvMebsHoldDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dv, "CommodityID", resp.Result);
                }
                dgvMebsHoldDetailInfoReport.DataSource = dv;

                this.SetControlStyle(this.lbHoldDetail, this.dgvMebsHoldDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 累计持仓明细(订单系统)
        /// </summary>
        /// <returns></returns>
        private DataSet GetMebsHoldDetailReportDataSet(TimebargainHoldDetailReportQueryResponseVO resp)
        {
            // The DataSet is created outside the try so the catch can return it; if a conversion
            // throws partway, the rows already added stay in the table and are shown.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable table = new DataTable("MebsHoldDetail");
                CreateDataTable(table);
                dataSet.Tables.Add(table);
                // A null response, null list or empty list returns the table with its columns but
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.TimebargainHoldDetailReportQueryList == null || resp.ResultList.TimebargainHoldDetailReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<TimebargainHoldDetailReportQueryResultCollectionVO> list = resp.ResultList.TimebargainHoldDetailReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    TimebargainHoldDetailReportQueryResultCollectionVO collectionVo = list[i];
                    DataRow row = table.NewRow();
                    // Each value is copied only if CreateDataTable defined that column, because
                    // indexing a DataRow by an absent column name throws; some columns take
                    // differently named fields, e.g. ConcludePrice from OrderPrice, ConcludeQty
                    // from OrderQty and HoldMargin from RealityMargin.
                    if (table.Columns.Contains("TradeDay"))
                        row["TradeDay"] = collectionVo.TradeDay;
                    if (table.Columns.Contains("HoldNO"))
                        row["HoldNO"] = collectionVo.HoldNo;
                    if (table.Columns.Contains("OrderTradeNO"))
                        row["OrderTradeNO"] = collectionVo.OrderTradeNO;
                    if (table.Columns.Contains("CommodityID"))
                        row["CommodityID"] = collectionVo.CommodityID;
                    // BuySell is cast to int and used as an index into ResourceFields.BuySell to
                    // get its display text.
                    if (table.Columns.Contains("BuySellText"))
                        row["BuySellText"] = ResourceFields.BuySell[(int)collectionVo.BuySell];
                    if (table.Columns.Contains("ConcludePrice"))
                        row["ConcludePrice"] = collectionVo.OrderPrice;
                    if (table.Columns.Contains("HoldPrice"))
                        row["HoldPrice"] = collectionVo.HoldPrice;
                    if (table.Columns.Contains("ConcludeQty"))
                        row["ConcludeQty"] = collectionVo.OrderQty;
                    if (table.Columns.Contains("HoldQty"))
                        row["HoldQty"] = collectionVo.HoldQty;
                    if (table.Columns.Contains("GQty"))
                        row["GQty"] = collectionVo.GQty;                    
                    if (table.Columns.Contains("HoldAmount"))
                        row["HoldAmount"] = collectionVo.HoldAmount;
                    if (table.Columns.Contains("HoldMargin"))
                        row["HoldMargin"] = collectionVo.RealityMargin;
                    if (table.Columns.Contains("GOMargin"))
                        row["GOMargin"] = collectionVo.GOMargin;
                    if (table.Columns.Contains("TransResidueQty"))
                        row["TransResidueQty"] = collectionVo.TransResidueQty;
                    if (table.Columns.Contains("OrderLTime"))
                        row["OrderLTime"] = collectionVo.OrderLTime;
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
        /// 添加统计行
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, TimebargainHoldDetailReportQueryResultVO result)
        {
            // After the base totals handling, a row is appended through the view with
            // ResourceFields.Totalize under CommodityID and the record count as text under
            // BuySellText, e.g. RecordCount 37 gives 共37条; the numeric totals come from the
            // response's summary fields, not from adding up the rows in this view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView dr = dataView.AddNew();
                dr["CommodityID"] = ResourceFields.Totalize;
                dr["BuySellText"] = string.Format("共{0}条", result.RecordCount);
                dr["ConcludeQty"] = result.AllOrderQty;             //成交数量
                dr["HoldQty"] = result.AllHoldQty;                  //持仓量
                dr["GQty"] = result.AllGQty;                        //挂单量
                dr["HoldAmount"] = result.AllHoldAmount;            //持仓金额
                dr["HoldMargin"] = result.AllRealityMargin;         //持仓保证金
                dr["GOMargin"] = result.AllGOMargin;                //挂单保证金
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            reportForm.dataQuery.MebsHoldDetailReportQuery(this.SetCondition(sortColumnName,defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private TimebargainHoldDetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Dates come from the shared CommonConditionVO and paging from the grid, so the
            // condition reflects whatever page the grid shows when the query is made.
            TimebargainHoldDetailReportConditionVO vo = new TimebargainHoldDetailReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = dgvMebsHoldDetailInfoReport.NumPerPage;
            vo.Curpage = (int)dgvMebsHoldDetailInfoReport.PageIndex;
            vo.SortField = sortField;
            // The direction is matched case-insensitively: "DESC" or "desc" gives 1, and any other
            // text, such as "asc", gives 0.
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

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 before querying makes a new query start from the first page
            // rather than the page last viewed.
            dgvMebsHoldDetailInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 标题栏点击收缩与还原
        /// </summary>
        private void lbHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the current height in tempHeight before shrinking the control to
            // the label's height; expanding restores that saved height, so each restore uses the
            // height from the most recent collapse.
            if (dgvMebsHoldDetailInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvMebsHoldDetailInfoReport.Visible = false;
                this.Height = lbHoldDetail.Height;
            }
            else
            {
                this.dgvMebsHoldDetailInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
    }
}
