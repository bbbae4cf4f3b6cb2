/*
 * Shows a paged grid of sale-side purchase order records under a header label. DataQuerys sends a
 * condition built by SetCondition from the shared date range, the sort settings and the grid's
 * current page. FillData receives a response object and copies each result item into a DataTable
 * whose columns come from CreateDataTable, turning the numeric order state into display text. It
 * then appends a summary row of quantity and money totals and binds the view to the grid.
 * Double-clicking the header label collapses the control to the label's height and restores it on
 * the next double-click. Inherited members such as dataSet, sortColumnName, defaultSort and
 * tempHeight carry state between these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using System.Collections.Generic;
using System.ComponentModel;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 出售方托管订购记录列表
    /// </summary>
    public class SalePurchaseOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu built in InitializeComponent, so Dispose releases it with the
        /// container.
        /// </summary>
        private IContainer components;
        private MyDataGridViewPage dgvSalePurchaseOrderInfoReport;
        private ContextMenuStrip cmsSalePurchaseOrderInfoReport;
        private Label lbPurchaseOrder;

        public SalePurchaseOrderInfoReport()
        {
            // Creates every control field, so it has to come before any line that touches the
            // grid, label or menu.
            this.InitializeComponent();
            //设置界面表格控件样式
            DataGridViewCommon.SetDgvStyle(dgvSalePurchaseOrderInfoReport, this);
            // Default sort column, sent as SortField by DataQuerys until something else assigns
            // sortColumnName.
            sortColumnName = "TD";
            // The base class gets both the paging wrapper and its inner grid before the base
            // set-up calls below run.
            currentDgvPage = dgvSalePurchaseOrderInfoReport;
            currentDgv = dgvSalePurchaseOrderInfoReport.dgvDefine;
            nodeName = "SalePurchaseOrderInfoReport";
            InitColumnInfo("SalePurchaseOrderInfoReport.ini", "SalePurchaseOrderInfoReport");
            InitContextMenuStrip(this.cmsSalePurchaseOrderInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // Uses the shared tab-header colours from the system palette.
            lbPurchaseOrder.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbPurchaseOrder.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        internal override void SetLabelVisible(bool isShow)
        {
            // Affects only the label; the grid keeps its own visibility.
            lbPurchaseOrder.Visible = isShow;
        }

        /// <summary>
        /// 查询完成后展示数据
        /// </summary>
        /// <param name="o">Object</param>
        public override void FillData(object o)
        {
            // Pager buttons are re-enabled unconditionally, even when the response is null or of
            // another type.
            dgvSalePurchaseOrderInfoReport.EnableBtn();
            // A null response, or one of another type, gives resp == null, so the table stays
            // empty and no summary row is added.
            var resp = o as SalePurchaseorderReportQueryResponseVO;
            dataSet = GetIssuePurchaseOrderInfoDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                var dataView = new DataView(dataSet.Tables[0]);
                // With no rows, TotalCount keeps its previous value and only the empty view is
                // bound.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // Taken from the server's RecordCount, so the summary row appended next is not
                    // counted.
                    dgvSalePurchaseOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSalePurchaseOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbPurchaseOrder, dgvSalePurchaseOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取托管订购明细数据集 
        /// </summary>
        /// <param name="resp">查询响应VO</param>
        /// <returns>返回托管查询数据集</returns>
        private DataSet GetIssuePurchaseOrderInfoDataSet(SalePurchaseorderReportQueryResponseVO resp)
        {
            // Declared before the try so the catch returns the same object, holding whatever rows
            // were added before the exception.
            var dataSet = new DataSet();
            try
            {
                //托管订购查询结果数据集
                var dataTable = new DataTable("SalePurchaseOrder");

                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                // Any missing level of the response, or an empty list, returns a table that has
                // its columns but no rows.
                if (resp == null || resp.ResultList == null ||
                    resp.ResultList.SalePurchaseorderReportQueryList == null || resp.ResultList.SalePurchaseorderReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<SalePurchaseorderReportQueryResultCollectionVO> list = resp.ResultList.SalePurchaseorderReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    var vo = list[i];
                    DataRow dataRow = dataTable.NewRow();
                    // Every field is guarded by Contains, so a column layout without that column
                    // skips the value instead of throwing.
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dataRow["TradeDate"] = vo.TradeDate;
                    }
                    if (dataTable.Columns.Contains("SalePurchaseID"))
                    {
                        // Column names do not match the result properties one to one, for example
                        // SalePurchaseID takes PurchaseID and SalePurchaseTime takes PurchaseTime.
                        dataRow["SalePurchaseID"] = vo.PurchaseID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = vo.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = vo.CommodityName;
                    }
                    if (dataTable.Columns.Contains("SaleSubscribeEndDate"))
                    {
                        dataRow["SaleSubscribeEndDate"] = vo.SubscribeEndDate;
                    }
                    if (dataTable.Columns.Contains("SaleSubscribeStartDate"))
                    {
                        dataRow["SaleSubscribeStartDate"] = vo.SubscribeStartDate;
                    }
                    if (dataTable.Columns.Contains("State"))
                    {
                        // The state is cast to int and used as an index into the display text
                        // table. A value outside that table throws, the catch ends the loop, and
                        // only the earlier rows are returned.
                        dataRow["State"] = ResourceFields.IssueReissueOrderState[(int)vo.State];
                    }
                    if (dataTable.Columns.Contains("SalePurchasePrice"))
                    {
                        dataRow["SalePurchasePrice"] = vo.PurchasePrice;
                    }
                    if (dataTable.Columns.Contains("SalePurchaseQuantity"))
                    {
                        dataRow["SalePurchaseQuantity"] = vo.PurchaseQuantity;
                    }
                    if (dataTable.Columns.Contains("LuckyNumber"))
                    {
                        dataRow["LuckyNumber"] = vo.LuckyNumber;
                    }
                    if (dataTable.Columns.Contains("FreezePayment"))
                    {
                        dataRow["FreezePayment"] = vo.FreezePayment;
                    }
                    if (dataTable.Columns.Contains("FreezeFee"))
                    {
                        dataRow["FreezeFee"] = vo.FreezeFee;
                    }
                    if (dataTable.Columns.Contains("OfficialReceiptsPayment"))
                    {
                        dataRow["OfficialReceiptsPayment"] = vo.OfficialReceiptsPayment;
                    }
                    if (dataTable.Columns.Contains("OfficialReceiptsFee"))
                    {
                        dataRow["OfficialReceiptsFee"] = vo.OfficialReceiptsFee;
                    }
                    if (dataTable.Columns.Contains("SalePurchaseTime"))
                    {
                        dataRow["SalePurchaseTime"] = vo.PurchaseTime;
                    }
                    if (dataTable.Columns.Contains("RevokeTime"))
                    {
                        dataRow["RevokeTime"] = vo.RevokeTime;
                    }
                    // Rows are added in list order; sorting is left to the server through the
                    // SortField and SortDirect values sent in the condition.
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, SalePurchaseorderReportQueryResultVO result)
        {
            // The base version runs first, then this report's own summary row is appended.
            base.AddTotalRow(dataView, columnName, result);
            //添加合计列
            if (dataView.Count > 0)
            {
                // These writes have no Contains checks, so every column named below must exist in
                // the table or the indexer throws.
                DataRowView drv = dataView.AddNew();
                //行合计信息
                drv["CommodityID"] = ResourceFields.Totalize;
                // Shows the server's record count, for example RecordCount 8 gives "共8条".
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // Only quantities and money are totalled. Price, subscription dates, state and
                // times stay empty in this row.
                drv["SalePurchaseQuantity"] = result.OrderTotalQuantity;
                drv["LuckyNumber"] = result.LuckyNumber;
                drv["FreezePayment"] = result.TotalFreezePayment;
                drv["FreezeFee"] = result.TotalFreezeFee;
                drv["OfficialReceiptsPayment"] = result.OfficialReceiptsTotalPayment;
                drv["OfficialReceiptsFee"] = result.OfficialReceiptsTotalFee;
            }
        }

        protected override void DataQuerys()
        {
            // Only sends the request; the current sort column and the inherited defaultSort
            // direction go into the condition.
            reportForm.dataQuery.SalePurchaseOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序方式</param>
        /// <returns>带查询条件VO</returns>
        private SalePurchaseorderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            var condition = new SalePurchaseorderReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvSalePurchaseOrderInfoReport.NumPerPage;
            // PageIndex is cast to int. PageNum is the page size, set to 10 in InitializeComponent
            // with EnablePerPage turned off.
            condition.Curpage = (int)dgvSalePurchaseOrderInfoReport.PageIndex;
            condition.SortField = sortField;
            // The comparison ignores case, so "desc" in any casing gives 1 and every other value,
            // such as "asc", gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                condition.SortDirect = 1;
            }
            else
            {
                condition.SortDirect = 0;
            }
            return condition;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to page 1 so that a fresh query does not reuse an old page index.
            dgvSalePurchaseOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }
        private void lbPurchaseOrder_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSalePurchaseOrderInfoReport.Visible)
            {
                // The height is saved only on collapse, so the restore branch returns to the
                // height from before the last collapse.
                tempHeight = this.Height;
                dgvSalePurchaseOrderInfoReport.Visible = false;
                this.Height = lbPurchaseOrder.Height;
            }
            else
            {
                dgvSalePurchaseOrderInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill grid is added before the Top label because WinForms docks later-added controls
        /// first. The label takes its 28-pixel strip and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsSalePurchaseOrderInfoReport = new ContextMenuStrip(this.components);
            this.dgvSalePurchaseOrderInfoReport = new MyDataGridViewPage();
            this.lbPurchaseOrder = new Label();
            this.SuspendLayout();
            // 
            // cmsSalePurchaseOrderInfoReport
            // 
            this.cmsSalePurchaseOrderInfoReport.Name = "cmsIssuePurchaseOrderInfoReport";
            this.cmsSalePurchaseOrderInfoReport.Size = new Size(61, 4);
            // 
            // dgvSalePurchaseOrderInfoReport
            // 
            this.dgvSalePurchaseOrderInfoReport.AutoSize = true;
            this.dgvSalePurchaseOrderInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvSalePurchaseOrderInfoReport.ContextMenuStrip = this.cmsSalePurchaseOrderInfoReport;
            this.dgvSalePurchaseOrderInfoReport.DataSource = null;
            this.dgvSalePurchaseOrderInfoReport.Dock = DockStyle.Fill;
            this.dgvSalePurchaseOrderInfoReport.EnablePerPage = false;
            this.dgvSalePurchaseOrderInfoReport.Location = new Point(0, 29);
            this.dgvSalePurchaseOrderInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvSalePurchaseOrderInfoReport.Name = "dgvSalePurchaseOrderInfoReport";
            this.dgvSalePurchaseOrderInfoReport.NumPerPage = 10;
            this.dgvSalePurchaseOrderInfoReport.Size = new Size(854, 447);
            this.dgvSalePurchaseOrderInfoReport.TabIndex = 4;
            // 
            // lbPurchaseOrder
            // 
            this.lbPurchaseOrder.Dock = DockStyle.Top;
            this.lbPurchaseOrder.Location = new Point(0, 1);
            this.lbPurchaseOrder.Name = "lbPurchaseOrder";
            this.lbPurchaseOrder.Size = new Size(854, 28);
            this.lbPurchaseOrder.TabIndex = 1;
            this.lbPurchaseOrder.Text = "托管订购记录(直供系统)";
            this.lbPurchaseOrder.TextAlign = ContentAlignment.MiddleCenter;
            this.lbPurchaseOrder.DoubleClick += new EventHandler(this.lbPurchaseOrder_DoubleClick);
            // 
            // SalePurchaseOrderInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvSalePurchaseOrderInfoReport);
            this.Controls.Add(this.lbPurchaseOrder);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "SalePurchaseOrderInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
