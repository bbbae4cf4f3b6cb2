/*
 * Shows sale order records in a paged grid under a title label that collapses the grid when
 * double-clicked. SetCondition packs the date range, page size, current page and sort direction
 * into a query, which DataQuerys sends through reportForm.dataQuery. FillData converts the
 * response list into a DataSet that holds only the configured columns, adds a totals row with
 * order and transaction counts, and binds it to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// Report control built on SubReportsAbstract. The constructor fills in the inherited grid,
    /// node name, sort column and column setup.
    /// </summary>
    public class SaleOrderInfoReport : SubReportsAbstract
    {
        private System.ComponentModel.IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleOrderInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsSaleOrderInfoReport;
        private System.Windows.Forms.Label lbOrder;

        public SaleOrderInfoReport()
        {
            // Must run before the lines below, because it creates the grid and label they use.
            InitializeComponent();

            ReportSystem.Handle.DataGridViewCommon.SetDgvStyle(this.dgvSaleOrderInfoReport, this);
            // Default sort column code; DataQuerys passes it as SortField.
            this.sortColumnName = "OT";
            this.currentDgvPage = this.dgvSaleOrderInfoReport;
            this.currentDgv = this.dgvSaleOrderInfoReport.dgvDefine;
            this.nodeName = "SaleOrderInfoReport";
            // Column setup is read from SaleOrderInfoReport.ini, in the section of the same name.
            this.InitColumnInfo("SaleOrderInfoReport.ini", "SaleOrderInfoReport");
            this.InitContextMenuStrip(this.cmsSaleOrderInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        private void SetColor()
        {
            this.lbOrder.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbOrder.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        /// <summary>
        /// Lets the host show or hide the title label.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbOrder.Visible = isShow;
        }
        /// <summary>
        /// Receives the order query response, rebuilds the DataSet, adds totals when rows exist and
        /// rebinds the grid.
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvSaleOrderInfoReport.EnableBtn();
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleorderReportQueryResponseVO orderInfoQueryResponse = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleorderReportQueryResponseVO;
            this.dataSet = this.GetIssueOrderInfoDataSet(orderInfoQueryResponse);
            if (this.dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // Rows exist only when the response was non-null, so checking Count before Result
                // keeps the response access safe.
                if (dataView.Count > 0 && orderInfoQueryResponse.Result != null)
                {
                    this.dgvSaleOrderInfoReport.TotalCount = orderInfoQueryResponse.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", orderInfoQueryResponse.Result);
                }
                this.dgvSaleOrderInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbOrder, this.dgvSaleOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds a one-table DataSet from CreateDataTable's columns, copying each field only when
        /// that column exists. Any exception returns the rows added so far: a failure on the third
        /// order leaves two rows.
        /// </summary>
        private DataSet GetIssueOrderInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleorderReportQueryResponseVO response)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("SaleOrder");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (response == null || response.ResultList == null || response.ResultList.SaleorderReportQueryList == null
                    || response.ResultList.SaleorderReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleorderReportQueryResultCollectionVO> resultCollection = response.ResultList.SaleorderReportQueryList;
                for (int i = 0; i < resultCollection.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleorderReportQueryResultCollectionVO result = resultCollection[i];

                    DataRow dr = dataTable.NewRow();
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dataTable.Columns.Contains("SaleOrderNumber"))
                    {
                        // Table column names differ from the result fields: SaleOrderNumber takes
                        // OrderNumber, and the price, quantity and time columns below map the same
                        // way.
                        dr["SaleOrderNumber"] = result.OrderNumber;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = result.CommodityName;
                    }
                    if (dataTable.Columns.Contains("BuySell"))
                    {
                        // BuySell and OrderState codes are replaced by their entries in the
                        // ResourceFields lookups.
                        dr["BuySell"] = ReportSystem.Library.ResourceFields.BuySell[result.BuySell];
                    }
                    if (dataTable.Columns.Contains("SaleOrderPrice"))
                    {
                        dr["SaleOrderPrice"] = result.OrderPrice;
                    }
                    if (dataTable.Columns.Contains("SaleOrderQuantity"))
                    {
                        dr["SaleOrderQuantity"] = result.OrderQuantity;
                    }
                    if (dataTable.Columns.Contains("OrderState"))
                    {
                        dr["OrderState"] = ReportSystem.Library.ResourceFields.IssueOrderState[result.OrderState];
                    }
                    if (dataTable.Columns.Contains("AlreadyTransactionNumber"))
                    {
                        dr["AlreadyTransactionNumber"] = result.AlreadyTransactionNumber;
                    }
                    if (dataTable.Columns.Contains("SaleOrderTime"))
                    {
                        dr["SaleOrderTime"] = result.OrderTime;
                    }
                    if (dataTable.Columns.Contains("RevokeTime"))
                    {
                        dr["RevokeTime"] = result.RevokeTime;
                    }
                    dataTable.Rows.Add(dr);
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
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.SaleorderReportQueryResultVO result)
        {
            // base.AddTotalRow runs first; the totals row is appended only when the view has rows.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // The appended row holds the Totalize label and a count text, for example 共8条 when
                // RecordCount is 8, plus the order and transaction totals.
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                rowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                rowView["SaleOrderQuantity"] = result.OrderAllNumber;
                rowView["AlreadyTransactionNumber"] = result.AlreadyTransactionNumber;
            }
        }

        protected override void DataQuerys()
        {
            // Sends the current sort column and defaultSort.
            this.reportForm.dataQuery.SaleOrderReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// Unlike the delivery report, this condition also carries paging. PageNum is the page size
        /// (NumPerPage, 10 from the designer) and Curpage is PageIndex. "DESC" in any case gives
        /// SortDirect 1; anything else gives 0.
        /// </summary>
        private ReportService.VO.SaleorderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.SaleorderReportConditionVO condititon = new ReportService.VO.SaleorderReportConditionVO();
            condititon.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            condititon.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
            condititon.PageNum = this.dgvSaleOrderInfoReport.NumPerPage;
            condititon.Curpage = (int)this.dgvSaleOrderInfoReport.PageIndex;
            condititon.SortField = sortField;
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                condititon.SortDirect = 1;
            }
            else
            {
                condititon.SortDirect = 0;
            }
            return condititon;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to page 1 before querying, since Curpage is taken from PageIndex.
            this.dgvSaleOrderInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        /// <summary>
        /// Collapsing saves the height in tempHeight and shrinks the control to the label;
        /// expanding restores the saved height.
        /// </summary>
        private void lbOrder_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSaleOrderInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvSaleOrderInfoReport.Visible = false;
                this.Height = this.lbOrder.Height;
            }
            else
            {
                this.dgvSaleOrderInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        /// <summary>
        /// Disposes the designer container that owns the context menu, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is added before the label, so the label docks to the top first
        /// and the grid fills the rest; EnablePerPage is turned off on the paging grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsSaleOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvSaleOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsSaleOrderInfoReport
            // 
            this.cmsSaleOrderInfoReport.Name = "cmsIssueOrderInfoReport";
            this.cmsSaleOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvSaleOrderInfoReport
            // 
            this.dgvSaleOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleOrderInfoReport.ContextMenuStrip = this.cmsSaleOrderInfoReport;
            this.dgvSaleOrderInfoReport.DataSource = null;
            this.dgvSaleOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleOrderInfoReport.EnablePerPage = false;
            this.dgvSaleOrderInfoReport.Location = new System.Drawing.Point(0, 25);
            this.dgvSaleOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleOrderInfoReport.Name = "dgvSaleOrderInfoReport";
            this.dgvSaleOrderInfoReport.NumPerPage = 10;
            this.dgvSaleOrderInfoReport.Size = new System.Drawing.Size(854, 495);
            this.dgvSaleOrderInfoReport.TabIndex = 4;
            // 
            // lbOrder
            // 
            this.lbOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOrder.Location = new System.Drawing.Point(0, 1);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Size = new System.Drawing.Size(854, 24);
            this.lbOrder.TabIndex = 1;
            this.lbOrder.Text = "挂单(直供系统)";
            this.lbOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOrder.DoubleClick += new System.EventHandler(this.lbOrder_DoubleClick);
            // 
            // SaleOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleOrderInfoReport);
            this.Controls.Add(this.lbOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(854, 520);
            this.ResumeLayout(false);
        }
    }
}
