/*
 * Shows quote-system hold detail rows in a paged, sortable grid under a title label that collapses
 * the grid on double-click. A query condition is built from the shared date range, the grid's page
 * size and page index, and the base class's sort state, then passed to the report form's data
 * query object. FillData takes the reply and turns its result list into a one-table DataSet. When
 * the table has rows it sets the record count and appends a totals row from the reply's totals,
 * then binds the view. The base class holds the shared state: dataSet, tempHeight, the sort column
 * and the current grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportSystem.VO;
using SYSCommon.Library;


namespace ReportSystem.ReportControl.QuoteReports
{
    /// <summary>
    /// 报价系统持仓明细
    /// </summary>
    public class QuoteHoldDetailInfoReport : SubReportsAbstract
    {
        #region Variable Define

        /// <summary>
        /// Container that owns the context menu created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvQuoteHoldDetailInfoReport;
        private ContextMenuStrip cmsQuoteHoldDetailInfoReport;
        private Label lbQuoteHoldDetail; 

        #endregion

        #region Constructs

        /// <summary>
        /// 构　造：
        /// </summary>
        public QuoteHoldDetailInfoReport()
        {
            // InitializeComponent must run first, because every later step uses the grid, menu or
            // label it creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvQuoteHoldDetailInfoReport, this);

            // Hands the page control and its inner grid to the base-class fields before the
            // column, menu and header-click setup below runs.
            this.currentDgvPage = this.dgvQuoteHoldDetailInfoReport;
            this.currentDgv = this.dgvQuoteHoldDetailInfoReport.dgvDefine;
            this.nodeName = "QuoteHoldDetailInfoReport";
            this.InitColumnInfo("QuoteHoldDetailInfoReport.ini", "QuoteHoldDetailInfoReport");
            this.InitContextMenuStrip(this.cmsQuoteHoldDetailInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        private void SetColor()
        {
            // Uses the shared tab-header colours so this title matches the other report sections.
            this.lbQuoteHoldDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbQuoteHoldDetail.ForeColor = SysColors.TabHeaderForeColor;

        }

        #endregion

        #region Function Define

        /// <summary>
        /// 设置Label是否隐藏
        /// </summary>
        /// <param name="isShow">true：显示，false：隐藏</param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbQuoteHoldDetail.Visible = isShow;
        }

        /**
         *	填充持仓明细查询数据
         */
        public override void FillData(object o)
        {
            this.dgvQuoteHoldDetailInfoReport.EnableBtn();
            // For any other reply type, `as` yields null, and GetQuoteHoldDetailDataSet then
            // returns a table with no rows.
            QuoteholddetailReportQueryResponseVO resp = o as QuoteholddetailReportQueryResponseVO;
            this.dataSet = this.GetQuoteHoldDetailDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // The totals row and record count are set only when at least one data row exists;
                // an empty reply binds an empty view.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount is taken from the reply's RecordCount, not from the number of
                    // rows in the view.
                    this.dgvQuoteHoldDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    // Totals are labelled in the CommodityID column; see AddTotalRow.
                    this.AddTotalRow(dataView, "CommodityID", resp.Result);
                }

                // The view is bound after the totals row is added, so that row shows as the last
                // line of the grid.
                this.dgvQuoteHoldDetailInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbQuoteHoldDetail, this.dgvQuoteHoldDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Always returns a DataSet holding one table built by CreateDataTable. A null reply or an
        /// empty list gives zero rows. An exception while filling is caught, and the set is
        /// returned with whatever rows were added before it.
        /// </summary>
        private DataSet GetQuoteHoldDetailDataSet(QuoteholddetailReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("QuoteHoldDetail");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null || 
                    resp.ResultList.QuoteholddetailReportQueryList == null || 
                    resp.ResultList.QuoteholddetailReportQueryList.Count <= 0)  
                    return dataSet;

                List<QuoteholddetailReportQueryResultCollectionVO> quoteList = resp.ResultList.QuoteholddetailReportQueryList;
                for (int i = 0; i < quoteList.Count; i++)
                {
                    QuoteholddetailReportQueryResultCollectionVO collectionVO = quoteList[i];
                    DataRow datarow = dataTable.NewRow();
                    // Each field is written only if CreateDataTable added a column of that name,
                    // so a column that is absent from the table is skipped rather than throwing.
                    if (dataTable.Columns.Contains("TradeDate"))
                        datarow["TradeDate"] = collectionVO.TradeDate;
                    if (dataTable.Columns.Contains("HoldNumber"))
                        datarow["HoldNumber"] = collectionVO.HoldNumber;
                    if (dataTable.Columns.Contains("TransactionNumber"))
                        datarow["TransactionNumber"] = collectionVO.TransactionNumber;
                    if (dataTable.Columns.Contains("CommodityID"))
                        datarow["CommodityID"] = collectionVO.CommodityID;
                    if (dataTable.Columns.Contains("CommodityName"))
                        datarow["CommodityName"] = collectionVO.CommodityName;
                    if (dataTable.Columns.Contains("BuySell"))
                        datarow["BuySell"] = ResourceFields.BuySell[(int)collectionVO.BuySell];
                    if (dataTable.Columns.Contains("OpenPositionPrice"))
                        datarow["OpenPositionPrice"] = collectionVO.OpenPositionPrice;
                    if (dataTable.Columns.Contains("HoldPrice"))
                        datarow["HoldPrice"] = collectionVO.HoldPrice;
                    // The grid column QutoHoldQuantity receives HoldQuantity, and AddTotalRow
                    // writes its total under the same name.
                    if (dataTable.Columns.Contains("QutoHoldQuantity"))
                        datarow["QutoHoldQuantity"] = collectionVO.HoldQuantity;
                    if (dataTable.Columns.Contains("FreezeNumber"))
                        datarow["FreezeNumber"] = collectionVO.FreezeNumber;
                    if (dataTable.Columns.Contains("OpenPositionNumber"))
                        datarow["OpenPositionNumber"] = collectionVO.OpenPositionNumber;
                    if (dataTable.Columns.Contains("OpenPositionTime"))
                        datarow["OpenPositionTime"] = collectionVO.OpenPositionTime;
                    if (dataTable.Columns.Contains("HoldDeposit"))
                        datarow["HoldDeposit"] = collectionVO.HoldDeposit;
                    if (dataTable.Columns.Contains("FloatProfitLoss"))
                        datarow["FloatProfitLoss"] = collectionVO.FloatProfitLoss;
                    if (dataTable.Columns.Contains("HoldMoney"))
                        datarow["HoldMoney"] = collectionVO.HoldMoney;
                    if (dataTable.Columns.Contains("Demurrage"))
                        datarow["Demurrage"] = collectionVO.Demurrage;

                    // The row joins the table only here, so an exception part-way through a row
                    // leaves that row out.
                    dataTable.Rows.Add(datarow);
                }

                return dataSet;
            }
            catch (Exception)
            {
            }

            return dataSet;
        }

        /**
        *	为指定视图添加合计行
        */
        private void AddTotalRow(DataView dataView, string columnName, QuoteholddetailReportQueryResultVO result)
        {
            // The base-class step runs first; the totals row is then appended only when the view
            // already has rows.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // AddNew on the view adds the row to the underlying table, so it becomes part of
                // this.dataSet too. Totals come from the server result rather than being summed
                // from the visible rows. For example, RecordCount 25 puts "共25条" in CommodityName.
                DataRowView rowView = dataView.AddNew();
                rowView[columnName] = ResourceFields.Totalize;
                rowView["CommodityName"] = "共" + result.RecordCount + "条";
                rowView["QutoHoldQuantity"] = result.TotalPositionNumber;
                rowView["FreezeNumber"] = result.TotalFreezeNumber;
                rowView["OpenPositionNumber"] = result.OpenPositionTotalNumber;
                rowView["HoldDeposit"] = result.TotalPositionMargin;
                rowView["FloatProfitLoss"] = result.TotalFloat;
                rowView["HoldMoney"] = result.TotalPositionMoney;
                rowView["Demurrage"] = result.TotalDemurrage;

            }
        }
        #endregion

        #region Event Handle

        /**
         *	查询接口
         */
        protected override void DataQuerys()
        {
            // Sorting uses the base class's current sort column and direction; the condition goes
            // to the report form's shared data query object.
            this.reportForm.dataQuery.QuoteHoldDetailReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /**
          *   设置查询条件
          */
        private QuoteholddetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            QuoteholddetailReportConditionVO conditionVO = new QuoteholddetailReportConditionVO();

            conditionVO.StartDate = CommonConditionVO.dtpStart;
            conditionVO.EndDate = CommonConditionVO.dtpEnd;

            // PageNum carries the page size (10 from the designer), and Curpage carries the grid's
            // page index, with 1 as the first page.
            conditionVO.PageNum = this.dgvQuoteHoldDetailInfoReport.NumPerPage;
            conditionVO.Curpage = (int)this.dgvQuoteHoldDetailInfoReport.PageIndex;
            conditionVO.SortField = sortField;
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

        /**
         *	查询按钮
         */
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again at page 1 before the request is built.
            this.dgvQuoteHoldDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        #region 折叠和打开DGV

        /// <summary>
        /// The first double-click saves the current height, hides the grid and shrinks the control
        /// to the label. The next one shows the grid and restores the saved height. tempHeight is
        /// written only when collapsing.
        /// </summary>
        private void lbQuoteHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvQuoteHoldDetailInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvQuoteHoldDetailInfoReport.Visible = false;
                this.Height = lbQuoteHoldDetail.Height;
            }
            else
            {
                this.dgvQuoteHoldDetailInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        #endregion

        #endregion


        #region ***Component Designer generated code***

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a real Dispose call releases the components container; finalizer calls go
            // straight to the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks the last-added control first, so the label takes the top strip and the
        /// grid fills the rest. The label's DoubleClick is wired to the collapse toggle here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsQuoteHoldDetailInfoReport = new ContextMenuStrip(components);
            this.dgvQuoteHoldDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbQuoteHoldDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsHoldDetail
            // 
            this.cmsQuoteHoldDetailInfoReport.Name = "cmsHoldDetail";
            this.cmsQuoteHoldDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvHoldDetailInfoReport
            // 
            this.dgvQuoteHoldDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvQuoteHoldDetailInfoReport.ContextMenuStrip = this.cmsQuoteHoldDetailInfoReport;
            this.dgvQuoteHoldDetailInfoReport.DataSource = null;
            this.dgvQuoteHoldDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuoteHoldDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvQuoteHoldDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvQuoteHoldDetailInfoReport.Name = "dgvQuoteHoldDetailInfoReport";
            this.dgvQuoteHoldDetailInfoReport.NumPerPage = 10;
            this.dgvQuoteHoldDetailInfoReport.Size = new System.Drawing.Size(884, 453);
            this.dgvQuoteHoldDetailInfoReport.TabIndex = 1;
            // 
            // lbHoldDetail
            // 
            this.lbQuoteHoldDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteHoldDetail.Location = new System.Drawing.Point(0, 1);
            this.lbQuoteHoldDetail.Name = "lbQuoteHoldDetail";
            this.lbQuoteHoldDetail.Size = new System.Drawing.Size(884, 28);
            this.lbQuoteHoldDetail.TabIndex = 2;
            this.lbQuoteHoldDetail.Text = "持仓明细(报价系统)";
            this.lbQuoteHoldDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuoteHoldDetail.DoubleClick+=new EventHandler(lbQuoteHoldDetail_DoubleClick);
            // 
            // QuoteHoldDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvQuoteHoldDetailInfoReport);
            this.Controls.Add(this.lbQuoteHoldDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "QuoteHoldDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(884, 482);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
