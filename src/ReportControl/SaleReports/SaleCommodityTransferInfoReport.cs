/*
 * Shows commodity transfer records in a pageable grid under a title label. DataQuerys sends a
 * condition built from the shared date range, the grid's page size, the grid's page index and the
 * current sort. The response comes back through FillData, which copies the result list into a
 * one-table DataSet, adds a totals row when there are data rows, and binds the view to the grid.
 * The constructor sets up columns, context menu and sort through base-class helpers, and
 * double-clicking the label folds or restores the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportService.VO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 直供系统商品过户报表
    /// </summary>
    public class SaleCommodityTransferInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the designer components, including the context menu created with it; Dispose
        /// releases it.
        /// </summary>
        private IContainer components;

        private MyDataGridViewPage dgvSaleCommodityTransferInfoReport;

        private ContextMenuStrip cmsSaleCommodityTransferInfoReport;

        private Label lbCommodityTransfer;

        public SaleCommodityTransferInfoReport()
        {
            // InitializeComponent must run first because every later call uses the controls it
            // creates; the grid is handed to the base fields currentDgvPage and currentDgv before
            // the column, menu and title-click setup, and the default sort column "TD" is set last
            // so the first DataQuerys call has one.
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvSaleCommodityTransferInfoReport, this);
            this.currentDgvPage = this.dgvSaleCommodityTransferInfoReport;
            this.currentDgv = this.dgvSaleCommodityTransferInfoReport.dgvDefine;
            this.nodeName = "SaleCommodityTransferInfoReport";
            this.InitColumnInfo("SaleCommodityTransferInfoReport.ini", "SaleCommodityTransferInfoReport");
            this.InitContextMenuStrip(this.cmsSaleCommodityTransferInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
            this.sortColumnName = "TD";
        }

        private void SetColor()
        {
            this.lbCommodityTransfer.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbCommodityTransfer.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Only the title label is toggled; the grid keeps its own visibility.
            this.lbCommodityTransfer.Visible = isShow;
        }

        public override void FillData(object o)
        {
            this.dgvSaleCommodityTransferInfoReport.EnableBtn();
            // The cast uses as, so a null or differently typed object gives an empty table rather
            // than an exception, and the grid is then bound to that empty view with no totals row.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleCommoditytransferReportQueryResponseVO resp = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleCommoditytransferReportQueryResponseVO;
            this.dataSet = GetIssueCommodityTransferInfoDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(this.dataSet.Tables[0]);
                // The page total and the totals row come from resp.Result, the server's figures
                // for the whole query rather than a sum of this page; with no data rows both are
                // skipped.
                if (dv != null && dv.Count > 0 && resp!=null)
                {
                    this.dgvSaleCommodityTransferInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dv, "CommodityID", resp.Result);
                }
                
                // Binding comes after the totals row is appended, so the grid receives the view
                // with that row in it.
                this.dgvSaleCommodityTransferInfoReport.DataSource = dv;
                this.SetControlStyle(this.lbCommodityTransfer, this.dgvSaleCommodityTransferInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Every field is written only if CreateDataTable produced that column, so the table may
        /// lack any of them without the indexer throwing. Any exception while building rows is
        /// swallowed and the rows added so far are returned, so the caller always gets a DataSet
        /// holding one table.
        /// </summary>
        private DataSet GetIssueCommodityTransferInfoDataSet(SaleCommoditytransferReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dtable = new DataTable("SaleCommodityTransfer");
                this.CreateDataTable(dtable);
                dataSet.Tables.Add(dtable);

                // A null response or an empty list still returns the table with its columns and no
                // rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleCommoditytransferReportQueryList == null || resp.ResultList.SaleCommoditytransferReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<SaleCommoditytransferReportQueryResultCollectionVO> list = resp.ResultList.SaleCommoditytransferReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    SaleCommoditytransferReportQueryResultCollectionVO vo = list[i];
                    DataRow row = dtable.NewRow();

                    if (dtable.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = vo.TradeDate;
                    }
                    if (dtable.Columns.Contains("TransferApplicationID"))
                    {
                        row["TransferApplicationID"] = vo.TransferApplicationID;
                    }
                    if (dtable.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = vo.CommodityID;
                    }
                    if (dtable.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = vo.CommodityName;
                    }
                    if (dtable.Columns.Contains("TransferQty"))
                    {
                        // TransferQty holds the applied quantity and TransferQuantity the
                        // transferred quantity; the totals row pairs them with ApplicationQuantity
                        // and TotalQuantity in the same order.
                        row["TransferQty"] = vo.AQTYApplicationQuantity;
                    }
                    if (dtable.Columns.Contains("TransferQuantity"))
                    {
                        row["TransferQuantity"] = vo.Quantity;
                    }
                    if (dtable.Columns.Contains("Unit"))
                    {
                        row["Unit"] = vo.Unit;
                    }
                    if (dtable.Columns.Contains("State"))
                    {
                        // The raw state code is replaced by the display text found for it in
                        // ResourceFields.IssueTransferState.
                        row["State"] = ResourceFields.IssueTransferState[vo.State];
                    }
                    if (dtable.Columns.Contains("AcceptID"))
                    {
                        row["AcceptID"] = vo.AcceptID;
                    }
                    if (dtable.Columns.Contains("CreateTime"))
                    {
                        row["CreateTime"] = vo.CreationTime;
                    }
                    if (dtable.Columns.Contains("UpdateTime"))
                    {
                        row["UpdateTime"] = vo.UpdateTime;
                    }
                    if (dtable.Columns.Contains("TransferFee"))
                    {
                        row["TransferFee"] = vo.TransferFee;
                    }
                    if (dtable.Columns.Contains("CollectPremium"))
                    {
                        row["CollectPremium"] = vo.CollectPremium;
                    }
                    if (dtable.Columns.Contains("CollectStorageCharge"))
                    {
                        row["CollectStorageCharge"] = vo.CollectStorageCharge;
                    }
                    if (dtable.Columns.Contains("CollectTrusteeFee"))
                    {
                        row["CollectTrusteeFee"] = vo.CollectTrusteeFee;
                    }
                    dtable.Rows.Add(row);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// Runs the base totals logic first, then appends one more row with DataView.AddNew. These
        /// writes do not check Contains, so each named column must exist in the table or the
        /// indexer throws. CommodityID takes the totals label and CommodityName the record count,
        /// e.g. RecordCount 25 gives "共25条".
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, SaleCommoditytransferReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView newRow = dataView.AddNew();
                newRow["CommodityID"] = ResourceFields.Totalize;
                newRow["CommodityName"] = string.Format("共{0}条",result.RecordCount);
                newRow["TransferQty"] = result.ApplicationQuantity;
                newRow["TransferQuantity"] = result.TotalQuantity;
                newRow["TransferFee"] = result.TotalTransferOwnershipFee;
                newRow["CollectPremium"] = result.TotalPremium;
                newRow["CollectStorageCharge"] = result.TotalStorageCharge;
                newRow["CollectTrusteeFee"] = result.TotalTrusteeFee;
            }
        }

        protected override void DataQuerys()
        {
            // The current sort column and direction go into the condition; the answer is expected
            // back through FillData.
            this.reportForm.dataQuery.SaleCommodityTransferReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// PageNum is the page size (10 from the designer) and Curpage the page index cast to int,
        /// which btnQuery_Click sets to 1 for the first page.
        /// </summary>
        private SaleCommoditytransferReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleCommoditytransferReportConditionVO conditions = new SaleCommoditytransferReportConditionVO();
            conditions.StartDate = CommonConditionVO.dtpStart;
            conditions.EndDate = CommonConditionVO.dtpEnd;
            conditions.PageNum = this.dgvSaleCommodityTransferInfoReport.NumPerPage;
            conditions.Curpage = (int)this.dgvSaleCommodityTransferInfoReport.PageIndex;
            conditions.SortField = sortField;
            // The direction is compared case-insensitively: "DESC" or "desc" gives 1, any other
            // text such as "asc" gives 0; a null sortDirect throws NullReferenceException.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                conditions.SortDirect = 1;
            }
            else
            {
                conditions.SortDirect = 0;
            }
            return conditions;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a new search does not start on a page left over from the
            // previous result.
            this.dgvSaleCommodityTransferInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbCommodityTransfer_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSaleCommodityTransferInfoReport.Visible)
            {
                // The height is saved before the grid is hidden so the restore branch can return
                // to it; collapsing leaves only the label's height.
                this.tempHeight = this.Height;
                this.dgvSaleCommodityTransferInfoReport.Visible = false;
                this.Height = this.lbCommodityTransfer.Height;
            }
            else
            {
                this.dgvSaleCommodityTransferInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// The grid is added before the label; WinForms docks from the back of the z-order, so the
        /// Top-docked label takes its strip first and the Fill-docked grid takes the rest. The
        /// label's DoubleClick handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbCommodityTransfer = new System.Windows.Forms.Label();
            this.dgvSaleCommodityTransferInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleCommodityTransferInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbCommodityTransfer
            // 
            this.lbCommodityTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCommodityTransfer.Location = new System.Drawing.Point(0, 1);
            this.lbCommodityTransfer.Name = "lbCommodityTransfer";
            this.lbCommodityTransfer.Size = new System.Drawing.Size(854, 28);
            this.lbCommodityTransfer.TabIndex = 1;
            this.lbCommodityTransfer.Text = "商品过户(直供系统)";
            this.lbCommodityTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCommodityTransfer.DoubleClick += new System.EventHandler(this.lbCommodityTransfer_DoubleClick);
            // 
            // dgvSaleCommodityTransferInfoReport
            // 
            this.dgvSaleCommodityTransferInfoReport.AutoSize = true;
            this.dgvSaleCommodityTransferInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleCommodityTransferInfoReport.ContextMenuStrip = this.cmsSaleCommodityTransferInfoReport;
            this.dgvSaleCommodityTransferInfoReport.DataSource = null;
            this.dgvSaleCommodityTransferInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleCommodityTransferInfoReport.EnablePerPage = false;
            this.dgvSaleCommodityTransferInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleCommodityTransferInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleCommodityTransferInfoReport.Name = "dgvSaleCommodityTransferInfoReport";
            this.dgvSaleCommodityTransferInfoReport.NumPerPage = 10;
            this.dgvSaleCommodityTransferInfoReport.Size = new System.Drawing.Size(854, 502);
            this.dgvSaleCommodityTransferInfoReport.TabIndex = 4;
            // 
            // cmsSaleCommodityTransferInfoReport
            // 
            this.cmsSaleCommodityTransferInfoReport.Name = "cmsIssueCommodityTransferInfoReport";
            this.cmsSaleCommodityTransferInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // SaleCommodityTransferInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleCommodityTransferInfoReport);
            this.Controls.Add(this.lbCommodityTransfer);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleCommodityTransferInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(854, 531);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
