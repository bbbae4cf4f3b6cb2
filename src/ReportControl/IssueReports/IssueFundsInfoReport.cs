/*
 * Shows the issue-system funds report as a paged grid under a title label. SetCondition packs the
 * shared date range, the grid's page size and index, and the sort into a condition object that
 * DataQuerys sends through reportForm.dataQuery. FillData converts the response's result list into
 * a DataTable, adds a totals row from the response's aggregate fields when the table has rows, and
 * binds the view. Double-clicking the label collapses the grid to the label's height, and a second
 * double-click restores the height saved in tempHeight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Library;
using ReportSystem.Library;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using System.ComponentModel;
using ReportSystem.Handle;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.IssueReports
{
    /// <summary>
    /// Paged funds grid under a title label. It feeds the base SubReportsAbstract through
    /// currentDgvPage, currentDgv, nodeName and sortColumnName, which are not declared here.
    /// </summary>
    public class IssueFundsInfoReport : SubReportsAbstract
    {        
        /// <summary>
        /// Owns the context menu created in InitializeComponent; it is released in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Its NumPerPage and PageIndex feed SetCondition, and its dgvDefine is handed to the base
        /// as currentDgv.
        /// </summary>
        private MyDataGridViewPage dgvIssueFundsInfoReport;
        private ContextMenuStrip cmsIssueFundsInfoReport;
        private Label lbFundsInfo;
        private List<string> fundsInfoItemList = new List<string>();
        /// <summary>
        /// InitializeComponent runs first because every later step reads its controls. The menu is
        /// set up through InitFundContextMenuStrip, and sortColumnName gets its starting value
        /// last.
        /// </summary>
        public IssueFundsInfoReport()
        {
            InitializeComponent();
            this.currentDgvPage = this.dgvIssueFundsInfoReport;
            this.currentDgv = this.dgvIssueFundsInfoReport.dgvDefine;
            DataGridViewCommon.SetDgvStyle(this.dgvIssueFundsInfoReport, this);
            nodeName = "IssueFundsInfoReport";
            InitColumnInfo("IssueFundsInfoReport.ini", "IssueFundsInfoReport");
            InitFundContextMenuStrip(cmsIssueFundsInfoReport);
            ColumnTitleClick();
            SetColor();
            sortColumnName = "TD";
        }

        private void SetColor()
        {
            this.lbFundsInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbFundsInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow) {
            this.lbFundsInfo.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvIssueFundsInfoReport.EnableBtn();
            // A response of any other type becomes null, so the table has columns but no rows, and
            // no totals row is added.
            IssuefundsinfoReportQueryResponseVO resp = o as IssuefundsinfoReportQueryResponseVO;
            // GetIssueFundsInfoDataSet returns ds on every return path, so this check does not
            // skip the binding below.
            dataSet = GetIssueFundsInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // TotalCount and the totals row are only set when at least one data row exists and
                // the response is not null; an empty result binds an empty grid.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    // The grid's TotalCount is taken from the response's TotalCount, not from the
                    // number of rows in dv.
                    this.dgvIssueFundsInfoReport.TotalCount = resp.Result.TotalCount;
                    AddTotalRow(dv, "TradeDate", resp.Result);
                }
                // Binds dv, which holds the totals row added by AddNew.
                dgvIssueFundsInfoReport.DataSource = dv;
                SetControlStyle(lbFundsInfo,dgvIssueFundsInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Each field is written only if CreateDataTable produced a column of that name, so the
        /// column set decides what is filled and fields without a column are dropped silently.
        /// Every column name here equals the name of the result property it reads.
        /// </summary>
        private DataSet GetIssueFundsInfoDataSet(IssuefundsinfoReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("IssueFunds");
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // A null response, a null list or an empty list return the table with its columns
                // and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.IssuefundsinfoReportQueryList == null || resp.ResultList.IssuefundsinfoReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<IssuefundsinfoReportQueryResultCollectionVO> resultList = resp.ResultList.IssuefundsinfoReportQueryList;
                for (int i = 0; i < resultList.Count; i++)
                {
                    IssuefundsinfoReportQueryResultCollectionVO result = resultList[i];
                    DataRow dr = dt.NewRow();

                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = result.TradeDate;
                    }
                    if (dt.Columns.Contains("OrderFreezeFund"))
                    {
                        dr["OrderFreezeFund"] = result.OrderFreezeFund;
                    }
                    if (dt.Columns.Contains("SubscribeFreezePayment"))
                    {
                        dr["SubscribeFreezePayment"] = result.SubscribeFreezePayment;
                    }
                    if (dt.Columns.Contains("SubscribeFreezeFee"))
                    {
                        dr["SubscribeFreezeFee"] = result.SubscribeFreezeFee;
                    }
                    if (dt.Columns.Contains("AdditionalIssueFreezePayment"))
                    {
                        dr["AdditionalIssueFreezePayment"] = result.AdditionalIssueFreezePayment;
                    }
                    if (dt.Columns.Contains("AdditionalIssueFreezeFee"))
                    {
                        dr["AdditionalIssueFreezeFee"] = result.AdditionalIssueFreezeFee;
                    }
                    if (dt.Columns.Contains("SettlementFreezeFee"))
                    {
                        dr["SettlementFreezeFee"] = result.SettlementFreezeFee;
                    }
                    if (dt.Columns.Contains("SettlementFreezeHoldFee"))
                    {
                        dr["SettlementFreezeHoldFee"] = result.SettlementFreezeHoldFee;
                    }
                    if (dt.Columns.Contains("SellPaymentDay"))
                    {
                        dr["SellPaymentDay"] = result.SellPaymentDay;
                    }
                    if (dt.Columns.Contains("BuyPaymentDay"))
                    {
                        dr["BuyPaymentDay"] = result.BuyPaymentDay;
                    }
                    if (dt.Columns.Contains("AddedValueTax"))
                    {
                        dr["AddedValueTax"] = result.AddedValueTax;
                    }
                    if (dt.Columns.Contains("TransactionFeeDay"))
                    {
                        dr["TransactionFeeDay"] = result.TransactionFeeDay;
                    }
                    if (dt.Columns.Contains("SubscribePaymentDay"))
                    {
                        dr["SubscribePaymentDay"] = result.SubscribePaymentDay;
                    }
                    if (dt.Columns.Contains("SubscribeFeeDay"))
                    {
                        dr["SubscribeFeeDay"] = result.SubscribeFeeDay;
                    }
                    if (dt.Columns.Contains("AdditionalPaymentDay"))
                    {
                        dr["AdditionalPaymentDay"] = result.AdditionalPaymentDay;
                    }
                    if (dt.Columns.Contains("AdditionalFeetDay"))
                    {
                        dr["AdditionalFeetDay"] = result.AdditionalFeetDay;
                    }
                    if (dt.Columns.Contains("SettlementFeeDay"))
                    {
                        dr["SettlementFeeDay"] = result.SettlementFeeDay;
                    }
                    if (dt.Columns.Contains("HoldFeeDay"))
                    {
                        dr["HoldFeeDay"] = result.HoldFeeDay;
                    }
                    dt.Rows.Add(dr);                   
                }
                return ds;
            }
            catch (Exception)
            {
                // Any exception while filling returns ds holding the rows added before the
                // failure; the row in progress is not added.
                return ds;
            }
        }

        /// <summary>
        /// Calls the base version first, then adds one row through dataView.AddNew. TradeDate holds
        /// the record count; for example, a TotalCount of 12 gives 共12条. Each other column is
        /// filled from the matching Total field of the response instead of by summing the rows in
        /// the view.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, IssuefundsinfoReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["TradeDate"] = string.Format("共{0}条", result.TotalCount);
                drv["AddedValueTax"] = result.TotalAddedValueTax;
                drv["AdditionalFeetDay"] = result.TotalAdditionalFeetDay;
                drv["AdditionalIssueFreezeFee"] = result.TotalAdditionalIssueFreezeFee;
                drv["AdditionalIssueFreezePayment"] = result.TotalAdditionalIssueFreezePayment;
                drv["AdditionalPaymentDay"] = result.TotalAdditionalPaymentDay;
                drv["BuyPaymentDay"] = result.TotalBuyPaymentDay;
                drv["HoldFeeDay"] = result.TotalHoldFeeDay;
                drv["OrderFreezeFund"] = result.TotalOrderFreezeFund;
                drv["SellPaymentDay"] = result.TotalSellPaymentDay;
                drv["SettlementFeeDay"] = result.TotalSettlementFeeDay;
                drv["SettlementFreezeFee"] = result.TotalSettlementFreezeFee;
                drv["SettlementFreezeHoldFee"] = result.TotalSettlementFreezeHoldFee;
                drv["SubscribeFeeDay"] = result.TotalSubscribeFeeDay;
                drv["SubscribeFreezeFee"] = result.TotalSubscribeFreezeFee;
                drv["SubscribeFreezePayment"] = result.TotalSubscribeFreezePayment;
                drv["SubscribePaymentDay"] = result.TotalSubscribePaymentDay;
                drv["TransactionFeeDay"] = result.TotalTransactionFeeDay;
            }
        }

        protected override void DataQuerys()
        {
            // Uses the grid's current PageIndex, so a fresh search must reset it first, as
            // btnQuery_Click does.
            reportForm.dataQuery.IssueFundsInfoReportQuery(SetCondition(sortColumnName, defaultSort));            
        }

        /// <summary>
        /// Takes the date range from the shared CommonConditionVO and the paging from the grid;
        /// PageNum is the page size (NumPerPage) and Curpage is the page number.
        /// </summary>
        private IssuefundsinfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            IssuefundsinfoReportConditionVO conditionVO = new IssuefundsinfoReportConditionVO();
            conditionVO.StartDate = CommonConditionVO.dtpStart;
            conditionVO.EndDate = CommonConditionVO.dtpEnd;
            conditionVO.PageNum = this.dgvIssueFundsInfoReport.NumPerPage;
            conditionVO.Curpage = (int)this.dgvIssueFundsInfoReport.PageIndex;

            conditionVO.SortField = sortField;
            // Case is ignored: Desc or DESC gives 1, and any other text, such as asc, gives 0.
            // sortDirect must be non-null, because ToLowerInvariant is called on it.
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
            // Moves back to page 1 before querying so that new conditions are not applied to a
            // later page of the old result.
            dgvIssueFundsInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            // The current height is stored in tempHeight before shrinking, so the restore branch
            // can put it back; if it were saved after, the collapsed height would be restored.
            if (dgvIssueFundsInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvIssueFundsInfoReport.Visible = false;
                this.Height = lbFundsInfo.Height;
            }
            else
            {
                dgvIssueFundsInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so it is disposed here before the base control is
            // disposed.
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
            this.dgvIssueFundsInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsIssueFundsInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbFundsInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvIssueFundsInfoReport
            // 
            this.dgvIssueFundsInfoReport.AutoSize = true;
            this.dgvIssueFundsInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueFundsInfoReport.ContextMenuStrip = this.cmsIssueFundsInfoReport;
            this.dgvIssueFundsInfoReport.DataSource = null;
            this.dgvIssueFundsInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueFundsInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueFundsInfoReport.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.dgvIssueFundsInfoReport.Name = "dgvIssueFundsInfoReport";
            this.dgvIssueFundsInfoReport.NumPerPage = 10;
            this.dgvIssueFundsInfoReport.Size = new System.Drawing.Size(878, 388);
            this.dgvIssueFundsInfoReport.TabIndex = 1;
            // 
            // cmsIssueFundsInfoReport
            // 
            this.cmsIssueFundsInfoReport.Name = "cmsFirmInfo";
            this.cmsIssueFundsInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbFundsInfo
            // 
            this.lbFundsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFundsInfo.Location = new System.Drawing.Point(0, 1);
            this.lbFundsInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsInfo.Name = "lbFundsInfo";
            this.lbFundsInfo.Size = new System.Drawing.Size(878, 28);
            this.lbFundsInfo.TabIndex = 1;
            this.lbFundsInfo.Text = "资金状况(发售系统)";
            this.lbFundsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFundsInfo.DoubleClick += new System.EventHandler(this.lbFundsInfo_DoubleClick);
            // 
            // IssueFundsInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueFundsInfoReport);
            this.Controls.Add(this.lbFundsInfo);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "IssueFundsInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(878, 417);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
