/*
 * Shows one page of order (subscription) records in a paged grid, under a title label that can
 * collapse the grid. The constructor registers the grid, a starting sort field, the ini column
 * layout and the context menu with the shared report base. DataQuerys sends the shared date range
 * and the grid's paging state through the report form's query object. FillData turns a response
 * list into a DataTable, adds a totals row from the server's totals when the page has rows, and
 * binds the view.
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
    /// 直供系统-订购记录
    /// </summary>
    public class SaleReissueOrderInfoReport : SubReportsAbstract
    {
        #region 控件定义

        /// <summary>
        /// Owns the context menu and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Paged grid; its page size and page index go into each query, and dgvDefine is the inner
        /// grid the base class works on.
        /// </summary>
        private MyDataGridViewPage dgvSaleReissueInfoReport;
        private ContextMenuStrip cmsSaleReissueInfoReport;
        /// <summary>
        /// Title label; double-clicking it collapses or restores the grid.
        /// </summary>
        private Label lbReissueOrder;

        #endregion 控件定义

        /// <summary>
        /// 初始化
        /// </summary>
        public SaleReissueOrderInfoReport()
        {
            // Creates the controls that all following lines use, so it must come first.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvSaleReissueInfoReport, this);
            // The starting sort field; DataQuerys sends sortColumnName as the sort field.
            sortColumnName = "TD";
            currentDgvPage = this.dgvSaleReissueInfoReport;
            currentDgv = this.dgvSaleReissueInfoReport.dgvDefine;
            nodeName = "SaleReissueOrderInfoReport";
            // Loads the columns for this report; the data-building loop writes only to columns
            // this layout defines.
            InitColumnInfo("SaleReissueOrderInfoReport.ini", "SaleReissueOrderInfoReport");
            InitContextMenuStrip(cmsSaleReissueInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置颜色样式
        /// </summary>
        private void SetColor()
        {
            this.lbReissueOrder.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbReissueOrder.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 外部隐藏Label
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbReissueOrder.Visible = isShow;
        }

        /// <summary>
        /// 填充当前控件
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // Called before the response is checked, so it runs even for an empty or wrongly typed
            // argument.
            dgvSaleReissueInfoReport.EnableBtn();
            // Any argument that is not this response type becomes null, and the grid then shows an
            // empty table.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleReissueapplyReportQueryResponseVO resp = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleReissueapplyReportQueryResponseVO;
            dataSet = GetIssueReissueInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // An empty page sets neither TotalCount nor the totals row.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount takes the server's total, not the row count of this page; for
                    // example, 35 records with a page size of 10 show 10 rows here.
                    dgvSaleReissueInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                // The totals row is added before binding, so the grid receives it with the data.
                dgvSaleReissueInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbReissueOrder, this.dgvSaleReissueInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 订购记录表格数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetIssueReissueInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleReissueapplyReportQueryResponseVO resp)
        {
            // Created before the try, so a DataSet is returned even when filling fails.
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleReissue");
                // Defines the columns that the Contains checks below depend on.
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // A missing response, missing list or empty list returns a table with columns and
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleReissueapplyReportQueryList == null || resp.ResultList.SaleReissueapplyReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleReissueapplyReportQueryResultCollectionVO> resultList = resp.ResultList.SaleReissueapplyReportQueryList;
                for (int i = 0; i < resultList.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.SaleReissueapplyReportQueryResultCollectionVO result = resultList[i];
                    DataRow dr = dt.NewRow();
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dt.Columns.Contains("SalePurchaseID"))
                    {
                        // SalePurchaseID is filled from PurchaseID; each column is written only
                        // when the layout has it.
                        dr["SalePurchaseID"] = result.PurchaseID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = result.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = result.CommodityName;
                    }
                    if (dt.Columns.Contains("SaleSubscribeStartDate"))
                    {
                        dr["SaleSubscribeStartDate"] = result.SubscribeStartDate;
                    }
                    if (dt.Columns.Contains("SaleSubscribeEndDate"))
                    {
                        dr["SaleSubscribeEndDate"] = result.SubscribeEndDate;
                    }
                    if (dt.Columns.Contains("SubscribeType"))
                    {
                        // Shows SubscribeType as the entry that IssueReissueOrderState holds for
                        // its integer value, not as the raw number.
                        dr["SubscribeType"] = ResourceFields.IssueReissueOrderState[(int)(result.SubscribeType)];
                    }
                    if (dt.Columns.Contains("SalePurchasePrice"))
                    {
                        dr["SalePurchasePrice"] = result.PurchasePrice;
                    }
                    if (dt.Columns.Contains("SalePurchaseQuantity"))
                    {
                        dr["SalePurchaseQuantity"] = result.PurchaseQuantity;
                    }
                    if (dt.Columns.Contains("SalePurchaseTime"))
                    {
                        dr["SalePurchaseTime"] = result.PurchaseTime;
                    }
                    if (dt.Columns.Contains("SaleLuckyNumber"))
                    {
                        dr["SaleLuckyNumber"] = result.LuckyNumber;
                    }
                    if (dt.Columns.Contains("FreezePayment"))
                    {
                        dr["FreezePayment"] = result.FreezePayment;
                    }
                    if (dt.Columns.Contains("FreezeFee"))
                    {
                        dr["FreezeFee"] = result.FreezeFee;
                    }
                    if (dt.Columns.Contains("OfficialReceiptsPayment"))
                    {
                        dr["OfficialReceiptsPayment"] = result.OfficialReceiptsPayment;
                    }
                    if (dt.Columns.Contains("OfficialReceiptsFee"))
                    {
                        dr["OfficialReceiptsFee"] = result.OfficialReceiptsFee;
                    }
                    if (dt.Columns.Contains("RevokeTime"))
                    {
                        dr["RevokeTime"] = result.RevokeTime;
                    }
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // An exception keeps the rows already added; the row being filled at that moment
                // is lost.
                return ds;
            }
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.SaleReissueapplyReportQueryResultVO result)
        {
            // Runs the base totals logic first, then appends this report's own totals row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                // CommodityID carries the Totalize marker and CommodityName the record count; for
                // example, 35 gives "共35条".
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // The quantity, lucky-number, frozen and official-receipt totals all come from the
                // server result, not from summing the rows on this page.
                drv["SalePurchaseQuantity"] = result.ApplyForTotalQuantity;
                drv["SaleLuckyNumber"] = result.LuckyNumberTotalQuantity;
                drv["FreezePayment"] = result.TotalFreezePayment;
                drv["FreezeFee"] = result.TotalFreezeFee;
                drv["OfficialReceiptsPayment"] = result.OfficialReceiptsTotalPayment;
                drv["OfficialReceiptsFee"] = result.OfficialReceiptsTotalFee;
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Uses sortColumnName as the sort field and defaultSort as the direction.
            this.reportForm.dataQuery.SaleReissueOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private ReportService.VO.SaleReissueapplyReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.SaleReissueapplyReportConditionVO vo = new ReportService.VO.SaleReissueapplyReportConditionVO();
            // Reads the dates from the static CommonConditionVO, which this report shares with the
            // others.
            vo.StartDate = ReportSystem.VO.CommonConditionVO.dtpStart;
            vo.EndDate = ReportSystem.VO.CommonConditionVO.dtpEnd;
            // PageNum is the number of rows per page, and Curpage is PageIndex cast to int.
            vo.PageNum = this.dgvSaleReissueInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvSaleReissueInfoReport.PageIndex;
            vo.SortField = sortField;
            // Any case of "desc" gives 1, and every other value gives 0.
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
            // Resets to the first page so that a new query starts from page 1.
            dgvSaleReissueInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 控制标题的隐藏与显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbReissueOrder_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSaleReissueInfoReport.Visible)
            {
                // Keeps the expanded height in tempHeight before shrinking the control to the
                // label's height; the else branch puts that height back.
                tempHeight = this.Height;
                this.dgvSaleReissueInfoReport.Visible = false;
                this.Height = lbReissueOrder.Height;
            }
            else
            {
                this.dgvSaleReissueInfoReport.Visible = true;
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
            this.cmsSaleReissueInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvSaleReissueInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbReissueOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsSaleReissueInfoReport
            // 
            this.cmsSaleReissueInfoReport.Name = "cmsIssueReissueInfoReport";
            this.cmsSaleReissueInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvSaleReissueInfoReport
            // 
            this.dgvSaleReissueInfoReport.AutoSize = true;
            this.dgvSaleReissueInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleReissueInfoReport.ContextMenuStrip = this.cmsSaleReissueInfoReport;
            this.dgvSaleReissueInfoReport.DataSource = null;
            this.dgvSaleReissueInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleReissueInfoReport.EnablePerPage = false;
            this.dgvSaleReissueInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleReissueInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleReissueInfoReport.Name = "dgvSaleReissueInfoReport";
            this.dgvSaleReissueInfoReport.NumPerPage = 10;
            this.dgvSaleReissueInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSaleReissueInfoReport.TabIndex = 4;
            // 
            // lbReissueOrder
            // 
            this.lbReissueOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReissueOrder.Location = new System.Drawing.Point(0, 1);
            this.lbReissueOrder.Name = "lbReissueOrder";
            this.lbReissueOrder.Size = new System.Drawing.Size(854, 28);
            this.lbReissueOrder.TabIndex = 1;
            this.lbReissueOrder.Text = "订购记录(直供系统)";
            this.lbReissueOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReissueOrder.DoubleClick += new System.EventHandler(this.lbReissueOrder_DoubleClick);
            // 
            // SaleReissueOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleReissueInfoReport);
            this.Controls.Add(this.lbReissueOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleReissueOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
