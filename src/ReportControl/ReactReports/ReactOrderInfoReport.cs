/*
 * Shows one page of react order records in a paging grid under a title label. DataQuerys builds a
 * condition from the shared date range, the grid's page size and index and the current sort, and
 * passes it to the form's query object. FillData takes a ReactOrderReportQueryResponseVO, turns
 * its list into a one-table DataSet through GetQuoteOrderReportDataSet, appends a totals row from
 * the response summary and binds the view. The constructor runs InitializeComponent before
 * anything else, since every later step uses the controls it creates. Double-clicking the title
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
    public class ReactOrderInfoReport : SubReportsAbstract
    {
        #region 构造函数

        public ReactOrderInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvReactOrderInfoReport, this);

            //应价委托明细
            this.currentDgvPage = dgvReactOrderInfoReport;
            // The grid page and its inner grid are stored in the shared fields before the column
            // layout and the context menu are set up.
            this.currentDgv = dgvReactOrderInfoReport.dgvDefine;
            nodeName = "ReactOrderInfoReport";
            // When the current user's identity type is "0" the column layout comes from
            // ReactOrderInfoReport.ini, otherwise from ReactOrderInfoReportMemble.ini; the second
            // argument is the same in both calls, so only the file differs.
            if (CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType == "0")
                InitColumnInfo("ReactOrderInfoReport.ini", "ReactOrderInfoReport");
            else InitColumnInfo("ReactOrderInfoReportMemble.ini", "ReactOrderInfoReport");
            InitContextMenuStrip(this.cmsReactOrderInfoReport);

            this.ColumnTitleClick();
            SetColor();
        }

        #endregion

        #region 重绘界面
        private void  SetColor()
        {
            this.lbReactOrderInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbReactOrderInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        #endregion

        #region 隐藏label栏
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbReactOrderInfo.Visible = isShow;
        }
        #endregion

        #region 填充数据
        //填充数据
        public override void FillData(object o)
        {
            // The paging buttons are re-enabled first, even for an empty response; o is cast with
            // as, so a null or differently typed object gives a null resp and later an empty
            // table.
            this.dgvReactOrderInfoReport.EnableBtn();
            ReactOrderReportQueryResponseVO resp = o as ReactOrderReportQueryResponseVO;

            // GetQuoteOrderReportDataSet always returns a DataSet instance, so this branch runs
            // for an empty response too and the grid is bound to an empty view.
            this.dataSet = GetQuoteOrderReportDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The totals row and TotalCount are set only when at least one data row exists.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount is the server's RecordCount for the whole query, not the rows on
                    // this page; e.g. 37 matching records shown 10 per page still give 37.
                    this.dgvReactOrderInfoReport.TotalCount = (int)resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                this.dgvReactOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbReactOrderInfo, this.dgvReactOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 委托明细dataset
        /// </summary>
        private DataSet GetQuoteOrderReportDataSet(ReactOrderReportQueryResponseVO resp)
        {
            // The set is created before the try so one is returned even if building fails part
            // way; rows added before the failure stay, and the failing row and all later ones are
            // dropped.
            DataSet dtSet = new DataSet();
            try
            {
                DataTable dtQuoteOrder = new DataTable("QuoteOrder");
                // CreateDataTable defines the columns; each field below is written only when the
                // table has a column of that name, so fields left out of the column layout are
                // skipped.
                CreateDataTable(dtQuoteOrder);
                dtSet.Tables.Add(dtQuoteOrder);

                if (resp != null && resp.ResultList != null && resp.ResultList.ReactOrderReportQueryList != null && resp.ResultList.ReactOrderReportQueryList.Count > 0)
                {
                    List<ReactOrderReportQueryResultCollectionVO> resultList = resp.ResultList.ReactOrderReportQueryList;
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        ReactOrderReportQueryResultCollectionVO vo = resultList[i];
                        DataRow row = dtQuoteOrder.NewRow();

                        if (dtQuoteOrder.Columns.Contains("TradeDate"))
                            row["TradeDate"] = vo.TradeDate;

                        if (dtQuoteOrder.Columns.Contains("DelistNO"))
                            row["DelistNO"] = vo.DelistNO;

                        if (dtQuoteOrder.Columns.Contains("CommodityID"))
                            row["CommodityID"] = vo.CommodityID;

                        if (dtQuoteOrder.Columns.Contains("CommodityName"))
                            row["CommodityName"] = vo.CommodityName;

                        if (dtQuoteOrder.Columns.Contains("BuySell"))
                            row["BuySell"] = ResourceFields.BuySell[vo.BuySell];

                        if (dtQuoteOrder.Columns.Contains("OrderType"))
                            row["OrderType"] = ResourceFields.DelistBuyBack[vo.OrderType];

                        if (dtQuoteOrder.Columns.Contains("OrderPriceType"))
                            row["OrderPriceType"] = ResourceFields.OrderType[vo.OrderPriceType];

                        if (dtQuoteOrder.Columns.Contains("State"))
                            row["State"] = ResourceFields.ReactOrderState[vo.State];

                        if (dtQuoteOrder.Columns.Contains("OrderPrice"))
                            row["OrderPrice"] = vo.OrderPrice;

                        if (dtQuoteOrder.Columns.Contains("OrderQuantity"))
                            row["OrderQuantity"] = vo.OrderQuantity;

                        if (dtQuoteOrder.Columns.Contains("OrderTime"))
                            row["OrderTime"] = vo.OrderTime;

                        // Some column names differ from the property they hold:
                        // QutoTransactionPrice takes TransactionPrice and FrozenContractMargin
                        // takes FrozenMargin.
                        if (dtQuoteOrder.Columns.Contains("QutoTransactionPrice"))
                            row["QutoTransactionPrice"] = vo.TransactionPrice;

                        if (dtQuoteOrder.Columns.Contains("TransactionQty"))
                            row["TransactionQty"] = vo.TransactionQty;

                        if (dtQuoteOrder.Columns.Contains("MarketPrice"))
                            row["MarketPrice"] = vo.MarketPrice;

                        if (dtQuoteOrder.Columns.Contains("OrderSpread"))
                            row["OrderSpread"] = vo.OrderSpread;

                        if (dtQuoteOrder.Columns.Contains("StopLoss"))
                            row["StopLoss"] = vo.StopLoss;

                        if (dtQuoteOrder.Columns.Contains("StopProfit"))
                            row["StopProfit"] = vo.StopProfit;

                        if (dtQuoteOrder.Columns.Contains("FrozenContractMargin"))
                            row["FrozenContractMargin"] = vo.FrozenMargin;

                        if (dtQuoteOrder.Columns.Contains("FrozenFee"))
                            row["FrozenFee"] = vo.FrozenFee;

                        if (dtQuoteOrder.Columns.Contains("FrozenAddedFee"))
                            row["FrozenAddedFee"] = vo.FrozenAddedFee;

                        if (dtQuoteOrder.Columns.Contains("RingOutWay"))
                            row["RingOutWay"] = ResourceFields.ReactCloseFlags[vo.RingOutWay];

                        if (dtQuoteOrder.Columns.Contains("ContractPositionNumber"))
                        {
                            // A zero AssignPositionNumber leaves the cell DBNull, so it shows
                            // blank rather than 0.
                            if (vo.AssignPositionNumber != 0)
                            {
                                row["ContractPositionNumber"] = vo.AssignPositionNumber;
                            }
                        }

                        if (dtQuoteOrder.Columns.Contains("StopLossProfitSign"))
                            row["StopLossProfitSign"] = ResourceFields.QuoteStopLossProfitFlag[vo.StopLossProfitSign];

                        if (dtQuoteOrder.Columns.Contains("RevokeTime"))
                            row["RevokeTime"] = vo.RevokeTime;

                        if (dtQuoteOrder.Columns.Contains("RevokeType"))
                            row["RevokeType"] = ResourceFields.QuoteRevokeType[vo.RevokeType];

                        if (dtQuoteOrder.Columns.Contains("ValidityOrderDay"))
                            row["ValidityOrderDay"] = vo.ValidityOrderDay;


                        // NewRow only creates a detached row; it joins the table here, after every
                        // column has been set.
                        dtQuoteOrder.Rows.Add(row);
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
        private void AddTotalRow(DataView dataView, string columnName, ReactOrderReportQueryResultVO result)
        {
            // The base handling runs first, then this report appends its own totals row.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // Totals come from the response summary, not from summing visible rows, so they
                // cover all records; e.g. RecordCount 37 makes CommodityName read "共37条" on a
                // 10-row page. Every column written here must exist in the table, since the
                // DataRowView indexer rejects unknown names.
                DataRowView row = dataView.AddNew();
                row[columnName] = ResourceFields.Totalize;
                row["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                row["OrderQuantity"] = result.OrderAllNumber;
                row["FrozenContractMargin"] = result.TotalFreezeMargin;
                row["FrozenFee"] = result.TotalFreezePoundage;
                row["FrozenAddedFee"] = result.totalChargeFee;
            }
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 委托明细数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Only sends the request; nothing is returned and FillData is not called from here.
            this.reportForm.dataQuery.ReactOrderReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 委托查询准备
        /// </summary>
        /// <returns></returns>
        private ReportService.VO.ReactOrderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // The dates come from static CommonConditionVO fields shared across reports, while
            // page size and index come from this grid, whose NumPerPage the designer sets to 10.
            ReportService.VO.ReactOrderReportConditionVO condition = new ReportService.VO.ReactOrderReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvReactOrderInfoReport.NumPerPage;
            condition.Curpage = (int)dgvReactOrderInfoReport.PageIndex;
            condition.SortField = sortField;

            // The comparison ignores case: "desc" or "DESC" gives 1, any other text such as "asc"
            // gives 0.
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
            // Resets to the first page so a new search does not request a page number left over
            // from earlier paging.
            this.dgvReactOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbQuoteOrderInfo_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the current height in tempHeight before shrinking to the label's
            // height; expanding restores that saved height, so the two branches rely on
            // alternating.
            if (this.dgvReactOrderInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvReactOrderInfoReport.Visible = false;
                this.Height = this.lbReactOrderInfo.Height;
            }
            else
            {
                this.dgvReactOrderInfoReport.Visible = true;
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
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvReactOrderInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsReactOrderInfoReport;
        private System.Windows.Forms.Label lbReactOrderInfo;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvReactOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsReactOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbReactOrderInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvReactOrderInfoReport
            // 
            this.dgvReactOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvReactOrderInfoReport.ContextMenuStrip = this.cmsReactOrderInfoReport;
            this.dgvReactOrderInfoReport.DataSource = null;
            this.dgvReactOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReactOrderInfoReport.EnablePerPage = false;
            this.dgvReactOrderInfoReport.HasTotalRow = false;
            this.dgvReactOrderInfoReport.IsShowTotalRow = false;
            this.dgvReactOrderInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvReactOrderInfoReport.Name = "dgvReactOrderInfoReport";
            this.dgvReactOrderInfoReport.NumPerPage = 10;
            this.dgvReactOrderInfoReport.Size = new System.Drawing.Size(814, 351);
            this.dgvReactOrderInfoReport.TabIndex = 1;
            // 
            // cmsReactOrderInfoReport
            // 
            this.cmsReactOrderInfoReport.Name = "cmsCloseDetail";
            this.cmsReactOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbReactOrderInfo
            // 
            this.lbReactOrderInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReactOrderInfo.Location = new System.Drawing.Point(0, 1);
            this.lbReactOrderInfo.Name = "lbReactOrderInfo";
            this.lbReactOrderInfo.Size = new System.Drawing.Size(814, 20);
            this.lbReactOrderInfo.TabIndex = 2;
            this.lbReactOrderInfo.Text = "委托(现货应价系统)";
            this.lbReactOrderInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReactOrderInfo.DoubleClick += new System.EventHandler(this.lbQuoteOrderInfo_DoubleClick);
            // 
            // ReactOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvReactOrderInfoReport);
            this.Controls.Add(this.lbReactOrderInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReactOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(814, 372);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
