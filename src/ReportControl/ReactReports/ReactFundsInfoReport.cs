/*
 * Shows one page of fund-status records in a paged grid under a title label, followed by a totals
 * row. DataQuerys builds a condition from the shared date range, the grid's page size and page
 * index, and the current sort, then sends it through the report form's query object. FillData
 * later receives the response and converts its list into a DataTable whose columns come from the
 * column configuration loaded in the constructor. It then appends a totals row taken from the
 * response's summary values and binds the view to the grid. Double-clicking the label collapses or
 * restores the grid, keeping the earlier height in the inherited tempHeight field.
 */
namespace ReportSystem.ReportControl.ReactReports
{
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using ReportProtocol.Zenvovel.VO.ReportResponseVO;
    using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
    using ReportProtocol.Zenvovel.VO.ReportResultVO;
    using ReportService.VO;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.VO;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class ReactFundsInfoReport : SubReportsAbstract
    {
        private IContainer components;
        /// <summary>
        /// Paged grid wrapper; the base class gets both it and its inner dgvDefine grid, so
        /// sorting, styling and context-menu logic act on this control.
        /// </summary>
        private MyDataGridViewPage dgvReactFundsInfoReport;
        private ContextMenuStrip cmsReactFundsInfoReport;
        private Label lbReactFundsInfo;

        /// <summary>
        /// InitializeComponent must run first so the grid and menu exist before their references
        /// are handed to the base class and configured.
        /// </summary>
        public ReactFundsInfoReport()
        {
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvReactFundsInfoReport, this);
            base.currentDgvPage = this.dgvReactFundsInfoReport;
            base.currentDgv = this.dgvReactFundsInfoReport.dgvDefine;
            base.nodeName = "ReactFundsInfoReport";
            // A user whose IdentityType is "0" gets the column set from ReactFundsInfoReport.ini;
            // any other value loads ReactFundsInfoReportMemble.ini instead, so the two user kinds
            // can see different columns.
            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType == "0")
            {
                base.InitColumnInfo("ReactFundsInfoReport.ini", "ReactFundsInfoReport");
            }
            else
            {
                base.InitColumnInfo("ReactFundsInfoReportMemble.ini", "ReactFundsInfoReport");
            }
            base.InitContextMenuStrip(this.cmsReactFundsInfoReport);
            base.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// The base version runs first; then, only when the view already holds data rows, one more
        /// row is appended whose cells come from the response's precomputed totals rather than
        /// being summed here. TradeDate gets the totalize caption and IintCapital the record count,
        /// so a RecordCount of 25 shows "共25条". Several keys map to differently named totals, e.g.
        /// BuyBackPL takes TotalRealTimeOpenFloatingDeficit.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, ReactFundsInfoReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView view = dataView.AddNew();
                view["TradeDate"] = ResourceFields.Totalize;
                view["IintCapital"] = string.Format("共{0}条", result.RecordCount);
                view["InOutFund"] = result.TotalInOutFund;
                view["BuyBackPL"] = result.TotalRealTimeOpenFloatingDeficit;
                view["ContractPL"] = result.TotalHoldNetPL;
                view["ProfitLoss"] = result.TotalPL;
                view["OccupMargin"] = result.TotalTradeMargin;
                view["TradeFee"] = result.TotalTradeFee;
                view["DeliveryFees"] = result.TotalDelayFee;
                view["OrderFreezeFund"] = result.TotalOrderFreezeFund;
                view["RealTimeTakeBackMoney"] = result.TotalRealTimeTakeBackMoney;
                view["DeliveryAdvance"] = result.TotalRealTimeSettlementDeposit;
                view["SettlementPayment"] = result.TotalSettlementPayment;
                view["RealTimeSettlementFee"] = result.TotalSettlementFee;
                view["SettlementDedit"] = result.TotalSettlementDedit;
                view["SettlementTaxMoney"] = result.TotalSettlementTaxMoney;
                view["CutPip"] = result.TotalCutPip;
            }
        }

        /// <summary>
        /// Returns a set holding one table named ReactFunds whose columns are created by the base
        /// class from the loaded column configuration. A null response, null list or empty list
        /// gives that table with no rows. Any exception is caught and the set is returned as built
        /// so far.
        /// </summary>
        private DataSet GetQuoteFundsInfoDataSet(ReactFundsInfoReportQueryResponseVO resp)
        {
            DataSet set = new DataSet();
            try
            {
                DataTable table = new DataTable("ReactFunds");
                base.CreateDataTable(table);
                set.Tables.Add(table);
                if (((resp != null) && (resp.ResultList != null)) && ((resp.ResultList.ReactFundsInfoReportQueryList != null) && (resp.ResultList.ReactFundsInfoReportQueryList.Count > 0)))
                {
                    List<ReactFundsInfoReportQueryResultCollectionVO> list = resp.ResultList.ReactFundsInfoReportQueryList;
                    for (int i = 0; i < list.Count; i++)
                    {
                        ReactFundsInfoReportQueryResultCollectionVO vo = list[i];
                        DataRow row = table.NewRow();
                        // Each cell is written only when the configuration produced that column,
                        // so a column left out of the ini file is skipped instead of throwing.
                        if (table.Columns.Contains("TradeDate"))
                        {
                            row["TradeDate"] = vo.TradeDate;
                        }
                        if (table.Columns.Contains("IintCapital"))
                        {
                            row["IintCapital"] = vo.IintCapital;
                        }
                        if (table.Columns.Contains("RealFund"))
                        {
                            row["RealFund"] = vo.RealFund;
                        }
                        if (table.Columns.Contains("InOutFund"))
                        {
                            row["InOutFund"] = vo.InOutFund;
                        }
                        if (table.Columns.Contains("BuyBackPL"))
                        {
                            // Grid keys do not always match property names: BuyBackPL takes
                            // RealTimeOpen, ContractPL takes HoldNetPL, OccupMargin takes
                            // TradeMargin. Renaming one side means updating this mapping and
                            // AddTotalRow together.
                            row["BuyBackPL"] = vo.RealTimeOpen;
                        }
                        if (table.Columns.Contains("ContractPL"))
                        {
                            row["ContractPL"] = vo.HoldNetPL;
                        }
                        if (table.Columns.Contains("ProfitLoss"))
                        {
                            row["ProfitLoss"] = vo.ProfitLoss;
                        }
                        if (table.Columns.Contains("OccupMargin"))
                        {
                            row["OccupMargin"] = vo.TradeMargin;
                        }
                        if (table.Columns.Contains("TradeFee"))
                        {
                            row["TradeFee"] = vo.TradeFee;
                        }
                        if (table.Columns.Contains("DeliveryFees"))
                        {
                            row["DeliveryFees"] = vo.DelayFee;
                        }
                        if (table.Columns.Contains("OrderFreezeFund"))
                        {
                            row["OrderFreezeFund"] = vo.OrderFreezeFund;
                        }
                        if (table.Columns.Contains("RealTimeTakeBackMoney"))
                        {
                            row["RealTimeTakeBackMoney"] = vo.RealTimeTakeBackMoney;
                        }
                        if (table.Columns.Contains("DeliveryAdvance"))
                        {
                            row["DeliveryAdvance"] = vo.RealTimeSettlementDeposit;
                        }
                        if (table.Columns.Contains("SettlementPayment"))
                        {
                            row["SettlementPayment"] = vo.SettlementPayment;
                        }
                        if (table.Columns.Contains("RealTimeSettlementFee"))
                        {
                            row["RealTimeSettlementFee"] = vo.RealTimeSettlementFee;
                        }
                        if (table.Columns.Contains("SettlementDedit"))
                        {
                            row["SettlementDedit"] = vo.SettlementDedit;
                        }
                        if (table.Columns.Contains("SettlementTaxMoney"))
                        {
                            row["SettlementTaxMoney"] = vo.SettlementTaxMoney;
                        }
                        if (table.Columns.Contains("CutPip"))
                        {
                            row["CutPip"] = vo.CutPip;
                        }
                        if (table.Columns.Contains("CurrentCapital"))
                        {
                            row["CurrentCapital"] = vo.CurrentCapital;
                        }
                        if (table.Columns.Contains("RiskRate"))
                        {
                            // The value is concatenated with "%", so a RiskRate of 12.5 is stored
                            // as the string "12.5%".
                            row["RiskRate"] = vo.RiskRate + "%";
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {
            }
            return set;
        }

        /// <summary>
        /// Receives the query response as object; if it is not the fund response type, mvo is null,
        /// the table has no rows and no totals row is added.
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvReactFundsInfoReport.EnableBtn();
            ReactFundsInfoReportQueryResponseVO mvo = o as ReactFundsInfoReportQueryResponseVO;
            base.dataSet = this.GetQuoteFundsInfoDataSet(mvo);
            if (base.dataSet != null)
            {
                base.Visible = true;
                DataView dataView = new DataView(base.dataSet.Tables[0]);
                // The totals row is added only when data rows exist and the response cast
                // succeeded, so an empty result binds an empty grid with no summary line.
                if (((dataView != null) && (dataView.Count > 0)) && (mvo != null))
                {
                    // TotalCount takes the server's full record count, not the rows on this page,
                    // so the pager can work out how many pages exist.
                    this.dgvReactFundsInfoReport.TotalCount = mvo.Result.RecordCount;
                    this.AddTotalRow(dataView, "TradeDate", mvo.Result);
                }
                this.dgvReactFundsInfoReport.DataSource = dataView;
                // Called after the new view is bound, passing the grid's ControlHeight at that
                // point.
                base.SetControlStyle(this.lbReactFundsInfo, this.dgvReactFundsInfoReport.ControlHeight);
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsReactFundsInfoReport = new ContextMenuStrip(this.components);
            this.dgvReactFundsInfoReport = new MyDataGridViewPage();
            this.lbReactFundsInfo = new Label();
            base.SuspendLayout();
            this.cmsReactFundsInfoReport.Name = "cmsTradeFund";
            this.cmsReactFundsInfoReport.Size = new System.Drawing.Size(61, 4);
            this.dgvReactFundsInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvReactFundsInfoReport.ContextMenuStrip = this.cmsReactFundsInfoReport;
            this.dgvReactFundsInfoReport.DataSource = null;
            this.dgvReactFundsInfoReport.Dock = DockStyle.Fill;
            this.dgvReactFundsInfoReport.EnablePerPage = false;
            this.dgvReactFundsInfoReport.HasTotalRow = false;
            this.dgvReactFundsInfoReport.IsShowTotalRow = false;
            this.dgvReactFundsInfoReport.Location = new System.Drawing.Point(0, 0x15);
            this.dgvReactFundsInfoReport.Name = "dgvReactFundsInfoReport";
            this.dgvReactFundsInfoReport.NumPerPage = 10;
            this.dgvReactFundsInfoReport.Size = new System.Drawing.Size(0x2bf, 300);
            this.dgvReactFundsInfoReport.TabIndex = 1;
            this.lbReactFundsInfo.Dock = DockStyle.Top;
            this.lbReactFundsInfo.Location = new System.Drawing.Point(0, 1);
            this.lbReactFundsInfo.Name = "lbReactFundsInfo";
            this.lbReactFundsInfo.Size = new System.Drawing.Size(0x2bf, 20);
            this.lbReactFundsInfo.TabIndex = 2;
            this.lbReactFundsInfo.Text = "资金状况(现货应价系统)";
            this.lbReactFundsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReactFundsInfo.DoubleClick += new EventHandler(this.lbQuoteFundsInfo_DoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.dgvReactFundsInfoReport);
            base.Controls.Add(this.lbReactFundsInfo);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "ReactFundsInfoReport";
            base.Padding = new Padding(0, 1, 0, 0);
            base.Size = new System.Drawing.Size(0x2bf, 0x141);
            base.ResumeLayout(false);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page so a fresh query does not reuse a later page index from an
            // earlier result.
            this.dgvReactFundsInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbQuoteFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvReactFundsInfoReport.Visible)
            {
                // The current height is saved before collapsing; the else branch restores it, so
                // the two branches must stay in this order of save then shrink.
                base.tempHeight = base.Height;
                this.dgvReactFundsInfoReport.Visible = false;
                base.Height = this.lbReactFundsInfo.Height;
            }
            else
            {
                this.dgvReactFundsInfoReport.Visible = true;
                base.Height = base.tempHeight;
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

        internal override void SetLabelVisible(bool isShow)
        {
            // Lets the host hide or show the title label without touching the grid.
            this.lbReactFundsInfo.Visible = isShow;
        }

        private void SetColor()
        {
            this.lbReactFundsInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbReactFundsInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Packs the shared start and end dates, page size, current page and sort field into a
        /// condition. The direction string is compared case-insensitively: "DESC" or "desc" gives
        /// SortDirect 1, and any other value, such as "asc", gives 0.
        /// </summary>
        private ReactFundsInfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReactFundsInfoReportConditionVO vo = new ReactFundsInfoReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = this.dgvReactFundsInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvReactFundsInfoReport.PageIndex;
            vo.SortField = sortField;
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
                return vo;
            }
            vo.SortDirect = 0;
            return vo;
        }

        protected override void DataQuerys()
        {
            // Uses the inherited sort column and direction, so a header click that changes them is
            // reflected in the next query.
            base.reportForm.dataQuery.ReactFundsInfoReportQuery(this.SetCondition(base.sortColumnName, base.defaultSort));
        }
    }
}
