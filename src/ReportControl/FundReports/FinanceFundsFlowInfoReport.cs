/*
 * Shows the funds flow (deposit and withdrawal) report for one fund pool, chosen by FundPoolNo, as
 * a paged grid under a header label. SetCondition builds the query from the shared date range, the
 * grid's paging, the sort settings and the pool index, and DataQuerys sends it. FillData does
 * nothing unless Config.fundPools names the pool. It then titles the label, turns
 * FundsflowReportQueryList into a DataTable, adds a count row when there are rows and binds the
 * view. Double-clicking the label collapses or restores the grid.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using UtilCommon;
using SysColors = SYSCommon.Library.SysColors;

#endregion

namespace ReportSystem.ReportControl.FundReports
{
    /// <summary>
    /// 资金流水 即出入金流水
    /// </summary>
    public class FinanceFundsFlowInfoReport : SubReportsAbstract
    {
        #region 字段

        private IContainer components;
        private MyDataGridViewPage dgvFinanceFundsFlowInfoReport;
        private ContextMenuStrip cmsFinanceFundsFlowReport;
        /// <summary>
        /// Header label; FillData replaces its designer text with the pool's name.
        /// </summary>
        private Label lbFinanceFundsFlow;

        #endregion

        #region 构建

        /// <summary>
        /// 出入金流水构造函数
        /// </summary>
        public FinanceFundsFlowInfoReport()
        {
            InitializeComponent();
            // The default order is FID descending, which SetCondition sends as SortDirect 1.
            sortColumnName = @"FID";
            defaultSort = @"desc";
            DataGridViewCommon.SetDgvStyle(dgvFinanceFundsFlowInfoReport, this);
            currentDgvPage = dgvFinanceFundsFlowInfoReport;
            currentDgv = dgvFinanceFundsFlowInfoReport.dgvDefine;
            nodeName = @"FinanceFundsFlowInfoReport";
            // Columns come from this ini section; only columns present there are filled.
            InitColumnInfo(@"FinanceFundsFlowInfoReport.ini", @"FinanceFundsFlowInfoReport");
            InitContextMenuStrip(cmsFinanceFundsFlowReport);
            ColumnTitleClick();
            SetColor();
        }

        #endregion

        #region 设置界面

        private void SetColor()
        {
            lbFinanceFundsFlow.BackColor = SysColors.TabHeaderBackColor;
            lbFinanceFundsFlow.ForeColor = SysColors.TabHeaderForeColor;
        }

        #endregion

        internal override void SetLabelVisible(bool isShow)
        {
            lbFinanceFundsFlow.Visible = isShow;
        }

        #region 获取数据

        /// <summary>
        /// 展示数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // Without a name for FundPoolNo in Config.fundPools the method returns before touching
            // the grid, so earlier data stays on screen.
            if ((Config.fundPools == null) || (!Config.fundPools.ContainsKey(FundPoolNo)))
            {
                //没有对应的资金池
                return;
            }
            // The title becomes the pool's name followed by 流水, replacing the designer text.
            lbFinanceFundsFlow.Text = Config.fundPools[FundPoolNo] + @"流水";
            dgvFinanceFundsFlowInfoReport.EnableBtn();
            var response = o as FundsflowReportQueryResponseVO;
            // A wrong type or a missing result list also leaves the grid as it was.
            if ((response == null) || (response.ResultList == null)) return;
            // A null FundsflowReportQueryList throws at Count inside the try and comes back as an
            // empty table.
            dataSet = GetFinanceFundsFlowInfoDataSet(response.ResultList.FundsflowReportQueryList);
            if (dataSet != null)
            {
                Visible = true;
                var dataView = new DataView(dataSet.Tables[0]);
                // The totals row is added only when at least one row came back, so an empty page
                // shows no totals.
                if ((dataView.Count > 0) && (response != null))
                {
                    // The pager gets the server's total across all pages, not this page's row
                    // count.
                    dgvFinanceFundsFlowInfoReport.TotalCount = response.Result.TotalCount;
                    AddTotalRow(dataView, @"AbstractNumber", response.Result);
                }
                // The totals row is a new row of this view only, so the grid shows this view.
                dgvFinanceFundsFlowInfoReport.DataSource = dataView;
                SetControlStyle(lbFinanceFundsFlow, dgvFinanceFundsFlowInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 资金流水数据
        /// </summary>
        /// <param name="reportInfoList"></param>
        /// <returns></returns>
        private DataSet GetFinanceFundsFlowInfoDataSet(List<FundsflowReportQueryResultCollectionVO> reportInfoList)
        {
            // The set is created before the try so the catch can return it; rows added before an
            // exception are kept.
            var reportSet = new DataSet();
            try
            {
                var reportTable = new DataTable(@"FinanceFundsFlow");
                CreateDataTable(reportTable);
                reportSet.Tables.Add(reportTable);

                for (int i = 0; i < reportInfoList.Count; i++)
                {
                    FundsflowReportQueryResultCollectionVO item = reportInfoList[i];
                    DataRow reportRow = reportTable.NewRow();
                    // Each field is written only if its column exists in the ini-driven table.
                    if (reportTable.Columns.Contains("FlowID")) { reportRow["FlowID"] = item.FlowID; }
                    if (reportTable.Columns.Contains("AbstractNumber")) { reportRow["AbstractNumber"] = item.AbstractNumber; }
                    if (reportTable.Columns.Contains("AbstractName")) { reportRow["AbstractName"] = item.AbstractName; }
                    if (reportTable.Columns.Contains("OperatorNO")) { reportRow["OperatorNO"] = item.OperatorNO; }
                    if (reportTable.Columns.Contains("OperationName")) { reportRow["OperationName"] = item.OperationName; }
                    if (reportTable.Columns.Contains("Accrual")) { reportRow["Accrual"] = item.Accrual; }
                    if (reportTable.Columns.Contains("AmountMoney")) { reportRow["AmountMoney"] = item.AmountMoney; }
                    if (reportTable.Columns.Contains("AdditionAccount")) { reportRow["AdditionAccount"] = item.AdditionAccount; }
                    if (reportTable.Columns.Contains("Operator")) { reportRow["Operator"] = item.Operator; }
                    if (reportTable.Columns.Contains("HappenTime")) { reportRow["HappenTime"] = item.HappenTime; }
                    if (reportTable.Columns.Contains("TradeDate")) { reportRow["TradeDate"] = item.TradeDate; }
                    reportTable.Rows.Add(reportRow);
                }
                return reportSet;
            }
            catch (Exception)
            {
                return reportSet;
            }
        }

        #endregion

        #region 统计行

        /// <summary>
        /// 统计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName,
                                 FundsflowReportQueryResultVO result)
        {
            // Only TradeDate is filled in the added row, with the count text: TotalCount 125 gives
            // "共125条". The TradeDate column must exist, or the indexer throws.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                dataView.AddNew()["TradeDate"] = string.Format("共{0}条", result.TotalCount);
            }
        }

        #endregion

        #region 发送请求到服务器

        /// <summary>
        /// 请求服务器取报表数据
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the request built from the current sort, paging and pool.
            reportForm.dataQuery.FinanceFundsFlowReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        #endregion

        #region 封装查询条件

        /// <summary>
        /// 封装查询条件
        /// </summary>
        /// <returns></returns>
        private FundsflowReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            var conditon = new FundsflowReportConditionVO();
            conditon.StartDate = CommonConditionVO.dtpStart;
            conditon.EndDate = CommonConditionVO.dtpEnd;
            conditon.PageNum = dgvFinanceFundsFlowInfoReport.NumPerPage;
            conditon.Curpage = (int)dgvFinanceFundsFlowInfoReport.PageIndex;
            conditon.SortField = sortField;
            // Limits the query to this report's fund pool.
            conditon.FundPoolIndex = FundPoolNo;
            // The check ignores case: "desc" gives 1 and anything else gives 0; a null direction
            // would throw.
            if (@"desc".Equals(sortDirect.ToLowerInvariant()))
            {
                conditon.SortDirect = 1;
            }
            else
            {
                conditon.SortDirect = 0;
            }
            return conditon;
        }

        #endregion

        #region 查询

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starts a new query from page 1.
            dgvFinanceFundsFlowInfoReport.PageIndex = 1;
            DataQuerys();
        }

        #endregion

        #region 标签双击

        /// <summary>
        /// 资金流水标签双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbFinanceFundsFlow_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing stores the height in tempHeight and shrinks to the label; expanding
            // restores that stored height.
            if (dgvFinanceFundsFlowInfoReport.Visible)
            {
                tempHeight = Height;
                dgvFinanceFundsFlowInfoReport.Visible = false;
                Height = lbFinanceFundsFlow.Height;

            }
            else
            {
                dgvFinanceFundsFlowInfoReport.Visible = true;
                Height = tempHeight;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The context menu was created inside components, so disposing components releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the context menu is attached to the grid, not the whole control. The
        /// Fill grid is added before the Top label, so the label docks at the top and the grid
        /// takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dgvFinanceFundsFlowInfoReport = new MyDataGridViewPage();
            cmsFinanceFundsFlowReport = new ContextMenuStrip(components);
            lbFinanceFundsFlow = new Label();
            SuspendLayout();
            // 
            // dgvFinanceFundsFlowInfoReport
            // 
            dgvFinanceFundsFlowInfoReport.BtnMouseOverColor = System.Drawing.Color.Red;
            dgvFinanceFundsFlowInfoReport.ContextMenuStrip = cmsFinanceFundsFlowReport;
            dgvFinanceFundsFlowInfoReport.DataSource = null;
            dgvFinanceFundsFlowInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvFinanceFundsFlowInfoReport.EnablePerPage = false;
            dgvFinanceFundsFlowInfoReport.HasTotalRow = false;
            dgvFinanceFundsFlowInfoReport.IsShowTotalRow = false;
            dgvFinanceFundsFlowInfoReport.Location = new System.Drawing.Point(0, 21);
            dgvFinanceFundsFlowInfoReport.Name = "dgvFinanceFundsFlowInfoReport";
            dgvFinanceFundsFlowInfoReport.NumPerPage = 10;
            dgvFinanceFundsFlowInfoReport.Size = new System.Drawing.Size(789, 420);
            dgvFinanceFundsFlowInfoReport.TabIndex = 1;
            // 
            // cmsFinanceFundsFlowReport
            // 
            cmsFinanceFundsFlowReport.Name = "cmsIssueFundsFlow";
            cmsFinanceFundsFlowReport.Size = new System.Drawing.Size(61, 4);
            //
            // lbFinanceFundsFlow
            //
            lbFinanceFundsFlow.Dock = DockStyle.Top;
            lbFinanceFundsFlow.Location = new System.Drawing.Point(0, 1);
            lbFinanceFundsFlow.Name = "lbFinanceFundsFlow";
            lbFinanceFundsFlow.Size = new System.Drawing.Size(789, 20);
            lbFinanceFundsFlow.TabIndex = 2;
            lbFinanceFundsFlow.Text = "资金流水(资金系统)";
            lbFinanceFundsFlow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbFinanceFundsFlow.DoubleClick += new System.EventHandler(lbFinanceFundsFlow_DoubleClick);
            // 
            // FinanceFundsFlowInfoReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvFinanceFundsFlowInfoReport);
            Controls.Add(lbFinanceFundsFlow);
            Margin = new Padding(3, 4, 3, 4);
            Name = "FinanceFundsFlowInfoReport";
            Padding = new Padding(0, 1, 0, 0);
            Size = new System.Drawing.Size(789, 441);
            ResumeLayout(false);
        }

        #endregion
    }
}
