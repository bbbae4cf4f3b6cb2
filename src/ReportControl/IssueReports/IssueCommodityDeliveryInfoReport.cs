/*
 * Shows delivery records from the issue system in a paged grid under a title label that collapses
 * the grid when double-clicked. DataQuerys sends a date-and-sort condition through
 * reportForm.dataQuery. FillData takes a response object, turns its list into a DataSet that holds
 * only the configured columns, appends a totals row and binds the result. A row flagged 已选号 opens
 * on a left double-click, or on a click in the last column. That click stores the row in dataRow
 * and requests its chosen numbers asynchronously; the response is marshalled back to the UI thread
 * and shown in a dialog together with that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace ReportSystem.ReportControl.IssueReports
{
    /// <summary>
    /// Report control built on SubReportsAbstract. The constructor fills in the inherited fields
    /// (grid page, grid, node name, sort column) that the inherited members work with.
    /// </summary>
    public class IssueCommodityDeliveryInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Table row of the most recent row that started a number lookup. IssueGetSelectnumInfo
        /// reads it when the response arrives, so the dialog shows whichever row was clicked last.
        /// </summary>
        DataRow dataRow;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paging grid wrapper; its inner dgvDefine is the DataGridView that raises the cell mouse
        /// events handled here.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvIssueCommodityDeliveryInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsIssueCommodityDeliveryInfoReport;
        private System.Windows.Forms.Label lbCommodityDelivery;

        public IssueCommodityDeliveryInfoReport()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            // Handlers attach to the inner dgvDefine grid, not to the paging wrapper.
            this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseDoubleClick);
            this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseClick);
            this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefine_CellMouseEnter);
            this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDefine_CellMouseLeave);
            this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseMove);

            ReportSystem.Handle.DataGridViewCommon.SetDgvStyle(this.dgvIssueCommodityDeliveryInfoReport, this);
            this.currentDgvPage = this.dgvIssueCommodityDeliveryInfoReport;
            this.currentDgv = this.dgvIssueCommodityDeliveryInfoReport.dgvDefine;
            this.nodeName = "IssueCommodityDeliveryInfoReport";
            // Column setup is read from IssueCommodityDeliveryInfoReport.ini, in the section of
            // the same name.
            this.InitColumnInfo("IssueCommodityDeliveryInfoReport.ini", "IssueCommodityDeliveryInfoReport");
            this.InitContextMenuStrip(this.cmsIssueCommodityDeliveryInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
            // Default sort column code; DataQuerys passes it as SortField.
            this.sortColumnName = "TD";
        }

        private void dgvDefine_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click in the last column of a data cell acts as a double-click, so that column
            // works like a button. Header clicks (row -1) and row-header clicks (column -1) are
            // ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                this.dgvDefine_CellMouseDoubleClick(null, e);
            }
        }
        private void dgvDefine_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows.Count == 0)
            {
                return;
            }
            // The last grid row is skipped. When data exists it is the totals row appended by
            // AddTotalRow, which has no delivery ID.
            if (this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows.Count != 0 && this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows.Count - 1 == e.RowIndex)
            {
                return;
            }
            // Only a left-button click on a row whose IsSelectionNumerical cell reads 已选号 starts a
            // lookup.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["IsSelectionNumerical"].Value.ToString() == "已选号")
            {
                DataView dataView = dgvIssueCommodityDeliveryInfoReport.DataSource;
                // The underlying table is indexed with the grid row index, and the row is kept in
                // dataRow for the dialog.
                dataRow = dataView.Table.Rows[e.RowIndex];
                string deliveryApplyID = this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["SettlementApplicationID"].Value.ToString();
                this.IssueGetSelectnum(deliveryApplyID);
            }
        }
        #region 获取交收所选号Method
        /// <summary>
        /// Starts the lookup without waiting for it. The service receives the condition and
        /// IssueGetSelectnumCallback, and passes the response object to that callback.
        /// </summary>
        private void IssueGetSelectnum(string deliveryID)
        {
            ReportService.Service.IssueGetSelectnumReportQueryService issueGetSelectnumReportQueryService = new ReportService.Service.IssueGetSelectnumReportQueryService();
            ReportService.VO.IssueGetSelectnumReportQueryConditionVO condition = new ReportService.VO.IssueGetSelectnumReportQueryConditionVO();
            condition.DeliveryApplyID = deliveryID;
            WaitCallback waitCallback = new WaitCallback(this.IssueGetSelectnumCallback);
            issueGetSelectnumReportQueryService.IssueGetSelectnumReportQueryByAsync(condition, waitCallback);
        }
        /// <summary>
        /// The callback is a WaitCallback, so it may run on a worker thread. Send hands the
        /// response to the UI thread and blocks until IssueGetSelectnumInfo returns, including
        /// while its dialog is open. Exceptions are logged, not rethrown.
        /// </summary>
        private void IssueGetSelectnumCallback(object o)
        {
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(this.IssueGetSelectnumInfo);
                this.reportForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("交收确认回调出错： " + ex.Message);
            }
        }
        private void IssueGetSelectnumInfo(object o)
        {
            ReportProtocol.Zenvovel.VO.ReportResponseVO.IssueGetSelectnumReportQueryResponseVO response = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.IssueGetSelectnumReportQueryResponseVO;
            // A missing response or Result shows a generic failure. A negative RetCode shows the
            // server's RetMessage. Any other code opens the dialog.
            if (response == null || response.Result == null)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("获取交收所选号失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ReportSystem.Library.ResourceFields.IconLabel);
                return;
            }
            if (response.Result.RetCode < 0)
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("获取交收所选号失败:" + response.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ReportSystem.Library.ResourceFields.IconLabel);
            }
            else
            {
                ReportSystem.DialogForm.IssueSelectnumMessage im = new DialogForm.IssueSelectnumMessage(dataRow, response.Result.SelectNumber);
                // Modal, so the UI thread (and the waiting callback thread) stay here until the
                // dialog closes.
                im.ShowDialog();
            }
        }
        #endregion
        private void SetColor()
        {
            this.lbCommodityDelivery.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbCommodityDelivery.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        /// <summary>
        /// Lets the host show or hide the title label.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbCommodityDelivery.Visible = isShow;
        }
        /// <summary>
        /// Receives the delivery query response, rebuilds the DataSet, adds totals when rows exist
        /// and rebinds the grid.
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvIssueCommodityDeliveryInfoReport.EnableBtn();
            ReportProtocol.Zenvovel.VO.ReportResponseVO.CommoditydeliveryReportQueryResponseVO response = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.CommoditydeliveryReportQueryResponseVO;
            // Never null: the builder always returns a DataSet with one table, which is empty when
            // the response has no list.
            this.dataSet = this.GetIssueCommodityDeliveryInfoDataSet(response);
            if (this.dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // Rows exist only when the response was non-null, so TotalCount and the totals row
                // are set only for a result that has data. TotalCount takes the server's
                // RecordCount, not the view's row count.
                if (dataView != null && dataView.Count > 0 && response != null)
                {
                    this.dgvIssueCommodityDeliveryInfoReport.TotalCount = response.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", response.Result);
                }
                // Bound after the totals row is added, so the grid shows that row as its last
                // line.
                this.dgvIssueCommodityDeliveryInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbCommodityDelivery, this.dgvIssueCommodityDeliveryInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds a one-table DataSet; its columns come from CreateDataTable. Each field is copied
        /// only when that column exists, so fields left out of the column setup are skipped and do
        /// not throw. An exception ends the loop and returns the rows added so far: a failure on
        /// the fifth item leaves four rows.
        /// </summary>
        private DataSet GetIssueCommodityDeliveryInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.CommoditydeliveryReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("IssueCommodityDelivery");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null || resp.ResultList.CommoditydeliveryReportQueryList == null
                    || resp.ResultList.CommoditydeliveryReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.CommoditydeliveryReportQueryResultCollectionVO> resultCollection = resp.ResultList.CommoditydeliveryReportQueryList;
                for (int i = 0; i < resultCollection.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.CommoditydeliveryReportQueryResultCollectionVO result = resultCollection[i];

                    DataRow dr = dataTable.NewRow();
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dataTable.Columns.Contains("SettlementApplicationID"))
                    {
                        dr["SettlementApplicationID"] = result.SettlementApplicationID;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = result.CommodityName;
                    }
                    if (dataTable.Columns.Contains("WarehouseNumber"))
                    {
                        dr["WarehouseNumber"] = result.WarehouseNumber;
                    }
                    if (dataTable.Columns.Contains("WareHouseName"))
                    {
                        dr["WareHouseName"] = result.WareHouseName;
                    }
                    if (dataTable.Columns.Contains("DeliveryQuantity"))
                    {
                        // Column names do not match the result fields here: DeliveryQuantity takes
                        // Quantity, while DeliveryQty below takes ApplicationQuantity.
                        dr["DeliveryQuantity"] = result.Quantity;
                    }
                    if (dataTable.Columns.Contains("DeliveryQty"))
                    {
                        dr["DeliveryQty"] = result.ApplicationQuantity;
                    }
                    if (dataTable.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = result.Unit;
                    }
                    if (dataTable.Columns.Contains("TakeGoodsDate"))
                    {
                        dr["TakeGoodsDate"] = result.TakeGoodsDate;
                    }
                    if (dataTable.Columns.Contains("State"))
                    {
                        // The raw State code is replaced by its entry in IssueDeliveryState;
                        // IsSelectionNumerical is mapped through IssueDeliverySelectNo below.
                        dr["State"] = ReportSystem.Library.ResourceFields.IssueDeliveryState[result.State];
                    }
                    if (dataTable.Columns.Contains("IsSelectionNumerical"))
                    {
                        dr["IsSelectionNumerical"] = ReportSystem.Library.ResourceFields.IssueDeliverySelectNo[result.IsSelectionNumerical];
                    }
                    if (dataTable.Columns.Contains("CreationTime"))
                    {
                        dr["CreationTime"] = result.CreationTime;
                    }
                    if (dataTable.Columns.Contains("UpdateTime"))
                    {
                        dr["UpdateTime"] = result.UpdateTime;
                    }
                    if (dataTable.Columns.Contains("CollectSettlementFee"))
                    {
                        dr["CollectSettlementFee"] = result.CollectSettlementFee;
                    }
                    if (dataTable.Columns.Contains("CollectPremium"))
                    {
                        dr["CollectPremium"] = result.CollectPremium;
                    }
                    if (dataTable.Columns.Contains("CollectStorageCharge"))
                    {
                        dr["CollectStorageCharge"] = result.CollectStorageCharge;
                    }
                    if (dataTable.Columns.Contains("CollectTrusteeFee"))
                    {
                        dr["CollectTrusteeFee"] = result.CollectTrusteeFee;
                    }
                    if (dataTable.Columns.Contains("OperateNo"))
                    {
                        // Must stay after the IsSelectionNumerical step because it reads that
                        // cell. The == compares object references, matching when the cell holds
                        // entry 0 of IssueDeliverySelectNo; those rows get the SelectNo.png icon,
                        // and all others get a transparent image. Both images load from the
                        // current skin folder.
                        if (dr["IsSelectionNumerical"] == (object)ReportSystem.Library.ResourceFields.IssueDeliverySelectNo[0])
                        {
                            dr["OperateNo"] = ReportSystem.Library.FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/SelectNo.png"));
                        }
                        else
                        {
                            dr["OperateNo"] = ReportSystem.Library.FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
                        }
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
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.CommoditydeliveryReportQueryResultVO result)
        {
            // base.AddTotalRow runs first; this override then appends its own totals row, but only
            // when the view already has rows.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // AddNew appends the row through the view. Its cells carry the Totalize label and
                // the sums from the result; with RecordCount 25, CommodityName reads 共25条.
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                rowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                rowView["DeliveryQuantity"] = result.TotalQuantity;
                rowView["DeliveryQty"] = result.ApplicationTotalQuantity;
                rowView["CollectSettlementFee"] = result.TotalSettlementFee;
                rowView["CollectPremium"] = result.TotalPremium;
                rowView["CollectStorageCharge"] = result.TotalStorageCharge;
                rowView["CollectTrusteeFee"] = result.TotalTrusteeFee;
                // A transparent image, so no clickable icon appears on the totals row.
                rowView["OperateNo"] = ReportSystem.Library.FormStyleConfig.ResizeImage(new System.Drawing.Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
            }
        }

        protected override void DataQuerys()
        {
            // Sends the current sort column and defaultSort.
            this.reportForm.dataQuery.IssueCommodityDeliveryReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// Dates come from the shared static CommonConditionVO; no paging fields are set. Sort
        /// direction is case-insensitive: "DESC" gives 1, while "asc" or any other text gives 0.
        /// </summary>
        private ReportService.VO.CommoditydeliveryReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.CommoditydeliveryReportConditionVO condititon = new ReportService.VO.CommoditydeliveryReportConditionVO();
            condititon.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            condititon.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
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
            // Resets to page 1 so a new query does not start on a stale page.
            this.dgvIssueCommodityDeliveryInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        /// <summary>
        /// Toggles the grid. Collapsing saves the current height in tempHeight and shrinks the
        /// control to the label; expanding restores the saved height.
        /// </summary>
        private void lbCommodityDelivery_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvIssueCommodityDeliveryInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvIssueCommodityDeliveryInfoReport.Visible = false;
                this.Height = this.lbCommodityDelivery.Height;
            }
            else
            {
                this.dgvIssueCommodityDeliveryInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        /// <summary>
        /// Shows the hand cursor only over the last column of rows whose flag is the same object as
        /// entry 0 of IssueDeliverySelectNo. Everywhere else it shows the arrow.
        /// </summary>
        private void dgvDefine_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                if (this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["IsSelectionNumerical"].Value == (object)ReportSystem.Library.ResourceFields.IssueDeliverySelectNo[0])
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reruns the enter check on each move, so the cursor follows the pointer within a cell
        /// too.
        /// </summary>
        private void dgvDefine_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            this.dgvDefine_CellMouseEnter(null, args);
        }

        private void dgvDefine_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a cell in the last column always restores the arrow.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.dgvIssueCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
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
        /// and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvIssueCommodityDeliveryInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsIssueCommodityDeliveryInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbCommodityDelivery = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvIssueCommodityDeliveryInfoReport
            // 
            this.dgvIssueCommodityDeliveryInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueCommodityDeliveryInfoReport.ContextMenuStrip = this.cmsIssueCommodityDeliveryInfoReport;
            this.dgvIssueCommodityDeliveryInfoReport.DataSource = null;
            this.dgvIssueCommodityDeliveryInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueCommodityDeliveryInfoReport.Location = new System.Drawing.Point(0, 32);
            this.dgvIssueCommodityDeliveryInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueCommodityDeliveryInfoReport.Name = "dgvIssueCommodityDeliveryInfoReport";
            this.dgvIssueCommodityDeliveryInfoReport.NumPerPage = 10;
            this.dgvIssueCommodityDeliveryInfoReport.Size = new System.Drawing.Size(854, 444);
            this.dgvIssueCommodityDeliveryInfoReport.TabIndex = 0;
            // 
            // cmsIssueCommodityDeliveryInfoReport
            // 
            this.cmsIssueCommodityDeliveryInfoReport.Name = "cmsIssueCommodityDeliveryInfoReport";
            this.cmsIssueCommodityDeliveryInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbCommodityDelivery
            // 
            this.lbCommodityDelivery.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCommodityDelivery.Location = new System.Drawing.Point(0, 1);
            this.lbCommodityDelivery.Name = "lbCommodityDelivery";
            this.lbCommodityDelivery.Size = new System.Drawing.Size(854, 31);
            this.lbCommodityDelivery.TabIndex = 1;
            this.lbCommodityDelivery.Text = "商品交收(发售系统)";
            this.lbCommodityDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCommodityDelivery.DoubleClick += new System.EventHandler(this.lbCommodityDelivery_DoubleClick);
            // 
            // IssueCommodityDeliveryInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueCommodityDeliveryInfoReport);
            this.Controls.Add(this.lbCommodityDelivery);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueCommodityDeliveryInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
        }
    }
}
