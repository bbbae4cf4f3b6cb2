/*
 * Shows one page of ratio-allocation trade records in a paged grid, under a title label that can
 * collapse the grid. The constructor hooks the grid into the shared report base: the sort field,
 * the current grid, the column layout from an ini file and the context menu. DataQuerys builds a
 * condition from the shared start and end dates and the grid's page size and page index, then
 * passes it to the report form's query object. FillData takes a response object, copies its list
 * into a DataTable, adds a totals row when the page has rows, and binds the result to the grid.
 */
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportSystem.Handle;
using ReportSystem.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 直供系统-比例配货成交
    /// </summary>
    public class SaleRatioAssignTradeInfoReport : SubReportsAbstract
    {
        #region 控件定义

        /// <summary>
        /// Container that owns the context menu; Dispose releases it along with the control.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Paged grid whose NumPerPage and PageIndex feed the query condition; its inner dgvDefine
        /// is the grid the base class works on.
        /// </summary>
        private MyDataGridViewPage dgvSaleRatioAssignTradeInfoReport;
        /// <summary>
        /// Title label; double-clicking it hides or shows the grid.
        /// </summary>
        private Label lbRatioAssignTrade;
        private ContextMenuStrip cmsSaleRatioAssignTradeInfoReport;

        #endregion 控件定义

        /// <summary>
        /// 初始化
        /// </summary>
        public SaleRatioAssignTradeInfoReport()
        {
            // Must run first, because every line below uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvSaleRatioAssignTradeInfoReport, this);
            // sortColumnName is what DataQuerys sends as the sort field, so "TD" is the starting
            // sort.
            sortColumnName = "TD";
            currentDgvPage = this.dgvSaleRatioAssignTradeInfoReport;
            currentDgv = this.dgvSaleRatioAssignTradeInfoReport.dgvDefine;
            nodeName = "SaleRatioAssignTradeInfoReport";
            // The columns come from this ini section, which is why
            // GetIssueRatioAssignTradeInfoDataSet checks for each column before writing it.
            InitColumnInfo("SaleRatioAssignTradeInfoReport.ini", "SaleRatioAssignTradeInfoReport");
            InitContextMenuStrip(cmsSaleRatioAssignTradeInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置颜色样式
        /// </summary>
        private void SetColor()
        {
            this.lbRatioAssignTrade.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbRatioAssignTrade.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 外部隐藏Label
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbRatioAssignTrade.Visible = isShow;
        }

        /// <summary>
        /// 填充当前控件
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // EnableBtn is called before the response is examined, so it runs even when the
            // response is empty or of another type.
            dgvSaleRatioAssignTradeInfoReport.EnableBtn();
            // The `as` cast turns a null or wrongly typed argument into a null resp; the grid is
            // then bound to a table with columns but no rows.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatiotradeReportQueryResponseVO resp = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatiotradeReportQueryResponseVO;
            dataSet = GetIssueRatioAssignTradeInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // With no rows, neither TotalCount nor the totals row is set.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount is the server's full record count, not this page's row count; for
                    // example, RecordCount 35 with NumPerPage 10 leaves 10 rows here while paging
                    // reckons with 35.
                    dgvSaleRatioAssignTradeInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                // Binding happens after AddTotalRow, so the totals row is already in the view the
                // grid receives.
                dgvSaleRatioAssignTradeInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbRatioAssignTrade,this.dgvSaleRatioAssignTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 成交统计表格数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetIssueRatioAssignTradeInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleRatiotradeReportQueryResponseVO resp)
        {
            // Created outside the try, so the caller gets a DataSet back on every path.
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleRatioAssignTrade");
                // Columns are added before any rows, because the Contains checks in the loop
                // depend on them.
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // A null response, list or empty list returns a table that has columns but no
                // rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleRatiotradeReportQueryList == null || resp.ResultList.SaleRatiotradeReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleRatiotradeReportQueryResultCollectionVO> resultList = resp.ResultList.SaleRatiotradeReportQueryList;
                for (int i = 0; i < resultList.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleRatiotradeReportQueryResultCollectionVO result = resultList[i];
                    DataRow dr = dt.NewRow();
                    // Each value is written only if the ini layout defined its column. Several
                    // columns take differently named fields: SaleRationID from PurchaseID,
                    // TradePrice from CheckedPrice, SaleRationQuantity from CheckedQuantity,
                    // TradeTime from CheckedTime and SaleRationPayment from TransactionPayment.
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dt.Columns.Contains("TransactionNumber"))
                    {
                        dr["TransactionNumber"] = result.TransactionNumber;
                    }
                    if (dt.Columns.Contains("SaleRationID"))
                    {
                        dr["SaleRationID"] = result.PurchaseID;
                    }
                    if (dt.Columns.Contains("SaleRationPlanID"))
                    {
                        dr["SaleRationPlanID"] = result.RationPlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = result.CommodityName;
                    }
                    if (dt.Columns.Contains("RegisterDate"))
                    {
                        dr["RegisterDate"] = result.RegisterDate;
                    }
                    if (dt.Columns.Contains("SaleRationStartDate"))
                    {
                        dr["SaleRationStartDate"] = result.RationStartDate;
                    }
                    if (dt.Columns.Contains("SaleRationEndDate"))
                    {
                        dr["SaleRationEndDate"] = result.RationEndDate;
                    }
                    if (dt.Columns.Contains("TradePrice"))
                    {
                        dr["TradePrice"] = result.CheckedPrice;
                    }
                    if (dt.Columns.Contains("SaleRationQuantity"))
                    {
                        dr["SaleRationQuantity"] = result.CheckedQuantity;
                    }
                    if (dt.Columns.Contains("TradeTime"))
                    {
                        dr["TradeTime"] = result.CheckedTime;
                    }
                    if (dt.Columns.Contains("SaleRationPayment"))
                    {
                        dr["SaleRationPayment"] = result.TransactionPayment;
                    }
                    if (dt.Columns.Contains("SaleRationFee"))
                    {
                        dr["SaleRationFee"] = result.Fee;
                    }
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // If an exception occurs partway through, the rows added so far are kept and the
                // row being filled is dropped.
                return ds;
            }
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.SaleRatiotradeReportQueryResultVO result)
        {
            // The base version runs first; this method then appends the page's own totals row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                // The totals row is marked by the Totalize text in CommodityID and a count in
                // CommodityName; for example, RecordCount 35 gives "共35条". The sums come from the
                // server result and are not added up from the rows on this page.
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["SaleRationQuantity"] = result.TransactionTotalQuantity;
                drv["SaleRationPayment"] = result.TransactionTotalPayment;
                drv["SaleRationFee"] = result.TotalFee;
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // defaultSort supplies the sort direction, and sortColumnName supplies the field.
            this.reportForm.dataQuery.SaleRatioAssignTradeReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private ReportService.VO.SaleRatiotradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.SaleRatiotradeReportConditionVO vo = new ReportService.VO.SaleRatiotradeReportConditionVO();
            // The dates come from the static CommonConditionVO, so every report that reads them
            // queries the same range.
            vo.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            vo.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 in the designer), and Curpage is the 1-based PageIndex
            // cast to int.
            vo.PageNum = this.dgvSaleRatioAssignTradeInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvSaleRatioAssignTradeInfoReport.PageIndex;
            vo.SortField = sortField;
            // The comparison ignores case, so "DESC" and "desc" both give 1; any other text, such
            // as "asc", gives 0.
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

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to page 1 before querying, so a new search does not reuse an old page
            // index.
            dgvSaleRatioAssignTradeInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 控制标题的隐藏与显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbRatioAssignTrade_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSaleRatioAssignTradeInfoReport.Visible)
            {
                // Saves the expanded height in tempHeight before collapsing the control to the
                // label's height; the else branch restores that height.
                tempHeight = this.Height;
                this.dgvSaleRatioAssignTradeInfoReport.Visible = false;
                this.Height = lbRatioAssignTrade.Height;
            }
            else
            {
                this.dgvSaleRatioAssignTradeInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSaleRatioAssignTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleRatioAssignTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbRatioAssignTrade = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvSaleRatioAssignTradeInfoReport
            // 
            this.dgvSaleRatioAssignTradeInfoReport.AutoSize = true;
            this.dgvSaleRatioAssignTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleRatioAssignTradeInfoReport.ContextMenuStrip = this.cmsSaleRatioAssignTradeInfoReport;
            this.dgvSaleRatioAssignTradeInfoReport.DataSource = null;
            this.dgvSaleRatioAssignTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleRatioAssignTradeInfoReport.EnablePerPage = false;
            this.dgvSaleRatioAssignTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleRatioAssignTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleRatioAssignTradeInfoReport.Name = "dgvSaleRatioAssignTradeInfoReport";
            this.dgvSaleRatioAssignTradeInfoReport.NumPerPage = 10;
            this.dgvSaleRatioAssignTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSaleRatioAssignTradeInfoReport.TabIndex = 6;
            // 
            // cmsSaleRatioAssignTradeInfoReport
            // 
            this.cmsSaleRatioAssignTradeInfoReport.Name = "cmsIssueRatioAssignTradeInfoReport";
            this.cmsSaleRatioAssignTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbRatioAssignTrade
            // 
            this.lbRatioAssignTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRatioAssignTrade.Location = new System.Drawing.Point(0, 1);
            this.lbRatioAssignTrade.Name = "lbRatioAssignTrade";
            this.lbRatioAssignTrade.Size = new System.Drawing.Size(854, 28);
            this.lbRatioAssignTrade.TabIndex = 1;
            this.lbRatioAssignTrade.Text = "比例配货成交(直供系统)";
            this.lbRatioAssignTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRatioAssignTrade.DoubleClick += new System.EventHandler(this.lbRatioAssignTrade_DoubleClick);
            // 
            // SaleRatioAssignTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleRatioAssignTradeInfoReport);
            this.Controls.Add(this.lbRatioAssignTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleRatioAssignTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
