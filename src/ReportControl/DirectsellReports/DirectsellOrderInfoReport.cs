/*
 * Shows the listed/delisted (挂/摘单) order report as a paged grid under a header label. The
 * constructor connects the grid and its inner grid to the SubReportsAbstract base and loads the
 * column layout from an ini file. DataQuerys sends a condition that SetCondition builds from the
 * shared date range, the grid's paging and the sort settings. FillData turns a
 * DirectsellOrderReportQueryResponseVO into one DataTable, adds a totals row when there are rows
 * and binds the view. Double-clicking the label collapses or restores the grid.
 */
#region

using System;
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
using SysColors = SYSCommon.Library.SysColors;

#endregion

namespace ReportSystem.ReportControl.DirectsellReports
{
    /// <summary>
    /// 挂/摘单报表
    /// </summary>
    public class DirectsellOrderInfoReport : SubReportsAbstract
    {
        #region 信息字段

        private IContainer components;
        /// <summary>
        /// Paged grid wrapper: the wrapper is handed to the base as currentDgvPage and supplies
        /// NumPerPage, PageIndex and TotalCount, while its inner dgvDefine becomes currentDgv.
        /// </summary>
        private MyDataGridViewPage dgvDirectsellOrderInfoReport;
        /// <summary>
        /// Header strip above the grid; double-clicking it collapses or restores the grid.
        /// </summary>
        private Label lbOrder;
        private ContextMenuStrip cmsDirectsellOrderInfoReport;

        #endregion

        #region 构建

        /// <summary>
        /// 转让订单情况构造函数
        /// </summary>
        public DirectsellOrderInfoReport()
        {
            // InitializeComponent must run first because every following call uses the controls it
            // creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvDirectsellOrderInfoReport, this);
            // Sort column code that SetCondition sends to the server; defaultSort is not assigned
            // here, so the base class value is used.
            sortColumnName = @"OT";
            currentDgvPage = dgvDirectsellOrderInfoReport;
            currentDgv = dgvDirectsellOrderInfoReport.dgvDefine;
            nodeName = @"DirectsellOrderInfoReport";
            // The column layout comes from this ini section, and GetMebsOrderInfoDataSet fills
            // only the columns that CreateDataTable builds from it.
            InitColumnInfo(@"DirectsellOrderInfoReport.ini", @"DirectsellOrderInfoReport");
            InitContextMenuStrip(cmsDirectsellOrderInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        #endregion

        #region 设置界面

        private void SetColor()
        {
            lbOrder.BackColor = SysColors.TabHeaderBackColor;
            lbOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        #endregion

        internal override void SetLabelVisible(bool isShow)
        {
            lbOrder.Visible = isShow;
        }

        #region 获取数据

        /// <summary>
        /// 展示数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            dgvDirectsellOrderInfoReport.EnableBtn();
            // An object of another type becomes null here, and GetMebsOrderInfoDataSet turns that
            // into an empty table rather than an error.
            var response = o as DirectsellOrderReportQueryResponseVO;
            dataSet = GetMebsOrderInfoDataSet(response);
            if (dataSet != null)
            {
                Visible = true;
                var dataView = new DataView(dataSet.Tables[0]);
                if ((dataView.Count > 0) && (response.Result != null))
                {
                    // The pager gets the server's record count across all pages, not the number of
                    // rows on this page.
                    dgvDirectsellOrderInfoReport.TotalCount = response.Result.RecordCount;
                    AddTotalRow(dataView, @"CommodityID", response.Result);
                }
                dgvDirectsellOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbOrder, dgvDirectsellOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        ///  获取挂单信息数据
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private DataSet GetMebsOrderInfoDataSet(DirectsellOrderReportQueryResponseVO response)
        {
            // The set is created before the try so the catch can return what was built: if a row
            // throws, rows already added stay and the rest are dropped.
            var reportSet = new DataSet();
            try
            {
                var reportTable = new DataTable(@"DirectsellOrder");
                CreateDataTable(reportTable);
                reportSet.Tables.Add(reportTable);
                // A null response, result list or order list, or an empty list, returns the set
                // with an empty table, so FillData still binds an empty grid.
                if ((response == null)
                    || (response.ResultList == null)
                    || (response.ResultList.TimebargainOrderReportQueryList == null)
                    || (response.ResultList.TimebargainOrderReportQueryList.Count <= 0))
                    return reportSet;

                var orderInfoList = response.ResultList.TimebargainOrderReportQueryList;
                for (var i = 0; i < orderInfoList.Count; i++)
                {
                    DirectsellOrderReportQueryResultCollectionVO orderInfo = orderInfoList[i];
                    DataRow reportRow = reportTable.NewRow();
                    // Each field is written only if its column exists, so columns left out of the
                    // ini are skipped rather than throwing.
                    if (reportTable.Columns.Contains("TradeDay")) reportRow["TradeDay"] = orderInfo.TradeDay;
                    if (reportTable.Columns.Contains("DirectsellOrderNO")) reportRow["DirectsellOrderNO"] = orderInfo.OrderNO;
                    if (reportTable.Columns.Contains("DirectsellOrderTime")) reportRow["DirectsellOrderTime"] = orderInfo.OrderTime;
                    // ResourceFields lookups use the status or code cast to int as an array index;
                    // a value outside the array throws and ends the loop through the catch.
                    if (reportTable.Columns.Contains("Status")) reportRow["Status"] = ResourceFields.MebsOrderState[(int)orderInfo.Status];
                    if (reportTable.Columns.Contains("BuySellText")) reportRow["BuySellText"] = ResourceFields.BuySell[(int)orderInfo.BuySell];
                    if (reportTable.Columns.Contains("OrderTransfer")) reportRow["OrderTransfer"] = ResourceFields.OrderTransfer[(int)orderInfo.OrderTransfer];
                    if (reportTable.Columns.Contains("TimeTransferFlag")) reportRow["TimeTransferFlag"] = ResourceFields.TimeTransferFlag[(int)orderInfo.TimeTransferFlag];
                    if (reportTable.Columns.Contains("TransferPrice"))
                    {
                        // A transfer price of -1 is shown as 0.
                        if (orderInfo.TransferPrice == -1)
                        {
                            reportRow["TransferPrice"] = 0;
                        }
                        else
                        {
                            reportRow["TransferPrice"] = orderInfo.TransferPrice;
                        }
                    }
                    if (reportTable.Columns.Contains("DirectsellTransferHoldID")) reportRow["DirectsellTransferHoldID"] = orderInfo.TransferHoldID;
                    if (reportTable.Columns.Contains("CommodityID")) reportRow["CommodityID"] = orderInfo.CommodityID;
                    if (reportTable.Columns.Contains("transferType"))
                    {
                        // Transfer type codes "1" and "2" map to fixed labels; any other value,
                        // null included, leaves the cell empty.
                        if (orderInfo.transferType == "1")
                        {
                            reportRow["transferType"] = "普通转让";
                        }
                        else if (orderInfo.transferType == "2")
                        {
                            reportRow["transferType"] = "调期转让";
                        }
                        else
                        {
                            reportRow["transferType"] = "";
                        }
                    }
                    if (reportTable.Columns.Contains("CommodityName")) reportRow["CommodityName"] = orderInfo.CommodityName;
                    if (reportTable.Columns.Contains("DirectsellOrderPrice")) reportRow["DirectsellOrderPrice"] = orderInfo.OrderPrice;
                    if (reportTable.Columns.Contains("DirectsellOrderQuantity")) reportRow["DirectsellOrderQuantity"] = orderInfo.OrderQuantity;
                    if (reportTable.Columns.Contains("ANTradeQty")) reportRow["ANTradeQty"] = orderInfo.ANTradeQty;
                    if (reportTable.Columns.Contains("TransferFlag"))
                    {
                        // -1 shows an empty cell and skips the lookup, so -1 is never used as an
                        // array index.
                        if (orderInfo.TransferFlag == -1)
                        {
                            reportRow["TransferFlag"] = "";
                        }
                        else
                        {
                            reportRow["TransferFlag"] = ResourceFields.TransferFlag[(int)orderInfo.TransferFlag];
                        }
                    }

                    if (reportTable.Columns.Contains("BillOrderType")) reportRow["BillOrderType"] = ResourceFields.BillOrderType[(int)orderInfo.BillOrderType];
                    if (reportTable.Columns.Contains("WithdrawType")) reportRow["WithdrawType"] = ResourceFields.DirectsellWithdrawType[(int)orderInfo.WithdrawType];
                    if (reportTable.Columns.Contains("WithdrawTime")) reportRow["WithdrawTime"] = orderInfo.WithdrawTime;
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
        private void AddTotalRow(DataView dataView, string columnName, DirectsellOrderReportQueryResultVO result)
        {
            // After the base call, the added row holds the totals label in CommodityID and the
            // record count text in BuySellText (RecordCount 37 gives "共37条"). It also holds the
            // server-side sums of ordered and traded quantity.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // These four columns are written with no Contains check, so the table must have
                // them or the indexer throws.
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["BuySellText"] = string.Format("共{0}条", result.RecordCount);
                drv["DirectsellOrderQuantity"] = result.OrderAllNumber;
                drv["ANTradeQty"] = result.AlreadyTransactionNumber;
            }
        }

        #endregion

        #region 发送请求到服务器

        /// <summary>
        /// 请求服务器取报表数据
        /// </summary>
        protected override void DataQuerys()
        {
            // The sort column and direction come from the shared fields and the page state from
            // the grid; this method only sends the request.
            reportForm.dataQuery.DirectsellOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        #endregion

        #region 封装查询条件

        /// <summary>
        /// 封装查询条件
        /// </summary>
        /// <returns></returns>
        private DirectsellOrderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Dates come from the shared CommonConditionVO; PageNum is the page size (10 from the
            // designer) and Curpage is the grid's current page.
            var conditon = new DirectsellOrderReportConditionVO();
            conditon.StartDate = CommonConditionVO.dtpStart;
            conditon.EndDate = CommonConditionVO.dtpEnd;
            conditon.PageNum = dgvDirectsellOrderInfoReport.NumPerPage;
            conditon.Curpage = (int)dgvDirectsellOrderInfoReport.PageIndex;
            conditon.SortField = sortField;
            // The check ignores case, so "desc" or "DESC" gives 1 and any other text gives 0; a
            // null direction would throw at ToLowerInvariant.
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
            // Resets to page 1 so a new query does not ask for a page number left over from the
            // previous result.
            dgvDirectsellOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        #endregion

        #region 标签双击

        /// <summary>
        /// 挂/摘单标签双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOrder_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the height in tempHeight and shrinks to the label; expanding
            // restores the saved height. The grid starts visible, so the first double-click
            // collapses.
            if (dgvDirectsellOrderInfoReport.Visible)
            {
                tempHeight = Height;
                dgvDirectsellOrderInfoReport.Visible = false;
                Height = lbOrder.Height;

            }
            else
            {
                dgvDirectsellOrderInfoReport.Visible = true;
                Height = tempHeight;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is the container the context menu was created with, so disposing it also
            // releases the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器

        /// <summary>
        /// Designer layout: the Fill grid is added before the Top label, so docking gives the label
        /// the top strip and the grid the rest; the context menu is attached to the whole control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cmsDirectsellOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(components);
            dgvDirectsellOrderInfoReport = new MyDataGridViewPage();
            lbOrder = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // cmsDirectsellOrderInfoReport
            // 
            cmsDirectsellOrderInfoReport.Name = "cmsIssueOrderInfoReport";
            cmsDirectsellOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvDirectsellOrderInfoReport
            // 
            dgvDirectsellOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            dgvDirectsellOrderInfoReport.DataSource = null;
            dgvDirectsellOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvDirectsellOrderInfoReport.EnablePerPage = false;
            dgvDirectsellOrderInfoReport.HasTotalRow = false;
            dgvDirectsellOrderInfoReport.IsShowTotalRow = false;
            dgvDirectsellOrderInfoReport.Location = new System.Drawing.Point(0, 18);
            dgvDirectsellOrderInfoReport.Name = "dgvDirectsellOrderInfoReport";
            dgvDirectsellOrderInfoReport.NumPerPage = 10;
            dgvDirectsellOrderInfoReport.Size = new System.Drawing.Size(732, 349);
            dgvDirectsellOrderInfoReport.TabIndex = 5;
            //
            // lbOrder
            //
            lbOrder.Dock = DockStyle.Top;
            lbOrder.Location = new System.Drawing.Point(0, 1);
            lbOrder.Name = "lbOrder";
            lbOrder.Size = new System.Drawing.Size(732, 17);
            lbOrder.TabIndex = 6;
            lbOrder.Text = "挂/摘单(转期系统)";
            lbOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbOrder.DoubleClick += new System.EventHandler(lbOrder_DoubleClick);
            //
            // DirectsellOrderInfoReport
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ContextMenuStrip = cmsDirectsellOrderInfoReport;
            Controls.Add(dgvDirectsellOrderInfoReport);
            Controls.Add(lbOrder);
            Margin = new Padding(3, 2, 3, 2);
            Name = "DirectsellOrderInfoReport";
            Padding = new Padding(0, 1, 0, 0);
            Size = new System.Drawing.Size(732, 367);
            ResumeLayout(false);
        }

        #endregion
    }
}
