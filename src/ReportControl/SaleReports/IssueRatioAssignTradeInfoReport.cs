/*
 * Shows one page of ratio-allotment trade records in a paged grid under a header label that
 * collapses it. It follows the same flow as the order report. DataQuerys sends a condition built
 * from the shared dates, the grid's paging and the sort settings. FillData turns the response's
 * trade list into a DataTable, adds a totals row for quantity, payment and fee when rows exist,
 * and binds the view. Several table columns take record properties with different names, such as
 * RationID from PurchaseID and TradePrice from CheckedPrice.
 */
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.VO;
using ReportSystem.VO;
using SYSCommon.Library;
using UtilFile;
using System;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System.Collections.Generic;
using ReportSystem.Handle;
using ReportSystem.Library;
namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 比例配售成交界面(发售系统)（申购）
    /// </summary>
    public class IssueRatioAssignTradeInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Container that owns the context menu strip, so disposing it also disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paged grid; its inner grid, dgvDefine, is what the base class works on as currentDgv.
        /// </summary>
        private MyDataGridViewPage dgvIssueRatioAssignTradeInfoReport;
        private Label lbRatioAssignTrade;
        private ContextMenuStrip cmsIssueRatioAssignTradeInfoReport;

        public IssueRatioAssignTradeInfoReport()
        {
            // Creates the controls that every later line of the constructor uses, so it has to
            // come first.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueRatioAssignTradeInfoReport, this);
            this.sortColumnName = "TD";
            //将打印用Key值指定到当前datagridview上
            this.currentDgvPage = dgvIssueRatioAssignTradeInfoReport;
            this.currentDgv = dgvIssueRatioAssignTradeInfoReport.dgvDefine;
            this.nodeName = "IssueRatioAssignTradeInfoReport";
            this.InitColumnInfo("IssueRatioAssignTradeInfoReport.ini", "IssueRatioAssignTradeInfoReport");
            this.InitContextMenuStrip(this.cmsIssueRatioAssignTradeInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // Header colors are taken from SysColors, not from designer settings.
            lbRatioAssignTrade.BackColor = SysColors.TabHeaderBackColor;
            lbRatioAssignTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            lbRatioAssignTrade.Visible = isShow;
        }
        /// <summary>
        /// A null or wrongly typed argument becomes null through the as-cast and produces an empty
        /// grid with no totals row.
        /// </summary>
        public override void FillData(Object o)
        {
            dgvIssueRatioAssignTradeInfoReport.EnableBtn();

            RatiotradeReportQueryResponseVO ratiotradeReportQueryResponseVO = o as RatiotradeReportQueryResponseVO;

            this.dataSet = GetIssueRatioAssignTradeInfoDataSet(ratiotradeReportQueryResponseVO);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);

                // The pager total and the totals row are set only for a non-empty page and a
                // non-null response.
                if (dataView != null && dataView.Count > 0 && ratiotradeReportQueryResponseVO != null)
                {
                    // RecordCount counts all matching records, so it can exceed the rows on this
                    // page.
                    dgvIssueRatioAssignTradeInfoReport.TotalCount = ratiotradeReportQueryResponseVO.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", ratiotradeReportQueryResponseVO.Result);
                }
                dgvIssueRatioAssignTradeInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbRatioAssignTrade, dgvIssueRatioAssignTradeInfoReport.ControlHeight);
            }

        }

        /// <summary>
        /// Returns a data set holding a single table and never returns null. Fields are copied only
        /// into columns that exist in the table built by CreateDataTable.
        /// </summary>
        private DataSet GetIssueRatioAssignTradeInfoDataSet(RatiotradeReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable table = new DataTable("IssueRatioAssignTrade");
                CreateDataTable(table);
                dataSet.Tables.Add(table);

                // With no response or an empty trade list, the table is returned with no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.RatiotradeReportQueryList == null || resp.ResultList.RatiotradeReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<RatiotradeReportQueryResultCollectionVO> ratiotradeReportQueryResultCollectionVOList = resp.ResultList.RatiotradeReportQueryList;
                DataRow row;
                for (int i = 0; i < ratiotradeReportQueryResultCollectionVOList.Count; i++)
                {
                    RatiotradeReportQueryResultCollectionVO ratiotradeReportQueryResultCollectionVO = ratiotradeReportQueryResultCollectionVOList[i];
                    row = table.NewRow();
                    if (table.Columns.Contains("TradeDate"))
                        row["TradeDate"] = ratiotradeReportQueryResultCollectionVO.TradeDate;
                    if (table.Columns.Contains("TransactionNumber"))
                        row["TransactionNumber"] = ratiotradeReportQueryResultCollectionVO.TransactionNumber;
                    // RationID is filled from PurchaseID, and TradePrice, RationQuantity and
                    // TradeTime below come from the Checked properties.
                    if (table.Columns.Contains("RationID"))
                        row["RationID"] = ratiotradeReportQueryResultCollectionVO.PurchaseID;
                    if (table.Columns.Contains("RationPlanID"))
                        row["RationPlanID"] = ratiotradeReportQueryResultCollectionVO.RationPlanID;
                    if (table.Columns.Contains("CommodityID"))
                        row["CommodityID"] = ratiotradeReportQueryResultCollectionVO.CommodityID;
                    if (table.Columns.Contains("CommodityName"))
                        row["CommodityName"] = ratiotradeReportQueryResultCollectionVO.CommodityName;
                    if (table.Columns.Contains("RegisterDate"))
                        row["RegisterDate"] = ratiotradeReportQueryResultCollectionVO.RegisterDate;
                    if (table.Columns.Contains("RationStartDate"))
                        row["RationStartDate"] = ratiotradeReportQueryResultCollectionVO.RationStartDate;
                    if (table.Columns.Contains("RationEndDate"))
                        row["RationEndDate"] = ratiotradeReportQueryResultCollectionVO.RationEndDate;
                    if (table.Columns.Contains("TradePrice"))
                        row["TradePrice"] = ratiotradeReportQueryResultCollectionVO.CheckedPrice;
                    if (table.Columns.Contains("RationQuantity"))
                        row["RationQuantity"] = ratiotradeReportQueryResultCollectionVO.CheckedQuantity;
                    if (table.Columns.Contains("TradeTime"))
                        row["TradeTime"] = ratiotradeReportQueryResultCollectionVO.CheckedTime;
                    // RationPayment comes from TransactionPayment and RationFee from Fee.
                    if (table.Columns.Contains("RationPayment"))
                        row["RationPayment"] = ratiotradeReportQueryResultCollectionVO.TransactionPayment;
                    if (table.Columns.Contains("RationFee"))
                        row["RationFee"] = (ratiotradeReportQueryResultCollectionVO.Fee);
                    table.Rows.Add(row);
                }
                return dataSet;

            }
            catch (Exception)
            {
                // An exception stops the loop, and the rows added up to that point are returned
                // without any error to the caller.
                return dataSet;
            }
        }



        /// <summary>
        /// 增加合计
        /// </summary>
        /// <param name="dataView"></param>
        private void AddTotalRow(DataView dataView, string columnName, RatiotradeReportQueryResultVO result)
        {
            // Runs the base class's totals step before adding this report's own row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // The totals row is added through the view, and the named columns must exist in
                // the table, because the DataRowView indexer throws for an unknown column.
                DataRowView dataRowView = dataView.AddNew();
                dataRowView["CommodityID"] = ResourceFields.Totalize;
                // Gives the overall count, for example "共12条" for a RecordCount of 12, not the
                // number of rows on the page.
                dataRowView["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                dataRowView["RationQuantity"] = result.TransactionTotalQuantity;
                dataRowView["RationPayment"] = result.TransactionTotalPayment;
                dataRowView["RationFee"] = result.TotalFee;
            }
        }


        protected override void DataQuerys()
        {
            // Builds the condition from the current sort state and hands it to the query object;
            // nothing is returned here.
            this.reportForm.dataQuery.IssueRatioAssignTradeReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private RatiotradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {

            RatiotradeReportConditionVO ratiotradeReportConditionVO = new RatiotradeReportConditionVO();
            ratiotradeReportConditionVO.StartDate = CommonConditionVO.dtpStart;
            ratiotradeReportConditionVO.EndDate = CommonConditionVO.dtpEnd;
            // The page size comes from NumPerPage, which the designer sets to 10, and the page
            // number from PageIndex.
            ratiotradeReportConditionVO.PageNum = dgvIssueRatioAssignTradeInfoReport.NumPerPage;
            ratiotradeReportConditionVO.Curpage = (int)dgvIssueRatioAssignTradeInfoReport.PageIndex;
            ratiotradeReportConditionVO.SortField = sortField;
            // Comparison ignores case: "Desc" gives SortDirect 1, while anything other than desc
            // gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                ratiotradeReportConditionVO.SortDirect = 1;
            }
            else
            {
                ratiotradeReportConditionVO.SortDirect = 0;
            }
            return ratiotradeReportConditionVO;
        }



        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starts a fresh query at page 1.
            dgvIssueRatioAssignTradeInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbRatioAssignTrade_DoubleClick(object sender, EventArgs e)
        {
            if (dgvIssueRatioAssignTradeInfoReport.Visible)
            {
                // Saves the current height before collapsing to the label's height, so a later
                // double-click can restore it.
                tempHeight = this.Height;
                dgvIssueRatioAssignTradeInfoReport.Visible = false;
                this.Height = lbRatioAssignTrade.Height;
            }
            else
            {
                dgvIssueRatioAssignTradeInfoReport.Visible = true;
                // Restores the height saved when the grid was hidden.
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releasing components disposes the context menu strip registered in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the header label docked Top and the grid docked Fill. The label, added last,
        /// docks first, so the grid fills only the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvIssueRatioAssignTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbRatioAssignTrade = new System.Windows.Forms.Label();
            this.cmsIssueRatioAssignTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();

            //
            // dgvIssueRatioAssignTradeInfoReport
            //
            this.dgvIssueRatioAssignTradeInfoReport.AutoSize = true;
            this.dgvIssueRatioAssignTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueRatioAssignTradeInfoReport.ContextMenuStrip = this.cmsIssueRatioAssignTradeInfoReport;
            this.dgvIssueRatioAssignTradeInfoReport.DataSource = null;
            this.dgvIssueRatioAssignTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueRatioAssignTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueRatioAssignTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueRatioAssignTradeInfoReport.Name = "dgvIssueRatioAssignTradeInfoReport";
            this.dgvIssueRatioAssignTradeInfoReport.NumPerPage = 10;
            this.dgvIssueRatioAssignTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueRatioAssignTradeInfoReport.TabIndex = 6;
            // 
            // lbRatioAssignTrade
            // 
            this.lbRatioAssignTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRatioAssignTrade.Location = new System.Drawing.Point(0, 1);
            this.lbRatioAssignTrade.Name = "lbRatioAssignTrade";
            this.lbRatioAssignTrade.Size = new System.Drawing.Size(854, 28);
            this.lbRatioAssignTrade.TabIndex = 1;
            this.lbRatioAssignTrade.Text = "比例配售成交(发售系统)";
            this.lbRatioAssignTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRatioAssignTrade.DoubleClick += new System.EventHandler(this.lbRatioAssignTrade_DoubleClick);
            // 
            // cmsIssueRatioAssignTradeInfoReport
            // 
            this.cmsIssueRatioAssignTradeInfoReport.Name = "cmsIssueRatioAssignTradeInfoReport";
            this.cmsIssueRatioAssignTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueRatioAssignTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueRatioAssignTradeInfoReport);
            this.Controls.Add(this.lbRatioAssignTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueRatioAssignTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        }
}
