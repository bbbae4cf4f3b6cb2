/*
 * Shows one page of react trade detail records in a paging grid under a title label. DataQuerys
 * sends a paged, sorted condition for the shared date range through the form's query object, and
 * FillData turns a ReactTradeReportQueryResponseVO into a one-table DataSet through
 * GetQuoteTradeDetailDataSet, adds a totals row and binds the view. The column layout always comes
 * from one file, and FillData catches and ignores any exception. Double-clicking the title
 * collapses or restores the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ReportProtocol.Zenvovel.VO.ReportCriteriaVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.ReactReports
{
    /// <summary>
    /// The dataSet, tempHeight, sortColumnName, defaultSort and reportForm members used here are
    /// declared outside this class and come from its base.
    /// </summary>
    public class ReactTradeDetailInfoReport : SubReportsAbstract
    {
        #region 构造函数

        public ReactTradeDetailInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvReactTradeDetailInfoReport, this);

            // The grid page and its inner grid are stored in the shared fields before the column
            // layout and the context menu are set up.
            this.currentDgvPage = dgvReactTradeDetailInfoReport;
            this.currentDgv = dgvReactTradeDetailInfoReport.dgvDefine;
            nodeName = "ReactTradeDetailInfoReport";
            // Every user gets this one column layout; there is no identity check here.
            InitColumnInfo("ReactTradeDetailInfoReport.ini", "ReactTradeDetailInfoReport");
            InitContextMenuStrip(this.cmsReactTradeDetailInfoReport);

            this.ColumnTitleClick();
            SetColor();
        }

        #endregion

        #region 重绘界面
        private void SetColor()
        {
            this.lbReactTradeDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbReactTradeDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        #endregion

        #region 隐藏label栏
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbReactTradeDetail.Visible = isShow;
        }
        #endregion

        #region 填充数据

        public override void FillData(object o)
        {
            // Any exception while filling is caught and ignored, so the grid keeps whatever state
            // it had reached and no error is shown.
            try
            {
                this.dgvReactTradeDetailInfoReport.EnableBtn();
                // A null or differently typed o gives a null resp, which yields a table with
                // columns but no rows, bound as an empty view.
                ReactTradeReportQueryResponseVO resp = o as ReactTradeReportQueryResponseVO;

                this.dataSet = GetQuoteTradeDetailDataSet(resp);
                if (this.dataSet != null)
                {
                    this.Visible = true;
                    DataView dataView = new DataView(dataSet.Tables[0]);
                    if (dataView != null && dataView.Count > 0 && resp != null)
                    {
                        // TotalCount is the server's RecordCount for all matching trades, not this
                        // page's row count; e.g. 52 trades at 10 per page still give 52.
                        this.dgvReactTradeDetailInfoReport.TotalCount = (int)resp.Result.RecordCount;
                        AddTotalRow(dataView, "CommodityID", resp.Result);
                    }
                    this.dgvReactTradeDetailInfoReport.DataSource = dataView;
                    SetControlStyle(lbReactTradeDetail, this.dgvReactTradeDetailInfoReport.ControlHeight);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 成交明细dataset
        /// </summary>
        private DataSet GetQuoteTradeDetailDataSet(ReactTradeReportQueryResponseVO resp)
        {
            // Created before the try so a DataSet always comes back; on an exception, rows already
            // added stay, and the failing row and later ones are dropped.
            DataSet dtSet = new DataSet();
            try
            {
                DataTable dtQuoteTrade = new DataTable("QuoteTradeDetail");
                // Each field below is written only when CreateDataTable put a column of that name
                // in the table, so fields outside the column layout are skipped.
                CreateDataTable(dtQuoteTrade);
                dtSet.Tables.Add(dtQuoteTrade);

                if (resp != null && resp.ResultList != null && resp.ResultList.ReactTradeReportQueryList != null && resp.ResultList.ReactTradeReportQueryList.Count > 0)
                {
                    List<ReactTradeReportQueryResultCollectionVO> resultList = resp.ResultList.ReactTradeReportQueryList;

                    for (int i = 0; i < resultList.Count; i++)
                    {
                        ReactTradeReportQueryResultCollectionVO vo = resultList[i];
                        DataRow row = dtQuoteTrade.NewRow();

                        if (dtQuoteTrade.Columns.Contains("TradeDate"))
                            row["TradeDate"] = vo.TradeDate;

                        if (dtQuoteTrade.Columns.Contains("TransactionNumber"))
                            row["TransactionNumber"] = vo.TransactionNumber;

                        if (dtQuoteTrade.Columns.Contains("OrderNumber"))
                            row["OrderNumber"] = vo.OrderNumber;

                        // Several columns take a differently named property: Contract holds
                        // PositionsNumber, DBFlatType OpenFlatType, BuyBackPL RingOutProfitLoss,
                        // DelistTime OpenPositionTime, DelistPrice OpenPositionPrice and
                        // ContractPrice PositionPrice.
                        if (dtQuoteTrade.Columns.Contains("Contract"))
                            row["Contract"] = vo.PositionsNumber;

                        if (dtQuoteTrade.Columns.Contains("TransactionTime"))
                            row["TransactionTime"] = vo.TransactionTime;

                        if (dtQuoteTrade.Columns.Contains("CommodityID"))
                            row["CommodityID"] = vo.CommodityID;

                        if (dtQuoteTrade.Columns.Contains("CommodityName"))
                            row["CommodityName"] = vo.CommodityName;

                        // Coded fields are stored as display text looked up in ResourceFields, not
                        // as raw codes.
                        if (dtQuoteTrade.Columns.Contains("BuySell"))
                            row["BuySell"] = ResourceFields.BuySell[vo.BuySell];

                        if (dtQuoteTrade.Columns.Contains("DBFlatType"))
                            row["DBFlatType"] = ResourceFields.DelistBuyBack[vo.OpenFlatType];


                        if (dtQuoteTrade.Columns.Contains("QutoTransactionPrice"))
                            row["QutoTransactionPrice"] = vo.TransactionPrice;

                        if (dtQuoteTrade.Columns.Contains("TransactionQuantity"))
                            row["TransactionQuantity"] = vo.TransactionQuantity;

                        if (dtQuoteTrade.Columns.Contains("TransactionMoney"))
                            row["TransactionMoney"] = vo.TransactionMoney;

                        if (dtQuoteTrade.Columns.Contains("BuyBackPL"))
                            row["BuyBackPL"] = vo.RingOutProfitLoss;

                        if (dtQuoteTrade.Columns.Contains("DelistTime"))
                            row["DelistTime"] = vo.OpenPositionTime;

                        if (dtQuoteTrade.Columns.Contains("Factorage"))
                            row["Factorage"] = vo.Factorage;

                        if (dtQuoteTrade.Columns.Contains("MemberAddFactorage"))
                            row["MemberAddFactorage"] = vo.MemberAddFactorage;

                        // TransactionType and OperateTypes are both indexed by vo.TransactionType,
                        // so one code fills two text columns through two different lookups.
                        if (dtQuoteTrade.Columns.Contains("TransactionType"))
                            row["TransactionType"] = ResourceFields.TransactionTypes[vo.TransactionType];

                        if (dtQuoteTrade.Columns.Contains("OperateTypes"))
                            row["OperateTypes"] = ResourceFields.OperateTypes[vo.TransactionType];

                        if (dtQuoteTrade.Columns.Contains("DelistPrice"))
                            row["DelistPrice"] = vo.OpenPositionPrice;

                        if (dtQuoteTrade.Columns.Contains("ContractPrice"))
                            row["ContractPrice"] = vo.PositionPrice;

                        // The row joins the table only here, after every column has been set.
                        dtQuoteTrade.Rows.Add(row);
                    }
                }
                return dtSet;
            }
            catch (Exception)
            {
                return dtSet;
            }
        }
        #endregion

        #region 加入合计行
        //加入合计行
        private void AddTotalRow(DataView dataView, string columnName, ReactTradeReportQueryResultVO result)
        {
            // The base handling runs first, then this report appends its own totals row.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // Totals come from the response summary, not from summing visible rows; e.g.
                // RecordCount 52 makes CommodityName read "共52条". Only Factorage and
                // MemberAddFactorage get totals; the other columns of this row stay empty.
                DataRowView row = dataView.AddNew();
                row[columnName] = ResourceFields.Totalize;
                row["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                row["Factorage"] = result.TotalFactorage;
                row["MemberAddFactorage"] = result.MemberAddTotalFactorage;
            }
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 成交明细数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Only sends the request; nothing is returned and FillData is not called from here.
            this.reportForm.dataQuery.ReactTradeDetailReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 成交明细查询准备
        /// </summary>
        /// <returns></returns>
        private ReportService.VO.ReactTradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // The dates come from static CommonConditionVO fields shared across reports, while
            // page size and index come from this grid.
            ReportService.VO.ReactTradeReportConditionVO condition = new ReportService.VO.ReactTradeReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvReactTradeDetailInfoReport.NumPerPage;
            condition.Curpage = (int)dgvReactTradeDetailInfoReport.PageIndex;
            condition.SortField = sortField;

            // The comparison ignores case: "desc" or "DESC" gives 1, any other text gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
                condition.SortDirect = 1;
            else
                condition.SortDirect = 0;

            return condition;
        }
        #endregion

        #region 控件事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a new search does not request a page left over from
            // earlier paging.
            this.dgvReactTradeDetailInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbQuoteTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the current height in tempHeight before shrinking to the label's
            // height; expanding restores it, so the two branches rely on alternating.
            if (this.dgvReactTradeDetailInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvReactTradeDetailInfoReport.Visible = false;
                this.Height = this.lbReactTradeDetail.Height;
            }
            else
            {
                this.dgvReactTradeDetailInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }
        #endregion

        #region 组件自动生成代码
        protected override void Dispose(bool disposing)
        {
            // The context menu strip was created with components as its container, so disposing
            // components disposes the menu as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvReactTradeDetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsReactTradeDetailInfoReport;
        private System.Windows.Forms.Label lbReactTradeDetail;


        /// <summary>
        /// Docks the label at the top with the grid filling the rest, gives the grid the context
        /// menu, and wires the label's double-click to the collapse handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsReactTradeDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvReactTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbReactTradeDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsReactTradeDetailInfoReport
            // 
            this.cmsReactTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsReactTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvReactTradeDetailInfoReport
            // 
            this.dgvReactTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvReactTradeDetailInfoReport.ContextMenuStrip = this.cmsReactTradeDetailInfoReport;
            this.dgvReactTradeDetailInfoReport.DataSource = null;
            this.dgvReactTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReactTradeDetailInfoReport.EnablePerPage = false;
            this.dgvReactTradeDetailInfoReport.HasTotalRow = false;
            this.dgvReactTradeDetailInfoReport.IsShowTotalRow = false;
            this.dgvReactTradeDetailInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvReactTradeDetailInfoReport.Name = "dgvReactTradeDetailInfoReport";
            this.dgvReactTradeDetailInfoReport.NumPerPage = 10;
            this.dgvReactTradeDetailInfoReport.Size = new System.Drawing.Size(831, 352);
            this.dgvReactTradeDetailInfoReport.TabIndex = 1;
            // 
            // lbReactTradeDetail
            // 
            this.lbReactTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReactTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbReactTradeDetail.Name = "lbReactTradeDetail";
            this.lbReactTradeDetail.Size = new System.Drawing.Size(831, 20);
            this.lbReactTradeDetail.TabIndex = 2;
            this.lbReactTradeDetail.Text = "成交明细(现货应价系统)";
            this.lbReactTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReactTradeDetail.DoubleClick += new System.EventHandler(this.lbQuoteTradeDetail_DoubleClick);
            // 
            // ReactTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvReactTradeDetailInfoReport);
            this.Controls.Add(this.lbReactTradeDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReactTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(831, 373);
            this.ResumeLayout(false);
        }


        #endregion
        #endregion
    }
}
