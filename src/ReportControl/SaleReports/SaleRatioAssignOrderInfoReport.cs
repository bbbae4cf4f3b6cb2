/*
 * Shows ratio-assignment order records in a paged grid inside a report panel that can be
 * collapsed. DataQuerys builds a condition from the shared date range, the grid's page size and
 * page index, and the current sort, then hands it to reportForm.dataQuery. FillData takes a
 * response object and copies its result list into a DataTable whose columns come from the
 * inherited CreateDataTable. When there are rows, it appends a total row, then binds a DataView of
 * the table to the grid. The constructor runs InitializeComponent first because every later setup
 * step works on the controls it creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// The class is not partial, so dataSet, sortColumnName, defaultSort, tempHeight, reportForm
    /// and the helpers called unqualified below all come from SubReportsAbstract.
    /// </summary>
    public class SaleRatioAssignOrderInfoReport : SubReportsAbstract
    {
        #region 变量
        /// <summary>
        /// Owns the context menu, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleRatioAssignOrderInfoReport;
        /// <summary>
        /// Header label; double-clicking it collapses or restores the grid.
        /// </summary>
        private System.Windows.Forms.Label lbRatioAssignOrder;
        /// <summary>
        /// Attached to the grid in InitializeComponent and passed to InitContextMenuStrip by the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsSaleRatioAssignOrderInfoReport;
        #endregion

        #region 构造
        public SaleRatioAssignOrderInfoReport()
            : base()
        {
            InitializeComponent();
            ReportSystem.Handle.DataGridViewCommon.SetDgvStyle(dgvSaleRatioAssignOrderInfoReport, this);

            // Initial SortField sent by SetCondition; the direction comes from the inherited
            // defaultSort.
            sortColumnName = "TD";

            // Hands the paging grid and its inner dgvDefine grid to base-class fields before the
            // ini column setup and the menu and column-title wiring that follow.
            currentDgvPage = dgvSaleRatioAssignOrderInfoReport;
            currentDgv = dgvSaleRatioAssignOrderInfoReport.dgvDefine;
            // nodeName is passed to InitColumnInfo together with the ini file name.
            nodeName = "SaleRatioAssignOrderInfoReport";
            InitColumnInfo("SaleRatioAssignOrderInfoReport.ini", nodeName);
            InitContextMenuStrip(cmsSaleRatioAssignOrderInfoReport); ;

            ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置界面的显示色彩
        /// </summary>
        private void SetColor()
        {
            lbRatioAssignOrder.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbRatioAssignOrder.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        #endregion

        #region 函数

        /// <summary>
        /// Lets the caller show or hide only the header label; the grid is left as it is.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbRatioAssignOrder.Visible = isShow;
        }
        public override void FillData(object o)
        {
            dgvSaleRatioAssignOrderInfoReport.EnableBtn();   //发送请求后,分页按钮应该可用
            // The as cast yields null for any other object type, so the builder returns a table
            // with columns but no rows, and no total row is added.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatioassignReportQueryResponseVO saleRatioAssignOrderInfoReport = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatioassignReportQueryResponseVO;
            // Stored in the inherited dataSet field, not in a local.
            dataSet = GetIssueRatioAssignOrderInfoDataSet(saleRatioAssignOrderInfoReport);
            if (dataSet != null)
            {
                this.Visible = true;
                System.Data.DataView dataView = new System.Data.DataView(dataSet.Tables[0]);
                // TotalCount and the total row are set only when rows came back; with an empty
                // result the grid binds an empty view and TotalCount keeps its previous value.
                if (dataView != null && dataView.Count > 0 && saleRatioAssignOrderInfoReport != null)
                {
                    // Uses the server's RecordCount, not the rows on this page: for example, 25
                    // records at 10 per page show 10 rows while TotalCount is 25.
                    dgvSaleRatioAssignOrderInfoReport.TotalCount = saleRatioAssignOrderInfoReport.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", saleRatioAssignOrderInfoReport.Result);
                }
                dgvSaleRatioAssignOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbRatioAssignOrder, dgvSaleRatioAssignOrderInfoReport.ControlHeight);
            }
        }

        //将返回的数据赋予dataTable
        private System.Data.DataSet GetIssueRatioAssignOrderInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatioassignReportQueryResponseVO resp)
        {
            // Created outside the try so the catch can still return it.
            System.Data.DataSet dataSet = new System.Data.DataSet();
            try
            {
                DataTable dataTable = new DataTable("SaleRatioAssignOrder");

                #region crate dataTable
                // The inherited CreateDataTable decides which columns exist; each assignment in
                // the loop below is guarded by Columns.Contains, so fields without a column are
                // skipped.
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                #endregion
                // A null response, list or empty list returns the table with its columns but no
                // rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleRatioassignReportQueryList == null || resp.ResultList.SaleRatioassignReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                //赋值
                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleRatioassignReportQueryResultCollectionVO> ltResult = resp.ResultList.SaleRatioassignReportQueryList;
                for (int i = 0; i < ltResult.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleRatioassignReportQueryResultCollectionVO item = ltResult[i];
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
                    if (dataTable.Columns.Contains("SaleRationPlanID"))
                    {
                        dataRow["SaleRationPlanID"] = item.RationPlanID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = item.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = item.CommodityName;
                    }
                    if (dataTable.Columns.Contains("RegisterDate"))
                    {
                        dataRow["RegisterDate"] = item.RegisterDate;
                    }
                    if (dataTable.Columns.Contains("SaleRationStartDate"))
                    {
                        dataRow["SaleRationStartDate"] = item.RationStartDate;
                    }
                    if (dataTable.Columns.Contains("SaleRationEndDate"))
                    {
                        dataRow["SaleRationEndDate"] = item.RationEndDate;
                    }
                    if (dataTable.Columns.Contains("SaleRationPrice"))
                    {
                        dataRow["SaleRationPrice"] = item.RatioPrice;
                    }
                    if (dataTable.Columns.Contains("SaleBeforehandRationQuantity"))
                    {
                        dataRow["SaleBeforehandRationQuantity"] = item.BeforehandRationQuantity;
                    }
                    if (dataTable.Columns.Contains("SaleActualRationQuantity"))
                    {
                        dataRow["SaleActualRationQuantity"] = item.ActualRationQuantity;
                    }
                    if (dataTable.Columns.Contains("SaleBeforehandRationPayment"))
                    {
                        dataRow["SaleBeforehandRationPayment"] = item.BeforehandRationPayment;
                    }
                    if (dataTable.Columns.Contains("SaleActualRationPayment"))
                    {
                        dataRow["SaleActualRationPayment"] = item.ActualRationPayment;
                    }
                    if (dataTable.Columns.Contains("SaleBeforehandRationFee"))
                    {
                        dataRow["SaleBeforehandRationFee"] = item.BeforehandRationFee;
                    }
                    // A column named ActualRationPayment receives the same value as
                    // SaleActualRationPayment when both exist.
                    if (dataTable.Columns.Contains("ActualRationPayment"))
                    {
                        dataRow["ActualRationPayment"] = item.ActualRationPayment;
                    }
                    if (dataTable.Columns.Contains("SaleActualRationFee"))
                    {
                        dataRow["SaleActualRationFee"] = item.ActualRationFee;
                    }
                    if (dataTable.Columns.Contains("Type"))
                    {
                        // Turns the numeric Type into display text by indexing a ResourceFields
                        // array; an index outside the array throws, and the catch returns the rows
                        // added so far.
                        dataRow["Type"] = ReportSystem.Library.ResourceFields.IssueRatioOrderType[(int)item.Type];
                    }
                    if (dataTable.Columns.Contains("SaleIsAffirmRation"))
                    {
                        // The IsAffirmRation flag is mapped to text in the same way, with the same
                        // failure behaviour.
                        dataRow["SaleIsAffirmRation"] = ReportSystem.Library.ResourceFields.IssueRationOrderIsSure[(int)item.IsAffirmRation];
                    }
                    if (dataTable.Columns.Contains("CreationTime"))
                    {
                        dataRow["CreationTime"] = item.CreationTime;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                // Any exception ends the loop; rows already added stay in the returned set.
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计字段
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.SaleRatioassignReportQueryResultVO result)
        {
            // Lets the base class act first; the row below is then added on top of whatever it
            // did.
            base.AddTotalRow(dataView, columnName, result);
            // columnName is only forwarded to the base method; this row always writes fixed column
            // names, and these columns must exist because, unlike the data loop, the writes here
            // are not guarded.
            if (dataView.Count > 0)
            {
                DataRowView dataRowView = dataView.AddNew();
                dataRowView["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                // RecordCount 25 gives "共25条".
                dataRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // Totals are taken from the response result, not summed from the rows shown.
                dataRowView["SaleBeforehandRationQuantity"] = result.TotalBeforehandRationQuantity;
                dataRowView["SaleActualRationQuantity"] = result.TotalRealityRationQuantity;
                dataRowView["SaleBeforehandRationPayment"] = result.TotalBeforehandRationPayment;
                dataRowView["SaleActualRationPayment"] = result.TotalRealityRationPayment;
                dataRowView["SaleBeforehandRationFee"] = result.TotalBeforehandRationFee;
                dataRowView["SaleActualRationFee"] = result.TotalRealityRationFee;
            }
        }

        //请求数据
        protected override void DataQuerys()
        {
            // A fresh condition is built on every call, so it always carries the current page
            // index and sort.
            reportForm.dataQuery.SaleRatioAssignOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        private ReportService.VO.SaleRatioassignReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.SaleRatioassignReportConditionVO condition = new ReportService.VO.SaleRatioassignReportConditionVO();
            // The dates are static fields shared through CommonConditionVO, not values owned by
            // this control.
            condition.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            condition.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
            // The page size comes from the grid; InitializeComponent sets NumPerPage to 10.
            condition.PageNum = dgvSaleRatioAssignOrderInfoReport.NumPerPage;
            condition.Curpage = (int)dgvSaleRatioAssignOrderInfoReport.PageIndex;
            condition.SortField = sortField;
            // The comparison ignores case, so "DESC" and "desc" both give 1 and any other text
            // gives 0; a null sortDirect would throw here.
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
            // The page index is reset to 1 before querying, so a new query starts from the first
            // page.
            dgvSaleRatioAssignOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 双击标题折叠或展开列表数据
        /// </summary>
        private void lbRatioAssignOrder_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleRatioAssignOrderInfoReport.Visible == true)
            {
                // The height must be saved before it is changed, because the expand branch
                // restores tempHeight.
                tempHeight = this.Height;
                dgvSaleRatioAssignOrderInfoReport.Visible = false;
                // Shrinks the panel to the label height so only the header remains.
                this.Height = lbRatioAssignOrder.Height;
            }
            else
            {

                dgvSaleRatioAssignOrderInfoReport.Visible = true;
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
            // Disposes the container, and with it the context menu, only on an explicit dispose.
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
            this.dgvSaleRatioAssignOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleRatioAssignOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbRatioAssignOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();

            dgvSaleRatioAssignOrderInfoReport.AutoSize = true;
            dgvSaleRatioAssignOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            dgvSaleRatioAssignOrderInfoReport.ContextMenuStrip = this.cmsSaleRatioAssignOrderInfoReport;
            dgvSaleRatioAssignOrderInfoReport.DataSource = null;
            dgvSaleRatioAssignOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvSaleRatioAssignOrderInfoReport.EnablePerPage = false;
            dgvSaleRatioAssignOrderInfoReport.Location = new System.Drawing.Point(0, 29);
            dgvSaleRatioAssignOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dgvSaleRatioAssignOrderInfoReport.Name = "dgvSaleRatioAssignOrderInfoReport";
            dgvSaleRatioAssignOrderInfoReport.NumPerPage = 10;
            dgvSaleRatioAssignOrderInfoReport.Size = new System.Drawing.Size(854, 447);
            dgvSaleRatioAssignOrderInfoReport.TabIndex = 6;
            // 
            // cmsSaleRatioAssignOrderInfoReport
            // 
            this.cmsSaleRatioAssignOrderInfoReport.Name = "cmsIssueRatioAssignOrderInfoReport";
            this.cmsSaleRatioAssignOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbRatioAssignOrder
            // 
            this.lbRatioAssignOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRatioAssignOrder.Location = new System.Drawing.Point(0, 1);
            this.lbRatioAssignOrder.Name = "lbRatioAssignOrder";
            this.lbRatioAssignOrder.Size = new System.Drawing.Size(854, 28);
            this.lbRatioAssignOrder.TabIndex = 1;
            this.lbRatioAssignOrder.Text = "比例配货记录(直供系统)";
            this.lbRatioAssignOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRatioAssignOrder.DoubleClick += new System.EventHandler(this.lbRatioAssignOrder_DoubleClick);
            // 
            // SaleRatioAssignOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(dgvSaleRatioAssignOrderInfoReport);
            this.Controls.Add(this.lbRatioAssignOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleRatioAssignOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
