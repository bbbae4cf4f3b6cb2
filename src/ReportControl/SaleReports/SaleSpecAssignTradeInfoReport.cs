/*
 * Shows directed-assignment trade records in a paged grid inside a report panel that can be
 * collapsed. DataQuerys sends a condition built from the shared date range, the grid's page size
 * and index, and the current sort to reportForm.dataQuery. FillData converts a response object
 * into rows of a DataTable whose columns come from the inherited CreateDataTable. When there are
 * rows, it adds a total row of quantity, payment and fee, then binds the view to the grid.
 * Double-clicking the header label hides the grid and shrinks the panel, and a second double-click
 * restores the saved height.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// Inherits the dataSet, sortColumnName, defaultSort, tempHeight and reportForm members and the
    /// layout helpers from SubReportsAbstract.
    /// </summary>
    public class SaleSpecAssignTradeInfoReport : SubReportsAbstract
    {
        #region 变量
        /// <summary>
        /// Container that owns the context menu, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleSpecAssignTradeInfoReport;
        private System.Windows.Forms.Label lbSpecAssignTrade;
        /// <summary>
        /// Attached to the grid and passed to InitContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsSaleSpecAssignTradeInfoReport;
        #endregion

        #region 构造
        public SaleSpecAssignTradeInfoReport()
            : base()
        {
            InitializeComponent();
            ReportSystem.Handle.DataGridViewCommon.SetDgvStyle(dgvSaleSpecAssignTradeInfoReport, this);

            // Initial sort field passed to SetCondition by DataQuerys.
            sortColumnName = "TD";

            // Assigns the grid to base-class fields before the column, menu and title-click setup
            // calls.
            currentDgvPage = dgvSaleSpecAssignTradeInfoReport;
            currentDgv = dgvSaleSpecAssignTradeInfoReport.dgvDefine;
            nodeName = "SaleSpecAssignTradeInfoReport";
            InitColumnInfo("SaleSpecAssignTradeInfoReport.ini", nodeName);
            InitContextMenuStrip(cmsSaleSpecAssignTradeInfoReport); ;

            ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置界面的显示色彩
        /// </summary>
        private void SetColor()
        {
            lbSpecAssignTrade.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbSpecAssignTrade.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        #endregion
        #region 函数

        /// <summary>
        /// Shows or hides only the header label.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbSpecAssignTrade.Visible = isShow;
        }
        public override void FillData(object o)
        {
            dgvSaleSpecAssignTradeInfoReport.EnableBtn();   //发送请求后,分页按钮应该可用

            // Any object of another type becomes null here, which leads to an empty table and no
            // total row.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleSpectradeReportQueryResponseVO issueSpecAssignTradeReportQueryResponse = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleSpectradeReportQueryResponseVO;
            dataSet = GetIssueSpecAssignTradeInfoDataSet(issueSpecAssignTradeReportQueryResponse);
            if (dataSet != null)
            {
                this.Visible = true;
                System.Data.DataView dataView = new System.Data.DataView(dataSet.Tables[0]);
                // Without rows, TotalCount is not updated and no total row is added.
                if (dataView != null && dataView.Count > 0 && issueSpecAssignTradeReportQueryResponse != null)
                {
                    // TotalCount is the server's full record count, which can exceed the rows on
                    // this page.
                    dgvSaleSpecAssignTradeInfoReport.TotalCount = issueSpecAssignTradeReportQueryResponse.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", issueSpecAssignTradeReportQueryResponse.Result);
                }
                dgvSaleSpecAssignTradeInfoReport.DataSource = dataView;
                SetControlStyle(lbSpecAssignTrade, dgvSaleSpecAssignTradeInfoReport.ControlHeight);
            }
        }

        //将返回的数据赋予dataTable
        private System.Data.DataSet GetIssueSpecAssignTradeInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleSpectradeReportQueryResponseVO resp)
        {
            // Declared before the try so the catch path can return it.
            System.Data.DataSet dataSet = new System.Data.DataSet();
            try
            {
                DataTable dataTable = new DataTable("SaleSpecAssignTrade");

                #region crate dataTable
                // Which columns exist is decided by the inherited CreateDataTable; the
                // Columns.Contains checks below skip any field without a column.
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                #endregion

                // Null or empty input still returns one table with its columns and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleSpectradeReportQueryList == null || resp.ResultList.SaleSpectradeReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                //赋值
                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleSpectradeReportQueryResultCollectionVO> ltResult = resp.ResultList.SaleSpectradeReportQueryList;

                for (int i = 0; i < ltResult.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleSpectradeReportQueryResultCollectionVO item = ltResult[i];
                    DataRow dataRow = dataTable.NewRow();
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dataRow["TradeDate"] = item.TradeDate;
                    }
                    if (dataTable.Columns.Contains("TransactionNumber"))
                    {
                        dataRow["TransactionNumber"] = item.TransactionNumber;
                    }
                    if (dataTable.Columns.Contains("SaleRationID"))
                    {
                        dataRow["SaleRationID"] = item.RationID;
                    }
                    if (dataTable.Columns.Contains("SaleSpecPlanID"))
                    {
                        dataRow["SaleSpecPlanID"] = item.SpecPlanID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = item.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = item.CommodityName;
                    }
                    if (dataTable.Columns.Contains("SaleRationStartTime"))
                    {
                        dataRow["SaleRationStartTime"] = item.RationStartTime;
                    }
                    if (dataTable.Columns.Contains("SaleRationEndTime"))
                    {
                        dataRow["SaleRationEndTime"] = item.RationEndTime;
                    }
                    if (dataTable.Columns.Contains("SaleTransactionPrice"))
                    {
                        dataRow["SaleTransactionPrice"] = item.TransactionPrice;
                    }
                    // Column names differ from the source properties here: SaleRationQuantity
                    // takes TransactionQuantity, SaleRationPayment takes TransactionPayment, and
                    // SaleRationFee takes Fee.
                    if (dataTable.Columns.Contains("SaleRationQuantity"))
                    {
                        dataRow["SaleRationQuantity"] = item.TransactionQuantity;
                    }
                    if (dataTable.Columns.Contains("TransactionTime"))
                    {
                        dataRow["TransactionTime"] = item.TransactionTime;
                    }
                    if (dataTable.Columns.Contains("SaleRationPayment"))
                    {
                        dataRow["SaleRationPayment"] = item.TransactionPayment;
                    }
                    if (dataTable.Columns.Contains("SaleRationFee"))
                    {
                        dataRow["SaleRationFee"] = item.Fee;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                // On an exception, the rows added before it are kept and returned.
                return dataSet;
            }
        }

        /// <summary>
        /// 根据结果数和指定列，在现有DataView中添加合计行
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.SaleSpectradeReportQueryResultVO result)
        {
            // Runs the base version first, then adds this report's own total row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView dataRowView = dataView.AddNew();
                // These writes are not checked against Columns.Contains, so CommodityID,
                // CommodityName and the three total columns must exist in the table.
                dataRowView["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                dataRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // The totals come from the response result fields rather than being summed over
                // the rows shown.
                dataRowView["SaleRationQuantity"] = result.TransactionTotalQuantity;
                dataRowView["SaleRationPayment"] = result.TransactionTotalPayment;
                dataRowView["SaleRationFee"] = result.TotalFee;
            }
        }

        //请求数据
        protected override void DataQuerys()
        {
            // The condition is rebuilt for each request from the current paging and sort state.
            reportForm.dataQuery.SaleSpecAssignTradeReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        private ReportService.VO.SaleSpectradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.SaleSpectradeReportConditionVO condition = new ReportService.VO.SaleSpectradeReportConditionVO();
            // The date range is read from static CommonConditionVO fields shared with other
            // reports.
            condition.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            condition.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
            condition.PageNum = dgvSaleSpecAssignTradeInfoReport.NumPerPage;
            // PageIndex is cast to int; the page size is NumPerPage, which the designer sets to
            // 10.
            condition.Curpage = (int)dgvSaleSpecAssignTradeInfoReport.PageIndex;
            condition.SortField = sortField;
            // Case-insensitive: "desc" gives 1 and everything else gives 0; a null value would
            // throw.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
                condition.SortDirect = 1;
            else
                condition.SortDirect = 0;
            return condition;
        }
        #endregion

        #region 事件

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page before each new query.
            dgvSaleSpecAssignTradeInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 双击标题折叠或展开列表数据
        /// </summary>
        private void lbSpecAssignTrade_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleSpecAssignTradeInfoReport.Visible == true)
            {
                // Saves the height first, because restoring depends on tempHeight.
                tempHeight = this.Height;
                dgvSaleSpecAssignTradeInfoReport.Visible = false;
                this.Height = lbSpecAssignTrade.Height;
            }
            else
            {

                // Restores the height saved by the last collapse.
                dgvSaleSpecAssignTradeInfoReport.Visible = true;
                this.Height = tempHeight;

            }
        }

        #endregion
        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the owned components only when called with disposing set to true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSaleSpecAssignTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleSpecAssignTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbSpecAssignTrade = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.dgvSaleSpecAssignTradeInfoReport.AutoSize = true;
            this.dgvSaleSpecAssignTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleSpecAssignTradeInfoReport.ContextMenuStrip = this.cmsSaleSpecAssignTradeInfoReport;
            dgvSaleSpecAssignTradeInfoReport.DataSource = null;
            this.dgvSaleSpecAssignTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleSpecAssignTradeInfoReport.EnablePerPage = false;
            this.dgvSaleSpecAssignTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleSpecAssignTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleSpecAssignTradeInfoReport.Name = "dgvSaleSpecAssignTradeInfoReport";
            this.dgvSaleSpecAssignTradeInfoReport.NumPerPage = 10;
            this.dgvSaleSpecAssignTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSaleSpecAssignTradeInfoReport.TabIndex = 6;
            this.cmsSaleSpecAssignTradeInfoReport.Name = "cmsIssueSpecAssignTradeInfoReport";
            this.cmsSaleSpecAssignTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbSpecAssignTrade
            // 
            this.lbSpecAssignTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpecAssignTrade.Location = new System.Drawing.Point(0, 1);
            this.lbSpecAssignTrade.Name = "lbSpecAssignTrade";
            this.lbSpecAssignTrade.Size = new System.Drawing.Size(854, 28);
            this.lbSpecAssignTrade.TabIndex = 1;
            this.lbSpecAssignTrade.Text = "定向配货成交(直供系统)";
            this.lbSpecAssignTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSpecAssignTrade.DoubleClick += new System.EventHandler(this.lbSpecAssignTrade_DoubleClick);
            // 
            // SaleSpecAssignTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(dgvSaleSpecAssignTradeInfoReport);
            this.Controls.Add(this.lbSpecAssignTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleSpecAssignTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
