/*
 * Shows one page of ratio-allotment order records in a paged grid under a header label that
 * collapses it. DataQuerys builds a condition from the shared date range, the grid's page size and
 * page index, and the sort settings, then passes it to the report form's query object. FillData
 * takes a response, copies its record list into a DataTable whose columns were set up by
 * CreateDataTable, appends a totals row when there are rows, and binds the view to the grid. The
 * label's double-click handler shrinks and restores the control using the inherited tempHeight
 * field.
 */
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportService.VO;
using ReportSystem.ReportControl.SaleReports;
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
    /// 比例配售记录(发售系统)界面（申购）
    /// </summary>
    public class IssueRatioAssignOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu strip, which is created with this container, so Dispose releases
        /// the menu through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paged grid whose dgvDefine property is the inner grid given to the base class as
        /// currentDgv.
        /// </summary>
        private MyDataGridViewPage dgvIssueRatioAssignOrderInfoReport;
        /// <summary>
        /// Header strip docked on top; double-clicking it hides or shows the grid.
        /// </summary>
        private Label lbRatioAssignOrder;
        private ContextMenuStrip cmsIssueRatioAssignOrderInfoReport;

        public IssueRatioAssignOrderInfoReport()
        {
            // Must run first, because the following lines use the controls it creates; reading
            // dgvDefine from a grid that does not exist yet would throw.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueRatioAssignOrderInfoReport, this);
            this.sortColumnName = "TD";
            //将打印用Key值指定到当前datagridview上
            this.currentDgvPage = dgvIssueRatioAssignOrderInfoReport;
            this.currentDgv = dgvIssueRatioAssignOrderInfoReport.dgvDefine;
            this.nodeName = "IssueRatioAssignOrderInfoReport";
            this.InitColumnInfo("IssueRatioAssignOrderInfoReport.ini", "IssueRatioAssignOrderInfoReport");
            this.InitContextMenuStrip(this.cmsIssueRatioAssignOrderInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // The header colors come from the shared SysColors values, since the designer leaves
            // them at the defaults.
            lbRatioAssignOrder.BackColor = SysColors.TabHeaderBackColor;
            lbRatioAssignOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Hides or shows only the header label; the grid is not affected.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbRatioAssignOrder.Visible = isShow;
        }
        /// <summary>
        /// The response arrives as a plain object. If it is null or of another type, the as-cast
        /// gives null and the result is an empty grid with no totals row.
        /// </summary>
        public override void FillData(Object o)
        {
            dgvIssueRatioAssignOrderInfoReport.EnableBtn();

            RatioassignReportQueryResponseVO ratioassignReportQueryResponseVO = o as RatioassignReportQueryResponseVO;

            this.dataSet = GetIssueRatioAssignOrderInfoDataSet(ratioassignReportQueryResponseVO);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);

                // The total count and totals row are set only when there are rows; on an empty
                // page no totals row is added.
                if (dataView != null && dataView.Count > 0 && ratioassignReportQueryResponseVO != null)
                {
                    // The pager's total is the server's RecordCount, not the number of rows on
                    // this page. For example, it can be 37 while the page holds at most 10 rows.
                    dgvIssueRatioAssignOrderInfoReport.TotalCount = ratioassignReportQueryResponseVO.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", ratioassignReportQueryResponseVO.Result);
                }
                // The grid is bound to the view rather than the table, so the totals row added
                // through the view is shown after the data rows.
                dgvIssueRatioAssignOrderInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbRatioAssignOrder, dgvIssueRatioAssignOrderInfoReport.ControlHeight);
            }

        }

        /// <summary>
        /// Builds a data set with one table and never returns null. Each record field is copied
        /// only when the table has a column of that name, so the setup in CreateDataTable decides
        /// which fields appear. An empty response or an exception still returns the set with its
        /// table.
        /// </summary>
        private DataSet GetIssueRatioAssignOrderInfoDataSet(RatioassignReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable table = new DataTable("IssueRatioAssignOrder");
                CreateDataTable(table);
                dataSet.Tables.Add(table);

                // A null response, null list or empty list returns the table with no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.RatioassignReportQueryList == null || resp.ResultList.RatioassignReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<RatioassignReportQueryResultCollectionVO> ratioassignReportQueryResultCollectionVOList = resp.ResultList.RatioassignReportQueryList;
                DataRow row;
                for (int i = 0; i < ratioassignReportQueryResultCollectionVOList.Count; i++)
                {
                    RatioassignReportQueryResultCollectionVO ratioassignReportQueryResultCollectionVO = ratioassignReportQueryResultCollectionVOList[i];
                    row = table.NewRow();
                    // Because of the Contains checks, a column can be left out of the table
                    // without breaking the copy; fields with no matching column are dropped.
                    if (table.Columns.Contains("TradeDate"))
                        row["TradeDate"] = ratioassignReportQueryResultCollectionVO.TradeDate;
                    if (table.Columns.Contains("TransactionNumber"))
                        row["TransactionNumber"] = ratioassignReportQueryResultCollectionVO.TransactionNumber;
                    if (table.Columns.Contains("RationID"))
                        row["RationID"] = ratioassignReportQueryResultCollectionVO.RationID;
                    if (table.Columns.Contains("RationPlanID"))
                        row["RationPlanID"] = ratioassignReportQueryResultCollectionVO.RationPlanID;
                    if (table.Columns.Contains("CommodityID"))
                        row["CommodityID"] = ratioassignReportQueryResultCollectionVO.CommodityID;
                    if (table.Columns.Contains("CommodityName"))
                        row["CommodityName"] = ratioassignReportQueryResultCollectionVO.CommodityName;
                    if (table.Columns.Contains("RegisterDate"))
                        row["RegisterDate"] = ratioassignReportQueryResultCollectionVO.RegisterDate;
                    if (table.Columns.Contains("RationStartDate"))
                        row["RationStartDate"] = ratioassignReportQueryResultCollectionVO.RationStartDate;
                    if (table.Columns.Contains("RationEndDate"))
                        row["RationEndDate"] = ratioassignReportQueryResultCollectionVO.RationEndDate;
                    // The RationPrice column takes the record's RatioPrice value.
                    if (table.Columns.Contains("RationPrice"))
                        row["RationPrice"] = ratioassignReportQueryResultCollectionVO.RatioPrice;
                    if (table.Columns.Contains("BeforehandRationQuantity"))
                        row["BeforehandRationQuantity"] = ratioassignReportQueryResultCollectionVO.BeforehandRationQuantity;
                    if (table.Columns.Contains("ActualRationQuantity"))
                        row["ActualRationQuantity"] = ratioassignReportQueryResultCollectionVO.ActualRationQuantity;
                    if (table.Columns.Contains("BeforehandRationPayment"))
                        row["BeforehandRationPayment"] = ratioassignReportQueryResultCollectionVO.BeforehandRationPayment;
                    if (table.Columns.Contains("ActualRationPayment"))
                        row["ActualRationPayment"] = ratioassignReportQueryResultCollectionVO.ActualRationPayment;
                    if (table.Columns.Contains("BeforehandRationFee"))
                        row["BeforehandRationFee"] = ratioassignReportQueryResultCollectionVO.BeforehandRationFee;
                    if (table.Columns.Contains("ActualRationPayment"))
                        row["ActualRationPayment"] = ratioassignReportQueryResultCollectionVO.ActualRationPayment;
                    if (table.Columns.Contains("ActualRationFee"))
                        row["ActualRationFee"] = ratioassignReportQueryResultCollectionVO.ActualRationFee;
                    if (table.Columns.Contains("Type"))
                        row["Type"] = ResourceFields.IssueRatioOrderType[ratioassignReportQueryResultCollectionVO.Type];
                    if (table.Columns.Contains("IsAffirmRation"))
                        row["IsAffirmRation"] = (ResourceFields.IssueRationOrderIsSure[ratioassignReportQueryResultCollectionVO.IsAffirmRation]);
                    if (table.Columns.Contains("CreationTime"))
                        row["CreationTime"] = ratioassignReportQueryResultCollectionVO.CreationTime;
                    table.Rows.Add(row);
                }
                return dataSet;

            }
            catch (Exception)
            {
                // An exception ends the copy. The returned set keeps the rows added before the
                // failing record, and the caller receives no error.
                return dataSet;
            }
        }



        /// <summary>
        /// 增加合计
        /// </summary>
        /// <param name="dataView"></param>
        private void AddTotalRow(DataView dataView, string columnName, RatioassignReportQueryResultVO result)
        {
            // Calls the base class's AddTotalRow first, then appends this report's own totals row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // These column names must exist in the table. Unlike the fill loop, nothing checks
                // them here, and the DataRowView indexer throws on an unknown name.
                DataRowView dataRowView = dataView.AddNew();
                dataRowView["CommodityID"] = ResourceFields.Totalize;
                // Shows the overall record count. For example, RecordCount 37 gives "共37条" even
                // though the page shows ten rows.
                dataRowView["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                dataRowView["BeforehandRationQuantity"] = result.TotalBeforehandRationQuantity;
                dataRowView["ActualRationQuantity"] = result.TotalRealityRationQuantity;
                dataRowView["BeforehandRationPayment"] = result.TotalBeforehandRationPayment;
                dataRowView["ActualRationPayment"] = result.TotalRealityRationPayment;
                dataRowView["BeforehandRationFee"] = result.TotalBeforehandRationFee;
                dataRowView["ActualRationFee"] = result.TotalRealityRationFee;
            }
        }


        protected override void DataQuerys()
        {
            // Uses the current sort column and direction. Nothing is returned here; the grid
            // changes only when FillData is given a response.
            this.reportForm.dataQuery.IssueRatioAssignOrderReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private RatioassignReportConditionVO SetCondition(string sortField, string sortDirect)
        {

            RatioassignReportConditionVO ratioassignReportConditionVO = new RatioassignReportConditionVO();
            ratioassignReportConditionVO.StartDate = CommonConditionVO.dtpStart;
            ratioassignReportConditionVO.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size (NumPerPage, which the designer sets to 10), and
            // Curpage carries the grid's current page index.
            ratioassignReportConditionVO.PageNum = dgvIssueRatioAssignOrderInfoReport.NumPerPage;
            ratioassignReportConditionVO.Curpage = (int)dgvIssueRatioAssignOrderInfoReport.PageIndex;
            ratioassignReportConditionVO.SortField = sortField;
            // The direction is matched without regard to case: "DESC" or "desc" gives 1, while
            // "asc" or any other text gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                ratioassignReportConditionVO.SortDirect = 1;
            }
            else
            {
                ratioassignReportConditionVO.SortDirect = 0;
            }
            return ratioassignReportConditionVO;
        }



        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 so a new query does not keep the page index left by the previous
            // result.
            dgvIssueRatioAssignOrderInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbRatioAssignOrder_DoubleClick(object sender, EventArgs e)
        {
            if (dgvIssueRatioAssignOrderInfoReport.Visible)
            {
                // The height is saved before collapsing so the else branch can restore it.
                // Shrinking to the label's height leaves only the header visible.
                tempHeight = this.Height;
                dgvIssueRatioAssignOrderInfoReport.Visible = false;
                this.Height = lbRatioAssignOrder.Height;
            }
            else
            {
                dgvIssueRatioAssignOrderInfoReport.Visible = true;
                // Restores the height saved at the last collapse.
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu strip; base.Dispose handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the controls while layout is suspended. The grid is added before the label, so
        /// the label, docked Top, claims its strip first and the grid, docked Fill, takes the space
        /// that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvIssueRatioAssignOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbRatioAssignOrder = new System.Windows.Forms.Label();
            this.cmsIssueRatioAssignOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();

            //
            // dgvIssueRatioAssignOrderInfoReport
            //
            this.dgvIssueRatioAssignOrderInfoReport.AutoSize = true;
            this.dgvIssueRatioAssignOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueRatioAssignOrderInfoReport.ContextMenuStrip = this.cmsIssueRatioAssignOrderInfoReport;
            this.dgvIssueRatioAssignOrderInfoReport.DataSource = null;
            this.dgvIssueRatioAssignOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueRatioAssignOrderInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueRatioAssignOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueRatioAssignOrderInfoReport.Name = "dgvIssueRatioAssignOrderInfoReport";
            this.dgvIssueRatioAssignOrderInfoReport.NumPerPage = 10;
            this.dgvIssueRatioAssignOrderInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueRatioAssignOrderInfoReport.TabIndex = 6;
            // 
            // lbRatioAssignOrder
            // 
            this.lbRatioAssignOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRatioAssignOrder.Location = new System.Drawing.Point(0, 1);
            this.lbRatioAssignOrder.Name = "lbRatioAssignOrder";
            this.lbRatioAssignOrder.Size = new System.Drawing.Size(854, 28);
            this.lbRatioAssignOrder.TabIndex = 1;
            this.lbRatioAssignOrder.Text = "比例配售记录(发售系统)";
            this.lbRatioAssignOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRatioAssignOrder.DoubleClick += new System.EventHandler(this.lbRatioAssignOrder_DoubleClick);
            // 
            // cmsIssueRatioAssignOrderInfoReport
            // 
            this.cmsIssueRatioAssignOrderInfoReport.Name = "cmsIssueRatioAssignOrderInfoReport";
            this.cmsIssueRatioAssignOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueRatioAssignOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueRatioAssignOrderInfoReport);
            this.Controls.Add(this.lbRatioAssignOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueRatioAssignOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        }
}
