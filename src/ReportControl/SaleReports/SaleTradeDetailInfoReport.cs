/*
 * Shows a paged, sortable grid of trade detail rows, one per transaction, under a header label
 * that collapses and expands the grid on double-click. DataQuerys passes reportForm.dataQuery a
 * SaletradedetailReportConditionVO built from the shared date range, the grid's page size and page
 * index, and the current sort column and direction. FillData receives the response as a plain
 * object and turns its list into a one-table DataSet. It then adds a totals row from the
 * response's own sums and binds the result through a DataView. While rows are built, buy/sell and
 * transaction-type codes are replaced by display text looked up in ResourceFields tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportSystem.ReportControl.SaleReports
{
    public class SaleTradeDetailInfoReport : SubReportsAbstract
    {
        /// <summary> 
        /// 设计器变量。
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Paged grid; the constructor hands it and its inner dgvDefine grid to the inherited
        /// currentDgvPage and currentDgv fields, and SetCondition reads its NumPerPage and
        /// PageIndex.
        /// </summary>
        private MyDataGridViewPage dgvSaleTradeDetailInfoReport;
        private ContextMenuStrip cmsSaleTradeDetailInfoReport;
        private Label lbTradeDetail;


        public SaleTradeDetailInfoReport()
        {
            // Must come first: the grid, menu and label fields stay null until InitializeComponent
            // creates them.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvSaleTradeDetailInfoReport, this);
            // Initial sort column that DataQuerys sends as SortField, set here before the
            // base-class configuration calls.
            sortColumnName = "TI";
            // Points the inherited grid fields at this control's grid; InitColumnInfo and
            // ColumnTitleClick below are not passed the grid itself.
            currentDgvPage = dgvSaleTradeDetailInfoReport;
            currentDgv = dgvSaleTradeDetailInfoReport.dgvDefine;
            nodeName = "SaleTradeDetailInfoReport";
            InitColumnInfo("SaleTradeDetailInfoReport.ini", "SaleTradeDetailInfoReport");

            InitContextMenuStrip(cmsSaleTradeDetailInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 控件样色风格设置
        /// </summary>
        private void SetColor()
        {
            lbTradeDetail.BackColor = SysColors.TabHeaderBackColor;
            lbTradeDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            lbTradeDetail.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // EnableBtn runs before any check, so it happens even when the response is missing or
            // empty.
            dgvSaleTradeDetailInfoReport.EnableBtn();
            // A null or non-matching object gives null here; the helper then returns an empty
            // table, so the grid is bound to a view with no rows.
            SaletradedetailReportQueryResponseVO resp = o as SaletradedetailReportQueryResponseVO;
            dataSet = GetIssueTradeDetailDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                // The helper adds its table to the DataSet on every path, so Tables[0] is always
                // present.
                DataView dataView = new DataView(dataSet.Tables[0]);
                //控制分页行数与合计行始终显示在最后一行
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount comes from the response's RecordCount rather than from the rows
                    // on hand; with no rows, neither it nor the totals row is set.
                    dgvSaleTradeDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    // Resolves to the private overload below, whose parameter type matches
                    // resp.Result exactly.
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSaleTradeDetailInfoReport.DataSource = dataView;

                SetControlStyle(lbTradeDetail, dgvSaleTradeDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds the one-table DataSet for FillData. The table joins ds before anything can fail,
        /// so every return, including the catch, yields a DataSet with Tables[0]; a failure partway
        /// keeps the rows added before it.
        /// </summary>
        private DataSet GetIssueTradeDetailDataSet(SaletradedetailReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                var dt = new DataTable("SaleTradeDetail");
                // CreateDataTable decides which columns exist; the Contains checks below fill only
                // those, since setting a DataRow value by an unknown column name throws.
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                // A null response, a null list or an empty list all return the table with its
                // columns and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaletradedetailReportQueryList == null ||
                    resp.ResultList.SaletradedetailReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<SaletradedetailReportQueryResultCollectionVO> list = resp.ResultList.SaletradedetailReportQueryList;
                for (var i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    DataRow dr = dt.NewRow();

                    // Each guarded assignment copies one response field into its column; some
                    // names differ, e.g. IssueTransactionPrice takes TransactionPrice and
                    // SaleHoldPrice takes HoldPrice.
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = item.TradeDate;
                    }

                    if (dt.Columns.Contains("TransactionNumber"))
                    {
                        dr["TransactionNumber"] = item.TransactionNumber;
                    }

				    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = item.CommodityID;
                    }
				    if(dt.Columns.Contains("PendingUserID"))
				    {
                        dr["PendingUserID"] = item.PendingUserID;
				    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = item.CommodityName;
                    }

                    if (dt.Columns.Contains("TransactionTime"))
                    {
                        dr["TransactionTime"] = item.TransactionTime;
                    }
                    if (dt.Columns.Contains("BuySell"))
                    {
                        // Stores display text rather than the raw code, which indexes
                        // ResourceFields.BuySell; if that lookup throws, the catch returns the
                        // rows built so far and drops this and later items.
                        dr["BuySell"] = ResourceFields.BuySell[item.BuySell];
                    }
                    if (dt.Columns.Contains("IssueTransactionPrice"))
                    {
                        dr["IssueTransactionPrice"] = item.TransactionPrice;
                    }
                    if (dt.Columns.Contains("TransactionQuantity"))
                    {
                        dr["TransactionQuantity"] = item.TransactionQuantity;
                    }

				    if(dt.Columns.Contains("TradePayment"))
				    {
                        dr["TradePayment"] = item.TradePayment;
				    }
                    if (dt.Columns.Contains("TradeFee"))
                    {
                        dr["TradeFee"] = item.TradeFee;
                    }
                    if (dt.Columns.Contains("AddFee"))
                    {
                        dr["AddFee"] = item.AddFee;
                    }
                    if (dt.Columns.Contains("SaleRingOutProfitLoss"))
                    {
                        dr["SaleRingOutProfitLoss"] = item.RingOutProfitLoss;
                    }
                    if (dt.Columns.Contains("TransactionType"))
                    {
                        // Same lookup pattern as BuySell, using ResourceFields.IssueTradeType for
                        // the transaction type code.
                        dr["TransactionType"] = ResourceFields.IssueTradeType[item.TransactionType];
                    }

				    if(dt.Columns.Contains("RingOutAddedTax"))
				    {
                        dr["RingOutAddedTax"] = item.RingOutAddedTax;
				    }
                    if (dt.Columns.Contains("SaleHoldPrice"))
                    {
                        dr["SaleHoldPrice"] = item.HoldPrice;
                    }

                    if(dt.Columns.Contains("HoldTime"))
				    {
                        dr["HoldTime"] = item.HoldTime;
				    }
                    if (dt.Columns.Contains("Premium"))
                    {
                        dr["Premium"] = item.Premium;
                    }
                    if (dt.Columns.Contains("WarehouseFee"))
                    {
                        dr["WarehouseFee"] = item.WarehouseFee;
                    }

					if(dt.Columns.Contains("TrusteeFee"))
					{
                        dr["TrusteeFee"] = item.TrusteeFee;
					}
                    // NewRow only creates a detached row; it joins the table here.
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }

        /// <summary>
        /// Runs the base overload first, then appends one totals row to the view. Every total comes
        /// from a field of the response (TotalTradePayment, TotalFee and the rest) rather than from
        /// summing the displayed rows; columns with no total, such as prices and times, stay empty.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, SaletradedetailReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                var newRowView = dataView.AddNew();
                // CommodityID carries the ResourceFields.Totalize marker, the same column FillData
                // passes as columnName.
                newRowView["CommodityID"] = ResourceFields.Totalize;
                // Shows the record count, e.g. RecordCount 120 gives 共120条.
                newRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                newRowView["TradePayment"] = result.TotalTradePayment;
                // The quantity column takes TotalTransactionNumber, and RingOutAddedTax below
                // takes TotalUnwindVAT; column and property names differ here.
                newRowView["TransactionQuantity"] = result.TotalTransactionNumber;
                newRowView["TradeFee"] = result.TotalFee;
                newRowView["AddFee"] = result.TotalAddlFee;

                newRowView["SaleRingOutProfitLoss"] = result.TotalRingOut;
                newRowView["RingOutAddedTax"] = result.TotalUnwindVAT;
                newRowView["Premium"] = result.TotalPremium;
                newRowView["WarehouseFee"] = result.TotalWarehouseFee;
                newRowView["TrusteeFee"] = result.TotalTrusteeFee;

            }
        }

        protected override void DataQuerys()
        {
            // defaultSort is the direction text that SetCondition maps to 0 or 1.
            reportForm.dataQuery.SaleTradeDetailReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// Packs the shared date range, paging and sort into the request object; sortDirect must
        /// not be null, since ToLowerInvariant is called on it.
        /// </summary>
        private SaletradedetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            var condition = new SaletradedetailReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size (NumPerPage, 10 in the designer); Curpage takes the
            // page index cast to int.
            condition.PageNum = dgvSaleTradeDetailInfoReport.NumPerPage;
            condition.Curpage = (int)dgvSaleTradeDetailInfoReport.PageIndex;
            condition.SortField = sortField;
            // Case-insensitive: "DESC" or "Desc" give 1, and any other text, such as "asc", gives
            // 0.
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

        #region Windows窗体设计器生成的代码

        private void btnQuery_Click(object sender, EventArgs e)
        {
            //重置页码为1
            dgvSaleTradeDetailInfoReport.PageIndex = 1;
            // The page index is already reset, so SetCondition sends Curpage 1.
            DataQuerys();
        }

        /// <summary>
        /// Collapses the control to its header label or restores it. tempHeight is saved before
        /// Height changes, so expanding returns to the height the control had when it was
        /// collapsed.
        /// </summary>
        private void lbTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleTradeDetailInfoReport.Visible)
            {
                tempHeight = Height;
                dgvSaleTradeDetailInfoReport.Visible = false;
                Height = lbTradeDetail.Height;
            }
            else
            {
                dgvSaleTradeDetailInfoReport.Visible = true;
                Height = tempHeight;
            }
        }

        #endregion

        #region 自动生成部分

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which was created with it as container, so
            // disposing it disposes the menu too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsSaleTradeDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvSaleTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbTradeDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsTradeDetail
            // 
            this.cmsSaleTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsSaleTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvSaleTradeDetailInfoReport
            // 
            this.dgvSaleTradeDetailInfoReport.AutoSize = true;
            this.dgvSaleTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleTradeDetailInfoReport.ContextMenuStrip = this.cmsSaleTradeDetailInfoReport;
            this.dgvSaleTradeDetailInfoReport.DataSource = null;
            this.dgvSaleTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleTradeDetailInfoReport.EnablePerPage = false;
            this.dgvSaleTradeDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleTradeDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleTradeDetailInfoReport.Name = "dgvSaleTradeDetailInfoReport";
            this.dgvSaleTradeDetailInfoReport.NumPerPage = ((long)(10));
            this.dgvSaleTradeDetailInfoReport.Size = new System.Drawing.Size(871, 406);
            this.dgvSaleTradeDetailInfoReport.TabIndex = 1;
            // 
            // lbTradeDetail
            // 
            this.lbTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbTradeDetail.Name = "lbTradeDetail";
            this.lbTradeDetail.Size = new System.Drawing.Size(871, 28);
            this.lbTradeDetail.TabIndex = 1;
            this.lbTradeDetail.Text = "成交明细(直供系统)";
            this.lbTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTradeDetail.DoubleClick += new System.EventHandler(this.lbTradeDetail_DoubleClick);
            // 
            // SaleTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleTradeDetailInfoReport);
            this.Controls.Add(this.lbTradeDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(871, 435);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
