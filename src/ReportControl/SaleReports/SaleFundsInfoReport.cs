/*
 * Shows daily funds figures in a pageable grid under a title label. DataQuerys sends a condition
 * built from the shared date range, the grid's page size, the grid's page index and the current
 * sort. FillData receives the response, copies each result item into a one-table DataSet, adds a
 * totals row from the server's totals when there are rows, and binds the view. The constructor
 * wires the grid into the base class's column, menu and sort handling, and double-clicking the
 * label folds or restores the grid.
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
    /// 直供系统资金情况表
    /// </summary>
    public class SaleFundsInfoReport : SubReportsAbstract
    {
        #region Winform设计器产生的变量

        /// <summary>
        /// Owns the designer components, including the context menu created with it, and is
        /// released in Dispose.
        /// </summary>
        private IContainer components;

        private MyDataGridViewPage dgvSaleFundsInfoReport;

        private ContextMenuStrip cmsSaleFundsInfoReport;

        private Label lbFundsInfo;

        private List<string> fundsInfoItemList = new List<string>();

        #endregion

        /// <summary>
        /// 入口函数
        /// </summary>
        public SaleFundsInfoReport()
        {
            // Must run before the other steps, which all use the grid and label it creates.
            this.InitializeComponent();
            // The grid is assigned to the base fields before the column setup, menu setup and
            // title-click calls that follow.
            this.currentDgvPage = this.dgvSaleFundsInfoReport;
            this.currentDgv = this.dgvSaleFundsInfoReport.dgvDefine;
            DataGridViewCommon.SetDgvStyle(this.dgvSaleFundsInfoReport, this);
            this.nodeName = "SaleFundsInfoReport";
            this.InitColumnInfo("SaleFundsInfoReport.ini", "SaleFundsInfoReport");
            // Uses the base's fund-specific menu setup, InitFundContextMenuStrip, not
            // InitContextMenuStrip.
            this.InitFundContextMenuStrip(this.cmsSaleFundsInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
            // Default sort column for the first DataQuerys call; set after the other setup steps.
            this.sortColumnName = "TD";
        }

        private void SetColor()
        {
            this.lbFundsInfo.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbFundsInfo.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 标签头隐藏方法
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            // Only the label is affected; the grid keeps its visibility.
            this.lbFundsInfo.Visible = isShow;
        }

        public override void FillData(object o)
        {
            this.dgvSaleFundsInfoReport.EnableBtn();
            // The as cast turns a null or wrongly typed object into a null response, which
            // produces an empty table and an empty bound view instead of an exception.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleIssuefundsinfoReportQueryResponseVO resp = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.SaleIssuefundsinfoReportQueryResponseVO;
            this.dataSet = GetIssueFundsInfoDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dv = new DataView(this.dataSet.Tables[0]);
                // Pager total and totals row both come from resp.Result.TotalCount and the server
                // totals, not from the rows on this page; with no data rows they are skipped.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    this.dgvSaleFundsInfoReport.TotalCount = resp.Result.TotalCount;
                    this.AddTotalRow(dv, "TradeDate", resp.Result);
                }
                
                // Bound after the totals row is appended, so that row is part of what the grid
                // shows.
                this.dgvSaleFundsInfoReport.DataSource = dv;
                this.SetControlStyle(this.lbFundsInfo, this.dgvSaleFundsInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds the table with CreateDataTable and then fills one row per result item, writing
        /// each field only when the table has that column. An exception during the loop is
        /// swallowed and the rows added so far are returned, so the caller always receives a
        /// DataSet with one table.
        /// </summary>
        private DataSet GetIssueFundsInfoDataSet(SaleIssuefundsinfoReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dtable = new DataTable("SaleFunds");
                this.CreateDataTable(dtable);
                dataSet.Tables.Add(dtable);

                // A null response, null list or empty list returns the table with its columns and
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleIssuefundsinfoReportQueryList == null || resp.ResultList.SaleIssuefundsinfoReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<SaleIssuefundsinfoReportQueryResultCollectionVO> list = resp.ResultList.SaleIssuefundsinfoReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    SaleIssuefundsinfoReportQueryResultCollectionVO vo = list[i];
                    DataRow row = dtable.NewRow();

                    if (dtable.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = vo.TradeDate;
                    }
                    if (dtable.Columns.Contains("OrderFreezeFund"))
                    {
                        row["OrderFreezeFund"] = vo.OrderFreezeFund;
                    }
                    // Columns prefixed with Sale read the value object's property without the
                    // prefix, e.g. SaleSubscribeFreezePayment from SubscribeFreezePayment; the
                    // totals row follows the same pairing with a Total prefix.
                    if (dtable.Columns.Contains("SaleSubscribeFreezePayment"))
                    {
                        row["SaleSubscribeFreezePayment"] = vo.SubscribeFreezePayment;
                    }
                    if (dtable.Columns.Contains("SaleSubscribeFreezeFee"))
                    {
                        row["SaleSubscribeFreezeFee"] = vo.SubscribeFreezeFee;
                    }
                    if (dtable.Columns.Contains("SaleAdditionalIssueFreezePayment"))
                    {
                        row["SaleAdditionalIssueFreezePayment"] = vo.AdditionalIssueFreezePayment;
                    }
                    if (dtable.Columns.Contains("SaleAdditionalIssueFreezeFee"))
                    {
                        row["SaleAdditionalIssueFreezeFee"] = vo.AdditionalIssueFreezeFee;
                    }
                    if (dtable.Columns.Contains("SettlementFreezeFee"))
                    {
                        row["SettlementFreezeFee"] = vo.SettlementFreezeFee;
                    }
                    if (dtable.Columns.Contains("SaleSettlementFreezeHoldFee"))
                    {
                        row["SaleSettlementFreezeHoldFee"] = vo.SettlementFreezeHoldFee;
                    }
                    if (dtable.Columns.Contains("SellPaymentDay"))
                    {
                        row["SellPaymentDay"] = vo.SellPaymentDay;
                    }
                    if (dtable.Columns.Contains("BuyPaymentDay"))
                    {
                        row["BuyPaymentDay"] = vo.BuyPaymentDay;
                    }
                    
                    if (dtable.Columns.Contains("AddedValueTax"))
                    {
                        row["AddedValueTax"] = vo.AddedValueTax;
                    }
                    if (dtable.Columns.Contains("TransactionFeeDay"))
                    {
                        row["TransactionFeeDay"] = vo.TransactionFeeDay;
                    }
                    if (dtable.Columns.Contains("SaleSubscribePaymentDay"))
                    {
                        row["SaleSubscribePaymentDay"] = vo.SubscribePaymentDay;
                    }
                    if (dtable.Columns.Contains("SaleSubscribeFeeDay"))
                    {
                        row["SaleSubscribeFeeDay"] = vo.SubscribeFeeDay;
                    }
                    if (dtable.Columns.Contains("SaleAdditionalPaymentDay"))
                    {
                        row["SaleAdditionalPaymentDay"] = vo.AdditionalPaymentDay;
                    }
                    if (dtable.Columns.Contains("SaleAdditionalFeetDay"))
                    {
                        row["SaleAdditionalFeetDay"] = vo.AdditionalFeetDay;
                    }
                    if (dtable.Columns.Contains("SettlementFeeDay"))
                    {
                        row["SettlementFeeDay"] = vo.SettlementFeeDay;
                    }
                    if (dtable.Columns.Contains("SaleHoldFeeDay"))
                    {
                        row["SaleHoldFeeDay"] = vo.HoldFeeDay;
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
        /// Runs the base totals logic, then appends one row with DataView.AddNew holding the server
        /// totals. The writes do not check Contains, so every named column must exist in the table
        /// or the indexer throws.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, SaleIssuefundsinfoReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView newRow = dataView.AddNew();
                // TradeDate carries the record count as text, e.g. TotalCount 7 gives "共7条".
                newRow["TradeDate"] = string.Format("共{0}条", result.TotalCount);
                newRow["AddedValueTax"] = result.TotalAddedValueTax;
                newRow["SaleAdditionalFeetDay"] = result.TotalAdditionalFeetDay;
                newRow["SaleAdditionalIssueFreezeFee"] = result.TotalAdditionalIssueFreezeFee;
                newRow["SaleAdditionalIssueFreezePayment"] = result.TotalAdditionalIssueFreezePayment;
                newRow["SaleAdditionalPaymentDay"] = result.TotalAdditionalPaymentDay;
                newRow["BuyPaymentDay"] = result.TotalBuyPaymentDay;
                newRow["SaleHoldFeeDay"] = result.TotalHoldFeeDay;
                newRow["OrderFreezeFund"] = result.TotalOrderFreezeFund;
                newRow["SellPaymentDay"] = result.TotalSellPaymentDay;
                newRow["SettlementFeeDay"] = result.TotalSettlementFeeDay;
                newRow["SettlementFreezeFee"] = result.TotalSettlementFreezeFee;
                newRow["SaleSettlementFreezeHoldFee"] = result.TotalSettlementFreezeHoldFee;
                newRow["SaleSubscribeFeeDay"] = result.TotalSubscribeFeeDay;
                newRow["SaleSubscribeFreezeFee"] = result.TotalSubscribeFreezeFee;
                newRow["SaleSubscribeFreezePayment"] = result.TotalSubscribeFreezePayment;
                newRow["SaleSubscribePaymentDay"] = result.TotalSubscribePaymentDay;
                newRow["TransactionFeeDay"] = result.TotalTransactionFeeDay;
            }
        }

        #region SubReportsAbstract 成员
        /// <summary>
        /// 公共数据查询方法
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the current sort column and direction; the response is expected back through
            // FillData.
            this.reportForm.dataQuery.SaleIssueFundsInfoReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// PageNum is the page size (10 from the designer) and Curpage the page index cast to int.
        /// </summary>
        private SaleIssuefundsinfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleIssuefundsinfoReportConditionVO conditions = new SaleIssuefundsinfoReportConditionVO();
            conditions.StartDate = CommonConditionVO.dtpStart;
            conditions.EndDate = CommonConditionVO.dtpEnd;
            conditions.PageNum = this.dgvSaleFundsInfoReport.NumPerPage;
            conditions.Curpage = (int)this.dgvSaleFundsInfoReport.PageIndex;
            conditions.SortField = sortField;
            // Case-insensitive: "DESC" or "desc" gives 1, any other text such as "asc" gives 0; a
            // null sortDirect throws NullReferenceException.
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

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starting at page 1 keeps a new search from opening on a page left over from earlier
            // results.
            this.dgvSaleFundsInfoReport.PageIndex = 1;
            this.DataQuerys();
        }
        #endregion

        /// <summary>
        /// 标签头双击时隐藏控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvSaleFundsInfoReport.Visible)
            {
                // The height is stored before hiding the grid so the restore branch can bring it
                // back; the control shrinks to the label's height.
                this.tempHeight = this.Height;
                this.dgvSaleFundsInfoReport.Visible = false;
                this.Height = this.lbFundsInfo.Height;
            }
            else
            {
                this.dgvSaleFundsInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container, which owns the context menu, is disposed only on an explicit dispose;
            // the base class then releases the control itself.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要 
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSaleFundsInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleFundsInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbFundsInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvSaleFundsInfoReport
            // 
            this.dgvSaleFundsInfoReport.AutoSize = true;
            this.dgvSaleFundsInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleFundsInfoReport.ContextMenuStrip = this.cmsSaleFundsInfoReport;
            this.dgvSaleFundsInfoReport.DataSource = null;
            this.dgvSaleFundsInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleFundsInfoReport.EnablePerPage = false;
            this.dgvSaleFundsInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleFundsInfoReport.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.dgvSaleFundsInfoReport.Name = "dgvSaleFundsInfoReport";
            this.dgvSaleFundsInfoReport.NumPerPage = 10;
            this.dgvSaleFundsInfoReport.Size = new System.Drawing.Size(878, 388);
            this.dgvSaleFundsInfoReport.TabIndex = 1;
            // 
            // cmsSaleFundsInfoReport
            // 
            this.cmsSaleFundsInfoReport.Name = "cmsFirmInfo";
            this.cmsSaleFundsInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbFundsInfo
            // 
            this.lbFundsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFundsInfo.Location = new System.Drawing.Point(0, 1);
            this.lbFundsInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFundsInfo.Name = "lbFundsInfo";
            this.lbFundsInfo.Size = new System.Drawing.Size(878, 28);
            this.lbFundsInfo.TabIndex = 1;
            this.lbFundsInfo.Text = "资金状况(直供系统)";
            this.lbFundsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFundsInfo.DoubleClick += new System.EventHandler(this.lbFundsInfo_DoubleClick);
            // 
            // SaleFundsInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleFundsInfoReport);
            this.Controls.Add(this.lbFundsInfo);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "SaleFundsInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(878, 417);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
