/*
 * Shows a paged grid of spectrade transaction records under a title label, as one sub-report built
 * on SubReportsAbstract. DataQuerys builds a condition from the shared start and end dates, the
 * grid's page size and page index, and the sort settings, then passes it to the report form's
 * dataQuery object. FillData turns a response list into a one-table DataSet and writes transaction
 * fields into the Ration-named columns. It appends a totals row from the result object and binds
 * the view to the grid. Double-clicking the title collapses or restores the grid, using the
 * inherited tempHeight.
 */
namespace ReportSystem.ReportControl.SaleReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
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

    public class IssueSpecAssignTradeInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu, so Dispose releases the menu together with this container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Paged grid wrapper; its inner dgvDefine grid goes to the base class, and its NumPerPage
        /// and PageIndex feed SetCondition.
        /// </summary>
        private MyDataGridViewPage dgvIssueSpecAssignTradeInfoReport;

        /// <summary>
        /// Title label docked above the grid; its height is the height of the control when
        /// collapsed.
        /// </summary>
        private Label lbSpecAssignTrade;

        /// <summary>
        /// Handed to InitContextMenuStrip in the constructor, and attached to the grid in
        /// InitializeComponent.
        /// </summary>
        private ContextMenuStrip cmsIssueSpecAssignTradeInfoReport;

        /// <summary>
        /// 构造函数
        /// </summary>
        public IssueSpecAssignTradeInfoReport()
        {
            // Must run first, because every later call in the constructor reads controls created
            // here.
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueSpecAssignTradeInfoReport, this);


            // Initial sort field that DataQuerys passes to SetCondition.
            this.sortColumnName = "TD";
            // Tells the base class which paged grid and inner DataGridView to work on.
            this.currentDgvPage = this.dgvIssueSpecAssignTradeInfoReport;
            this.currentDgv = this.dgvIssueSpecAssignTradeInfoReport.dgvDefine;

            this.nodeName = "IssueSpecAssignTradeInfoReport";
            // Hands the settings file name and section to the base class; nodeName is set just
            // before this call.
            this.InitColumnInfo("IssueSpecAssignTradeInfoReport.ini", "IssueSpecAssignTradeInfoReport");
            this.InitContextMenuStrip(cmsIssueSpecAssignTradeInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.lbSpecAssignTrade.BackColor = SysColors.TabHeaderBackColor;
            lbSpecAssignTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Lets the hosting code show or hide the title label.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbSpecAssignTrade.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o">数据对象</param>
        public override void FillData(object o)
        {
            // Enables the pager buttons again before the new data is bound.
            this.dgvIssueSpecAssignTradeInfoReport.EnableBtn();

            // The as cast gives null for any other object type; an empty table is then bound, with
            // no total row and no TotalCount.
            SpectradeReportQueryResponseVO tempCashflowReportResponseVO = o as SpectradeReportQueryResponseVO;
            this.dataSet = this.GetIssueSpecAssignTradeInfoDataSet(tempCashflowReportResponseVO);
            // GetIssueSpecAssignTradeInfoDataSet always returns a DataSet, so this branch is taken
            // on every call.
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // TotalCount and the totals row are set only when the table has rows. TotalCount
                // is RecordCount from the result object, not the number of rows on this page.
                if (dataView != null && dataView.Count > 0 && tempCashflowReportResponseVO != null)
                {
                    this.dgvIssueSpecAssignTradeInfoReport.TotalCount = tempCashflowReportResponseVO.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", tempCashflowReportResponseVO.Result);
                }
                this.dgvIssueSpecAssignTradeInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbSpecAssignTrade, this.dgvIssueSpecAssignTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取定向配售成交数据集
        /// </summary>
        /// <param name="resp">返回对象</param>
        /// <returns>定向配售成交数据集</returns>
        private DataSet GetIssueSpecAssignTradeInfoDataSet(SpectradeReportQueryResponseVO resp)
        {
            // Created outside the try block so the catch can still return it; after an exception,
            // the rows added so far stay in the table and the rest are dropped.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("IssueSpecAssignTrade");
                // The columns come from CreateDataTable; each Contains check below skips a field
                // whose column is absent instead of throwing.
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                // A null response, a null list or an empty list gives a table that has columns but
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SpectradeReportQueryList == null || resp.ResultList.SpectradeReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<SpectradeReportQueryResultCollectionVO> list = resp.ResultList.SpectradeReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    SpectradeReportQueryResultCollectionVO vo = list[i];
                    DataRow row = dataTable.NewRow();

                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = vo.TradeDate;
                    }
                    if (dataTable.Columns.Contains("TransactionNumber"))
                    {
                        row["TransactionNumber"] = vo.TransactionNumber;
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
                    if (dataTable.Columns.Contains("TransactionPrice"))
                    {
                        row["TransactionPrice"] = vo.TransactionPrice;
                    }
                    // TransactionQuantity, TransactionPayment and Fee go into the RationQuantity,
                    // RationPayment and RationFee columns, so the total row below fills the same
                    // three columns.
                    if (dataTable.Columns.Contains("RationQuantity"))
                    {
                        row["RationQuantity"] = vo.TransactionQuantity;
                    }
                    if (dataTable.Columns.Contains("TransactionTime"))
                    {
                        row["TransactionTime"] = vo.TransactionTime;
                    }
                    if (dataTable.Columns.Contains("RationPayment"))
                    {
                        row["RationPayment"] = vo.TransactionPayment;
                    }
                    if (dataTable.Columns.Contains("RationFee"))
                    {
                        row["RationFee"] = vo.Fee;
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
        private void AddTotalRow(DataView dataView, string columnName, SpectradeReportQueryResultVO result)
        {
            // The base total-row handling runs first, and then this method appends its own row to
            // the view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // The totals are read from the result object rather than summed from this page's
                // rows. For example, RecordCount 8 puts "共8条" in CommodityName, and the
                // transaction totals go into the Ration-named columns.
                DataRowView tempDataRowView = dataView.AddNew();
                tempDataRowView["CommodityID"] = ResourceFields.Totalize;
                tempDataRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                tempDataRowView["RationQuantity"] = result.TransactionTotalQuantity;
                tempDataRowView["RationPayment"] = result.TransactionTotalPayment;
                tempDataRowView["RationFee"] = result.TotalFee;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the condition through the report form's dataQuery object; this method does not
            // bind any result itself.
            this.reportForm.dataQuery.IssueSpecAssignTradeReportQuery(this.SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns>查询条件对象</returns>
        private SpectradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SpectradeReportConditionVO cashflowReportConditionVO = new SpectradeReportConditionVO();
            cashflowReportConditionVO.StartDate = CommonConditionVO.dtpStart;
            cashflowReportConditionVO.EndDate = CommonConditionVO.dtpEnd;

            // PageNum carries the rows per page (10 from the designer), and Curpage carries the
            // page index cast to int.
            cashflowReportConditionVO.PageNum = dgvIssueSpecAssignTradeInfoReport.NumPerPage;
            cashflowReportConditionVO.Curpage = (int)dgvIssueSpecAssignTradeInfoReport.PageIndex;
            cashflowReportConditionVO.SortField = sortField;
            // The match ignores case: "Desc" gives 1, and any other value gives 0. sortDirect must
            // not be null, because ToLowerInvariant is called on it.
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
            this.dgvIssueSpecAssignTradeInfoReport.PageIndex = 1;
            DataQuerys();
        }
        private void lbSpecAssignTrade_DoubleClick(object sender, EventArgs e)
        {
            if(this.dgvIssueSpecAssignTradeInfoReport.Visible)
            {
                // The expanded height is saved before shrinking so the else branch can restore it;
                // the label height leaves only the title visible.
                tempHeight = this.Height;
                dgvIssueSpecAssignTradeInfoReport.Visible = false;
                this.Height = this.lbSpecAssignTrade.Height;
            }
            else
            {
                this.dgvIssueSpecAssignTradeInfoReport.Visible = true;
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
            this.components = new System.ComponentModel.Container();
            this.dgvIssueSpecAssignTradeInfoReport = new MyDataGridViewPage();
            this.lbSpecAssignTrade = new System.Windows.Forms.Label();
            this.cmsIssueSpecAssignTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            //
            // dgvIssueSpecAssignTradeInfoReport
            //
            this.dgvIssueSpecAssignTradeInfoReport.AutoSize = true;
            this.dgvIssueSpecAssignTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueSpecAssignTradeInfoReport.ContextMenuStrip = this.cmsIssueSpecAssignTradeInfoReport;
            this.dgvIssueSpecAssignTradeInfoReport.DataSource = null;
            this.dgvIssueSpecAssignTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueSpecAssignTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueSpecAssignTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueSpecAssignTradeInfoReport.Name = "dgvIssueSpecAssignTradeInfoReport";
            this.dgvIssueSpecAssignTradeInfoReport.NumPerPage = 10;
            this.dgvIssueSpecAssignTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueSpecAssignTradeInfoReport.TabIndex = 6;
            //
            // lbSpecAssignTrade
            //
            this.lbSpecAssignTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSpecAssignTrade.Location = new System.Drawing.Point(0, 1);
            this.lbSpecAssignTrade.Name = "lbSpecAssignTrade";
            this.lbSpecAssignTrade.Size = new System.Drawing.Size(854, 28);
            this.lbSpecAssignTrade.TabIndex = 1;
            this.lbSpecAssignTrade.Text = "定向配售成交(发售系统)";
            this.lbSpecAssignTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbSpecAssignTrade.DoubleClick += new System.EventHandler(this.lbSpecAssignTrade_DoubleClick);
            //
            // cmsIssueSpecAssignTradeInfoReport
            //
            this.cmsIssueSpecAssignTradeInfoReport.Name = "cmsIssueSpecAssignTradeInfoReport";
            this.cmsIssueSpecAssignTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            //
            // IssueSpecAssignTradeInfoReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueSpecAssignTradeInfoReport);
            this.Controls.Add(this.lbSpecAssignTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueSpecAssignTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
    }
}
