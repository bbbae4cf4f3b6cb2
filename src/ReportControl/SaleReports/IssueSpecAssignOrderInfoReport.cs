/*
 * Shows a paged grid of specassign order records under a title label, as one sub-report built on
 * SubReportsAbstract. DataQuerys builds a condition from the shared start and end dates, the
 * grid's page size and page index, and the sort settings, then passes it to the report form's
 * dataQuery object. FillData takes a response object and turns its list into a one-table DataSet.
 * It appends a totals row read from the response's result object and binds the view to the grid.
 * Double-clicking the title collapses or restores the grid, and the inherited tempHeight remembers
 * the expanded height.
 */
namespace ReportSystem.ReportControl.SaleReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ReportProtocol.Zenvovel.VO.ReportResponseVO;
    using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
    using ReportProtocol.Zenvovel.VO.ReportResultVO;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using ReportService.VO;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.VO;
    using SYSCommon.Library;

    public class IssueSpecAssignOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu, so Dispose releases the menu together with this container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Paged grid wrapper; its inner dgvDefine grid goes to the base class, and its NumPerPage
        /// and PageIndex feed SetCondition.
        /// </summary>
        private MyDataGridViewPage dgvIssueSpecAssignOrderInfoReport;

        /// <summary>
        /// Title label docked above the grid; its height is the height of the control when
        /// collapsed.
        /// </summary>
        private Label lbSpecAssignOrder;

        /// <summary>
        /// Handed to InitContextMenuStrip in the constructor, and attached to the grid in
        /// InitializeComponent.
        /// </summary>
        private ContextMenuStrip cmsIssueSpecAssignOrderInfoReport;

        /// <summary>
        /// 构造函数
        /// </summary>
        public IssueSpecAssignOrderInfoReport()
        {
            // Must run first, because every later call in the constructor reads controls created
            // here.
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueSpecAssignOrderInfoReport, this);


            // Initial sort field that DataQuerys passes to SetCondition.
            this.sortColumnName = "TD";
            // Tells the base class which paged grid and inner DataGridView to work on.
            this.currentDgvPage = this.dgvIssueSpecAssignOrderInfoReport;
            this.currentDgv = this.dgvIssueSpecAssignOrderInfoReport.dgvDefine;

            this.nodeName = "IssueSpecAssignOrderInfoReport";
            // Hands the settings file name and section to the base class; nodeName is set just
            // before this call.
            this.InitColumnInfo("IssueSpecAssignOrderInfoReport.ini", "IssueSpecAssignOrderInfoReport");
            this.InitContextMenuStrip(cmsIssueSpecAssignOrderInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.lbSpecAssignOrder.BackColor = SysColors.TabHeaderBackColor;
            lbSpecAssignOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Lets the hosting code show or hide the title label.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbSpecAssignOrder.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o">数据对象</param>
        public override void FillData(object o)
        {
            // Enables the pager buttons again before the new data is bound.
            this.dgvIssueSpecAssignOrderInfoReport.EnableBtn();

            // The as cast gives null for any other object type; an empty table is then bound, with
            // no total row and no TotalCount.
            SpecassignReportQueryResponseVO tempCashflowReportResponseVO = o as SpecassignReportQueryResponseVO;
            this.dataSet = this.GetIssueSpecAssignOrderInfoDataSet(tempCashflowReportResponseVO);
            // GetIssueSpecAssignOrderInfoDataSet always returns a DataSet, so this branch is taken
            // on every call.
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // TotalCount and the totals row are set only when the table has rows. TotalCount
                // is RecordCount from the result object, not the number of rows on this page.
                if (dataView != null && dataView.Count > 0 && tempCashflowReportResponseVO != null)
                {
                    this.dgvIssueSpecAssignOrderInfoReport.TotalCount = tempCashflowReportResponseVO.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", tempCashflowReportResponseVO.Result);
                }
                // The bound view includes the appended total row, if one was added.
                this.dgvIssueSpecAssignOrderInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbSpecAssignOrder, this.dgvIssueSpecAssignOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取定向配售记录数据集
        /// </summary>
        /// <param name="resp">返回对象</param>
        /// <returns>定向配售记录数据集</returns>
        private DataSet GetIssueSpecAssignOrderInfoDataSet(SpecassignReportQueryResponseVO resp)
        {
            // Created outside the try block so the catch can still return it; after an exception,
            // the rows added so far stay in the table and the rest are dropped.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("IssueSpecAssignOrder");
                // The columns come from CreateDataTable. The Contains checks below copy a field
                // only when its column exists, so a column missing from the table is skipped
                // instead of throwing.
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                // A null response, a null list or an empty list gives a table that has columns but
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SpecassignReportQueryList == null || resp.ResultList.SpecassignReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<SpecassignReportQueryResultCollectionVO> list = resp.ResultList.SpecassignReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    SpecassignReportQueryResultCollectionVO vo = list[i];
                    DataRow row = dataTable.NewRow();

                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = vo.TradeDate;
                    }
                    if (dataTable.Columns.Contains("RationID"))
                    {
                        row["RationID"] = vo.RationID;
                    }
                    if (dataTable.Columns.Contains("RationID"))
                    {
                        row["RationID"] = vo.RationID;
                    }
                    if (dataTable.Columns.Contains("SpecPlanID"))
                    {
                        row["SpecPlanID"] = vo.SpecPlanID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = vo.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = vo.CommodityName;
                    }
                    if (dataTable.Columns.Contains("RationStartTime"))
                    {
                        row["RationStartTime"] = vo.RationStartTime;
                    }
                    if (dataTable.Columns.Contains("RationEndTime"))
                    {
                        row["RationEndTime"] = vo.RationEndTime;
                    }
                    if (dataTable.Columns.Contains("SpecAssignPrice"))
                    {
                        row["SpecAssignPrice"] = vo.SpecAssignPrice;
                    }
                    if (dataTable.Columns.Contains("RationQuantity"))
                    {
                        row["RationQuantity"] = vo.RationQuantity;
                    }
                    if (dataTable.Columns.Contains("CreationTime"))
                    {
                        row["CreationTime"] = vo.CreationTime;
                    }
                    if (dataTable.Columns.Contains("RationPayment"))
                    {
                        row["RationPayment"] = vo.RationPayment;
                    }
                    if (dataTable.Columns.Contains("RationFee"))
                    {
                        row["RationFee"] = vo.RationFee;
                    }

                    // Each list entry becomes one row, in list order.
                    dataTable.Rows.Add(row);
                }

                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView">数据视图</param>
        /// <param name="columnName">列名</param>
        /// <param name="result">查询结果对象</param>
        private void AddTotalRow(DataView dataView, string columnName, SpecassignReportQueryResultVO result)
        {
            // The base total-row handling runs first, and then this method appends its own row to
            // the view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // The totals are read from the result object rather than summed from this page's
                // rows. For example, RecordCount 25 puts "共25条" in CommodityName, and the
                // quantity, payment and fee columns get the server totals.
                DataRowView tempDataRowView = dataView.AddNew();
                tempDataRowView["CommodityID"] = ResourceFields.Totalize;
                tempDataRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                tempDataRowView["RationQuantity"] = result.TotalRationQuantity;
                tempDataRowView["RationPayment"] = result.TotalRationPayment;
                tempDataRowView["RationFee"] = result.TotalRationFee;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the condition through the report form's dataQuery object; this method does not
            // bind any result itself.
            this.reportForm.dataQuery.IssueSpecAssignOrderReportQuery(this.SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns>查询条件对象</returns>
        private SpecassignReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SpecassignReportConditionVO cashflowReportConditionVO = new SpecassignReportConditionVO();
            cashflowReportConditionVO.StartDate = CommonConditionVO.dtpStart;
            cashflowReportConditionVO.EndDate = CommonConditionVO.dtpEnd;

            // PageNum carries the rows per page (10 from the designer), and Curpage carries the
            // page index cast to int.
            cashflowReportConditionVO.PageNum = dgvIssueSpecAssignOrderInfoReport.NumPerPage;
            cashflowReportConditionVO.Curpage = (int)dgvIssueSpecAssignOrderInfoReport.PageIndex;
            cashflowReportConditionVO.SortField = sortField;
            // The match ignores case: "DESC" or "desc" gives 1, and anything else, such as "asc",
            // gives 0. sortDirect must not be null, because ToLowerInvariant is called on it.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                cashflowReportConditionVO.SortDirect = 1;
            }
            else
            {
                cashflowReportConditionVO.SortDirect = 0;
            }
            return cashflowReportConditionVO;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 makes a new search start from the first page instead of the
            // page last viewed.
            this.dgvIssueSpecAssignOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbSpecAssignOrder_DoubleClick(object sender, EventArgs e)
        {
            if(dgvIssueSpecAssignOrderInfoReport.Visible)
            {
                // The expanded height is saved before shrinking so the else branch can restore it;
                // shrinking to the label height leaves only the title visible.
                tempHeight = this.Height;
                dgvIssueSpecAssignOrderInfoReport.Visible = false;
                this.Height = this.lbSpecAssignOrder.Height;
            }
            else
            {
                dgvIssueSpecAssignOrderInfoReport.Visible = true;
                this.Height = tempHeight;
                 
            }
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, including the context menu created with this
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgvIssueSpecAssignOrderInfoReport = new MyDataGridViewPage();
            this.lbSpecAssignOrder = new System.Windows.Forms.Label();
            this.cmsIssueSpecAssignOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            //
            // dgvIssueSpecAssignOrderInfoReport
            //
            this.dgvIssueSpecAssignOrderInfoReport.AutoSize = true;
            this.dgvIssueSpecAssignOrderInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvIssueSpecAssignOrderInfoReport.ContextMenuStrip = this.cmsIssueSpecAssignOrderInfoReport;
            this.dgvIssueSpecAssignOrderInfoReport.DataSource = null;
            this.dgvIssueSpecAssignOrderInfoReport.Dock = DockStyle.Fill;
            this.dgvIssueSpecAssignOrderInfoReport.Location = new Point(0, 29);
            this.dgvIssueSpecAssignOrderInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvIssueSpecAssignOrderInfoReport.Name = "dgvIssueSpecAssignOrderInfoReport";
            this.dgvIssueSpecAssignOrderInfoReport.NumPerPage = 10;
            this.dgvIssueSpecAssignOrderInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueSpecAssignOrderInfoReport.TabIndex = 6;
            this.lbSpecAssignOrder.Dock = DockStyle.Top;
            this.lbSpecAssignOrder.Location = new System.Drawing.Point(0, 1);
            this.lbSpecAssignOrder.Name = "lbSpecAssignOrder";
            this.lbSpecAssignOrder.Size = new System.Drawing.Size(854, 28);
            this.lbSpecAssignOrder.TabIndex = 1;
            this.lbSpecAssignOrder.Text = "定向配售记录(发售系统)";
            this.lbSpecAssignOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSpecAssignOrder.DoubleClick += new System.EventHandler(this.lbSpecAssignOrder_DoubleClick);
            this.cmsIssueSpecAssignOrderInfoReport.Name = "cmsIssueSpecAssignOrderInfoReport";
            this.cmsIssueSpecAssignOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueSpecAssignOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueSpecAssignOrderInfoReport);
            this.Controls.Add(this.lbSpecAssignOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueSpecAssignOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

            #endregion
        }
    }
}
