/*
 * Displays trusteeship application records in a paged grid with a header label, as one sub-report
 * of a larger report form. DataQuerys builds a condition from the shared date range, the grid's
 * page settings and the current sort, and passes it to reportForm.dataQuery. FillData takes a
 * response object, copies its record list into a one-table DataSet, appends a totals row taken
 * from the response's summary fields, and binds the result to the grid. Double-clicking the header
 * label collapses or restores the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportService.VO;

namespace ReportSystem.ReportControl.SaleReports
{
    public class IssueTrusteeshipInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent, so disposing the container
        /// disposes the menu too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyDataGridViewPage dgvIssueTrusteeshipInfoReport;
        private ContextMenuStrip cmsIssueTrusteeshipInfoReport;
        private Label lbTrusteeship;

        public IssueTrusteeshipInfoReport()
        {
            // The grid, label and menu fields are null until this call creates them, so it must
            // run before any line below that uses them.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueTrusteeshipInfoReport, this);
            // Initial sort field that DataQuerys sends until the sort is changed.
            sortColumnName = "TD";
            currentDgvPage = dgvIssueTrusteeshipInfoReport;
            currentDgv = dgvIssueTrusteeshipInfoReport.dgvDefine;
            nodeName = "IssueTrusteeshipInfoReport";
            InitColumnInfo("IssueTrusteeshipInfoReport.ini", "IssueTrusteeshipInfoReport");
            InitContextMenuStrip(cmsIssueTrusteeshipInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            lbTrusteeship.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbTrusteeship.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Shows or hides only the header label; the grid's own visibility is left unchanged.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbTrusteeship.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // The grid's buttons are enabled as soon as a response arrives, even when it is empty.
            dgvIssueTrusteeshipInfoReport.EnableBtn();
            // A null argument or an object of another type gives null here, and then an empty
            // table is bound without a totals row.
            TrusteeshipReportQueryResponseVO fillData = o as TrusteeshipReportQueryResponseVO;
            dataSet = GetIssueTrusteeshipInfoDataSet(fillData);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The totals row is added only when there is at least one data row and a typed
                // response, so an empty result shows an empty grid with no summary line.
                if ((dataView != null) && (dataView.Count > 0) && (fillData != null))
                {
                    // TotalCount comes from the server's record count, not from the rows on this
                    // page, so paging can span records that were never fetched.
                    dgvIssueTrusteeshipInfoReport.TotalCount = fillData.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", fillData.Result);
                }
                dgvIssueTrusteeshipInfoReport.DataSource = dataView;
                // Sizes the label against the grid's current height after binding, since the row
                // count has just changed.
                SetControlStyle(lbTrusteeship, dgvIssueTrusteeshipInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 创建托管申请记录DataTable
        /// </summary>
        private DataSet GetIssueTrusteeshipInfoDataSet(TrusteeshipReportQueryResponseVO resp)
        {
            // The DataSet is created before the try block, so every exit path, including the
            // catch, returns a table.
            DataSet ds = new DataSet();
            try
            {
                DataTable dtIssueTrusteeship = new DataTable("IssueTrusteeship");
                CreateDataTable(dtIssueTrusteeship);
                ds.Tables.Add(dtIssueTrusteeship);
                // A missing response, result list or record list, or an empty list, all return the
                // empty table, which still has its columns.
                if (resp == null || resp.ResultList == null || resp.ResultList.TrusteeshipReportQueryList == null || resp.ResultList.TrusteeshipReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<TrusteeshipReportQueryResultCollectionVO> trusteeshipReportQueryList = resp.ResultList.TrusteeshipReportQueryList;
                for (int i = 0; i < trusteeshipReportQueryList.Count; i++)
                {
                    TrusteeshipReportQueryResultCollectionVO rc = trusteeshipReportQueryList[i];
                    DataRow dr = dtIssueTrusteeship.NewRow();
                    // Each field is copied only when the table has a column of that name, so a
                    // column the table lacks is skipped instead of making the indexer throw.
                    if (dtIssueTrusteeship.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = rc.TradeDate;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CollocationApplicationID"))
                    {
                        dr["CollocationApplicationID"] = rc.CollocationApplicationID;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CollocationStartTime"))
                    {
                        dr["CollocationStartTime"] = rc.CollocationStartTime;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CollocationEndTime"))
                    {
                        dr["CollocationEndTime"] = rc.CollocationEndTime;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = rc.CommodityID;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = rc.CommodityName;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CollocationPrice"))
                    {
                        dr["CollocationPrice"] = rc.CollocationPrice;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("TotalNumber"))
                    {
                        dr["TotalNumber"] = rc.TotalNumber;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("WarehousingQuantity"))
                    {
                        dr["WarehousingQuantity"] = rc.WarehousingQuantity;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CartellinoFee"))
                    {
                        dr["CartellinoFee"] = rc.CartellinoFee;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("OverdueFine"))
                    {
                        dr["OverdueFine"] = rc.OverdueFine;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ProvideSPQuantity"))
                    {
                        dr["ProvideSPQuantity"] = rc.ProvideSPQuantity;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("AlreadyReturnSPP"))
                    {
                        dr["AlreadyReturnSPP"] = rc.AlreadyReturnSPP;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("AlreadyGatherSPF"))
                    {
                        dr["AlreadyGatherSPF"] = rc.AlreadyGatherSPF;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("State"))
                    {
                        // The state enum is cast to int and used as an index into a lookup list;
                        // for example, state 2 shows the list entry at index 2.
                        dr["State"] = ResourceFields.IssueTrustPlanState[(int)rc.State];
                    }
                    if (dtIssueTrusteeship.Columns.Contains("WarehouseID"))
                    {
                        dr["WarehouseID"] = rc.WarehouseID;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("WareHouseName"))
                    {
                        dr["WareHouseName"] = rc.WareHouseName;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ModificationTime"))
                    {
                        dr["ModificationTime"] = rc.ModificationTime;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("AuditTime"))
                    {
                        dr["AuditTime"] = rc.AuditTime;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ListingFeeLastPTime"))
                    {
                        dr["ListingFeeLastPTime"] = rc.ListingFeeLastPTime;
                    }

                    if (dtIssueTrusteeship.Columns.Contains("ListingFeeLPWDay"))
                    {
                        dr["ListingFeeLPWDay"] = rc.ListingFeeLPWDay;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ListingFeePaymentDate"))
                    {
                        dr["ListingFeePaymentDate"] = rc.ListingFeePaymentDate;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ListingFeePaymenType"))
                    {
                        // Same enum-to-index lookup as State, here for the listing fee payment
                        // type.
                        dr["ListingFeePaymenType"] = ResourceFields.ListingFeePaymenType[(int)rc.ListingFeePaymenType];
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ReturnPaymentStatus"))
                    {
                        // Same enum-to-index lookup, here for the return payment status.
                        dr["ReturnPaymentStatus"] = ResourceFields.ReturnPaymentStatus[(int)rc.ReturnPaymentStatus];
                    }
                    if (dtIssueTrusteeship.Columns.Contains("CreationTime"))
                    {
                        dr["CreationTime"] = rc.CreationTime;
                    }
                    if (dtIssueTrusteeship.Columns.Contains("ListingFeeLastPTime"))
                    {
                        dr["ListingFeeLastPTime"] = rc.ListingFeeLastPTime;
                    }
                    // A row is added only after all of its fields are set; if a lookup throws
                    // above, the current row is dropped and earlier rows stay.
                    dtIssueTrusteeship.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // Any exception ends the loop, and the rows added so far are returned without an
                // error being reported.
                return ds;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, TrusteeshipReportQueryResultVO result)
        {
            // The base handling runs first; the totals row below is then appended to the same
            // view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew puts the new row into the view's underlying table, so it is displayed as
                // the last row of the bound grid.
                DataRowView dataRowView = dataView.AddNew();
                dataRowView["CommodityID"] = ResourceFields.Totalize;
                // The record count is concatenated into fixed text; for example, RecordCount 37
                // gives 共37条.
                dataRowView["CommodityName"] = "共" + result.RecordCount + "条";
                // All summed values come from the server result, not from adding up the rows on
                // the current page.
                dataRowView["WarehousingQuantity"] = result.StorageTotalQuantity;
                dataRowView["TotalNumber"] = result.TotalNumberApplications;
                dataRowView["CartellinoFee"] = result.TotalListingFee;
                dataRowView["OverdueFine"] = result.TotalOverdueFine;
                dataRowView["ProvideSPQuantity"] = result.SubscribePublishTotalQuantity;
                dataRowView["AlreadyReturnSPP"] = result.AlreadyReturnSPTPayment;
                dataRowView["AlreadyGatherSPF"] = result.AlreadyGatherSPTFee;
            }
        }

        protected override void DataQuerys()
        {
            // Sends the current sort field and direction together with the page position held by
            // the grid.
            reportForm.dataQuery.IssueTrusteeShipReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 把查询条件存在VO里
        /// </summary>
        private ReportService.VO.TrusteeshipReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.TrusteeshipReportConditionVO vo = new ReportService.VO.TrusteeshipReportConditionVO();
            // The date range comes from the condition object that all the report controls read.
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 by default from InitializeComponent), and Curpage is
            // the grid's current page index.
            vo.PageNum = dgvIssueTrusteeshipInfoReport.NumPerPage;
            vo.Curpage = (int)dgvIssueTrusteeshipInfoReport.PageIndex;
            vo.SortField = sortField;
            // The direction is compared case-insensitively: "DESC" or "desc" gives 1, and any
            // other value, such as "asc", gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
            }
            else
            {
                vo.SortDirect = 0;
            }
            return vo;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 makes a new query start from its first page instead of the page
            // left from the previous query.
            dgvIssueTrusteeshipInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbTrusteeship_DoubleClick(object sender, EventArgs e)
        {
            // Saves the height before collapsing so that the next double-click can restore it; for
            // example, 476 shrinks to the 28-pixel label height and later returns to 476.
            if (dgvIssueTrusteeshipInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvIssueTrusteeshipInfoReport.Visible = false;
                this.Height = this.lbTrusteeship.Height;
            }
            else
            {
                dgvIssueTrusteeshipInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the label, and docking lays out the last-added control first,
        /// so the label takes the top 28 pixels and the grid fills the rest below the 1-pixel top
        /// padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTrusteeship = new System.Windows.Forms.Label();
            this.dgvIssueTrusteeshipInfoReport = new MyDataGridViewPage();
            this.cmsIssueTrusteeshipInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();

            //
            // lbTrusteeship
            // 
            this.lbTrusteeship.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTrusteeship.Location = new System.Drawing.Point(0, 1);
            this.lbTrusteeship.Name = "lbTrusteeship";
            this.lbTrusteeship.Size = new System.Drawing.Size(854, 28);
            this.lbTrusteeship.TabIndex = 1;
            this.lbTrusteeship.Text = "托管申请记录(发售系统)";
            this.lbTrusteeship.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTrusteeship.DoubleClick += new System.EventHandler(this.lbTrusteeship_DoubleClick);
            // 
            // dgvIssueTrusteeshipInfoReport
            // 
            this.dgvIssueTrusteeshipInfoReport.AutoSize = true;
            this.dgvIssueTrusteeshipInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueTrusteeshipInfoReport.ContextMenuStrip = this.cmsIssueTrusteeshipInfoReport;
            this.dgvIssueTrusteeshipInfoReport.DataSource = null;
            this.dgvIssueTrusteeshipInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueTrusteeshipInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueTrusteeshipInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueTrusteeshipInfoReport.Name = "dgvIssueTrusteeshipInfoReport";
            this.dgvIssueTrusteeshipInfoReport.NumPerPage = 10;
            this.dgvIssueTrusteeshipInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueTrusteeshipInfoReport.TabIndex = 4;
            // 
            // cmsIssueTrusteeshipInfoReport
            // 
            this.cmsIssueTrusteeshipInfoReport.Name = "cmsIssueTrusteeshipInfoReport";
            this.cmsIssueTrusteeshipInfoReport.Size = new System.Drawing.Size(61, 4);
			
       		//
            // IssueTrusteeshipInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueTrusteeshipInfoReport);
            this.Controls.Add(this.lbTrusteeship);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueTrusteeshipInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
			this.PerformLayout();
        }
 

    }
}
