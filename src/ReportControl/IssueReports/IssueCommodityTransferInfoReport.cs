/*
 * Shows the issue-system commodity transfer report as a paged grid under a title label.
 * SetCondition builds a query from the shared date range, the grid's page size and page index, and
 * the current sort, and DataQuerys passes it to reportForm.dataQuery. FillData turns each result
 * in the response into a DataTable row. When there is at least one row, it appends a totals row
 * from the response's aggregate values and then binds the view to the grid. Double-clicking the
 * label collapses or restores the grid, with tempHeight remembering the expanded height.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using System.ComponentModel;
using System.Drawing;
using ReportSystem.Library;
using SYSCommon.Library;
using ReportSystem.Handle;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.IssueReports
{
    /// <summary>
    /// 商品过户(发售系统)报表
    /// </summary>
    public class IssueCommodityTransferInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent and is released with this control
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paged grid whose dgvDefine is handed to the base class as currentDgv; its NumPerPage and
        /// PageIndex feed the query conditions.
        /// </summary>
        private MyDataGridViewPage dgvIssueCommodityTransferInfoReport;
        private ContextMenuStrip cmsIssueCommodityTransferInfoReport;
        private Label lbCommodityTransfer;

        /// <summary>
        /// InitializeComponent must run first, since every later step reads the controls it
        /// creates; sortColumnName is set last and is the sort field DataQuerys sends until it is
        /// changed.
        /// </summary>
        public IssueCommodityTransferInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvIssueCommodityTransferInfoReport, this);
            this.currentDgvPage = this.dgvIssueCommodityTransferInfoReport;
            this.currentDgv = this.dgvIssueCommodityTransferInfoReport.dgvDefine;
            nodeName = "IssueCommodityTransferInfoReport";
            InitColumnInfo("IssueCommodityTransferInfoReport.ini", "IssueCommodityTransferInfoReport");
            InitContextMenuStrip(cmsIssueCommodityTransferInfoReport);
            ColumnTitleClick();
            SetColor();
            sortColumnName = "TD";
        }

        private void SetColor()
        {
            this.lbCommodityTransfer.BackColor = SysColors.TabHeaderBackColor;
            this.lbCommodityTransfer.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            this.lbCommodityTransfer.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvIssueCommodityTransferInfoReport.EnableBtn();
            // A response of any other type becomes null here, so the table is built with columns
            // but no rows, and no totals row is added.
            CommoditytransferReportQueryResponseVO resp = o as CommoditytransferReportQueryResponseVO;
            // GetIssueCommodityTransferInfoDataSet returns ds on both of its return paths, so
            // dataSet is not null after this call.
            dataSet = GetIssueCommodityTransferInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // TotalCount and the totals row are only set when there is at least one data row
                // and a response, so an empty result shows an empty grid with no totals line.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    // The grid's TotalCount comes from the response's RecordCount rather than from
                    // counting the rows in dv.
                    this.dgvIssueCommodityTransferInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dv, "CommodityID", resp.Result);
                }
                dgvIssueCommodityTransferInfoReport.DataSource = dv;
                SetControlStyle(lbCommodityTransfer, dgvIssueCommodityTransferInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds the single table that FillData reads as Tables[0]. Each field is copied only when
        /// the table has a column of that name, so the columns prepared by CreateDataTable decide
        /// what is filled, and a field with no column is dropped silently. TransferQty takes
        /// AQTYApplicationQuantity and TransferQuantity takes Quantity.
        /// </summary>
        private DataSet GetIssueCommodityTransferInfoDataSet(CommoditytransferReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("IssueCommodityTransfer");
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // A null response, a null list or an empty list all return the table with its
                // columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.CommoditytransferReportQueryList == null || resp.ResultList.CommoditytransferReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<CommoditytransferReportQueryResultCollectionVO> resultList = resp.ResultList.CommoditytransferReportQueryList;
                for (int i = 0; i < resultList.Count; i++)
                {
                    CommoditytransferReportQueryResultCollectionVO result = resultList[i];
                    DataRow dr = dt.NewRow();

                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dt.Columns.Contains("TransferApplicationID"))
                    {
                        dr["TransferApplicationID"] = result.TransferApplicationID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = result.CommodityName;
                    }
                    if (dt.Columns.Contains("TransferQty"))
                    {
                        dr["TransferQty"] = result.AQTYApplicationQuantity;
                    }
                    if (dt.Columns.Contains("TransferQuantity"))
                    {
                        dr["TransferQuantity"] = result.Quantity;
                    }
                    if (dt.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = result.Unit;
                    }
                    if (dt.Columns.Contains("State"))
                    {
                        // State is cast to int and used as an index into
                        // ResourceFields.IssueTransferState, so the displayed text depends on that
                        // table's order; an index outside it throws and lands in the catch below.
                        dr["State"] = ResourceFields.IssueTransferState[(int)result.State];
                    }

                    if (dt.Columns.Contains("AcceptID"))
                    {
                        dr["AcceptID"] = result.AcceptID;
                    }
                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = result.CreationTime;
                    }
                    if (dt.Columns.Contains("UpdateTime"))
                    {
                        dr["UpdateTime"] = result.UpdateTime;
                    }
                    if (dt.Columns.Contains("TransferFee"))
                    {
                        dr["TransferFee"] = result.TransferFee;
                    }
                    if (dt.Columns.Contains("CollectPremium"))
                    {
                        dr["CollectPremium"] = result.CollectPremium;
                    }
                    if (dt.Columns.Contains("CollectStorageCharge"))
                    {
                        dr["CollectStorageCharge"] = result.CollectStorageCharge;
                    }
                    if (dt.Columns.Contains("CollectTrusteeFee"))
                    {
                        dr["CollectTrusteeFee"] = result.CollectTrusteeFee;
                    }
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // Any exception while filling returns ds with the rows added before the failure;
                // the row being built when it threw is not added.
                return ds;
            }
        }

        /// <summary>
        /// Calls the base AddTotalRow first, then appends a row through dataView.AddNew. That row
        /// is labelled in CommodityID with ResourceFields.Totalize and in CommodityName with the
        /// record count; for example, a RecordCount of 25 gives 共25条. The summed columns come from
        /// the response's aggregate fields, not from adding up the rows in the view.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, CommoditytransferReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["TransferQty"] = result.ApplicationQuantity;
                drv["TransferQuantity"] = result.TotalQuantity;
                drv["TransferFee"] = result.TotalTransferOwnershipFee;
                drv["CollectPremium"] = result.TotalPremium;
                drv["CollectStorageCharge"] = result.TotalStorageCharge;
                drv["CollectTrusteeFee"] = result.TotalTrusteeFee;
            }
        }

        /// <summary>
        /// Reads the grid's current page, so callers that want the first page must reset PageIndex
        /// beforehand, as btnQuery_Click does.
        /// </summary>
        protected override void DataQuerys()
        {
            reportForm.dataQuery.IssueCommodityTransferReportQuery(SetCondition(sortColumnName, defaultSort));       
        }

        /// <summary>
        /// Copies the shared date range from CommonConditionVO and the paging from the grid;
        /// PageNum carries the page size (NumPerPage) and Curpage the page number.
        /// </summary>
        private CommoditytransferReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            CommoditytransferReportConditionVO conditionVO = new CommoditytransferReportConditionVO();
            conditionVO.StartDate = CommonConditionVO.dtpStart;
            conditionVO.EndDate = CommonConditionVO.dtpEnd;
            conditionVO.PageNum = this.dgvIssueCommodityTransferInfoReport.NumPerPage;
            conditionVO.Curpage = (int)this.dgvIssueCommodityTransferInfoReport.PageIndex;

            conditionVO.SortField = sortField;
            // The comparison ignores case: DESC or desc gives 1, and any other value, such as asc,
            // gives 0. sortDirect must not be null, since ToLowerInvariant is called on it.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                conditionVO.SortDirect = 1;
            }
            else
            {
                conditionVO.SortDirect = 0;
            }

            return conditionVO;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so that a new query does not keep the page number of the
            // previous result.
            dgvIssueCommodityTransferInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbCommodityTransfer_DoubleClick(object sender, EventArgs e)
        {
            // tempHeight is saved before the height changes so that the next double-click can
            // restore the expanded size; collapsing leaves only the label's height.
            if (dgvIssueCommodityTransferInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvIssueCommodityTransferInfoReport.Visible = false;
                this.Height = lbCommodityTransfer.Height;
            }
            else
            {
                dgvIssueCommodityTransferInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so disposing it here before the base call
            // releases the menu along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbCommodityTransfer = new System.Windows.Forms.Label();
            this.dgvIssueCommodityTransferInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsIssueCommodityTransferInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbCommodityTransfer
            // 
            this.lbCommodityTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCommodityTransfer.Location = new System.Drawing.Point(0, 1);
            this.lbCommodityTransfer.Name = "lbCommodityTransfer";
            this.lbCommodityTransfer.Size = new System.Drawing.Size(854, 28);
            this.lbCommodityTransfer.TabIndex = 1;
            this.lbCommodityTransfer.Text = "商品过户(发售系统)";
            this.lbCommodityTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbCommodityTransfer.DoubleClick += new System.EventHandler(this.lbCommodityTransfer_DoubleClick);
            // 
            // dgvIssueCommodityTransferInfoReport
            // 
            this.dgvIssueCommodityTransferInfoReport.AutoSize = true;
            this.dgvIssueCommodityTransferInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueCommodityTransferInfoReport.ContextMenuStrip = this.cmsIssueCommodityTransferInfoReport;
            this.dgvIssueCommodityTransferInfoReport.DataSource = null;
            this.dgvIssueCommodityTransferInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueCommodityTransferInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueCommodityTransferInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueCommodityTransferInfoReport.Name = "dgvIssueCommodityTransferInfoReport";
            this.dgvIssueCommodityTransferInfoReport.NumPerPage = 10;
            this.dgvIssueCommodityTransferInfoReport.Size = new System.Drawing.Size(854, 502);
            this.dgvIssueCommodityTransferInfoReport.TabIndex = 4;
            // 
            // cmsIssueCommodityTransferInfoReport
            // 
            this.cmsIssueCommodityTransferInfoReport.Name = "cmsIssueCommodityTransferInfoReport";
            this.cmsIssueCommodityTransferInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueCommodityTransferInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueCommodityTransferInfoReport);
            this.Controls.Add(this.lbCommodityTransfer);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueCommodityTransferInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(854, 531);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
