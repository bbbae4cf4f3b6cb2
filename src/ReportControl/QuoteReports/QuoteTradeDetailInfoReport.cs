/*
 * Shows quote-system trade detail rows in a paged, sortable grid under a title label that
 * collapses the grid on double-click. A query condition is built from the shared date range, the
 * grid's page size and page index, and the base class's sort state, then sent through the report
 * form's data query object. FillData takes the reply and converts its result list into a one-table
 * DataSet, mapping coded fields to display texts from ResourceFields. When there are rows it adds
 * a totals row carrying only the fee totals, then binds the view. FillData catches any exception,
 * so a failure leaves the grid as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.QuoteReports
{
    /// <summary>
    /// 报价系统成交明细
    /// </summary>
    public class QuoteTradeDetailInfoReport : SubReportsAbstract
    {
        #region Variable Define

        /// <summary>
        /// Container that owns the context menu created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvQuoteTradeDetailInfoReport;
        private ContextMenuStrip cmsQuoteTradeDetailInfoReport;
        private Label lbQuoteTradeDetail; 

        #endregion

        #region Constructs

        /// <summary>
        /// 构　造：
        /// </summary>
        public QuoteTradeDetailInfoReport()
        {
            // InitializeComponent has to come first, because the lines below use the grid, menu
            // and label it creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvQuoteTradeDetailInfoReport, this);

            // Points the base-class grid fields at this report's controls before the column, menu
            // and header-click setup runs.
            this.currentDgvPage = this.dgvQuoteTradeDetailInfoReport;
            this.currentDgv = this.dgvQuoteTradeDetailInfoReport.dgvDefine;
            this.nodeName = "QuoteTradeDetailInfoReport";
            this.InitColumnInfo("QuoteTradeDetailInfoReport.ini", "QuoteTradeDetailInfoReport");
            this.InitContextMenuStrip(this.cmsQuoteTradeDetailInfoReport);
            this.ColumnTitleClick();
            this.SetColor();

        }

        private void SetColor()
        {
            // Uses the shared tab-header colours for the title label.
            this.lbQuoteTradeDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbQuoteTradeDetail.ForeColor = SysColors.TabHeaderForeColor;

        }

        #endregion

        #region Function Define

        /// <summary>
        /// 设置Label是否隐藏
        /// </summary>
        /// <param name="isShow">true：显示，false：隐藏</param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbQuoteTradeDetail.Visible = isShow;
        }

        /**
         *	填充成交明细查询数据
         */
        public override void FillData(object o)
        {
            // Every step, including binding, sits inside the try, so any exception ends the fill
            // silently and leaves the previous data on screen.
            try
            {
                this.dgvQuoteTradeDetailInfoReport.EnableBtn();
                // For any other reply type, `as` gives null, and the helper returns an empty
                // table.
                QuotetradedetailReportQueryResponseVO resp = o as QuotetradedetailReportQueryResponseVO;
                this.dataSet = this.GetQuoteTradeDetailDataSet(resp);
                if (this.dataSet != null)
                {
                    this.Visible = true;

                    DataView dataView = new DataView(this.dataSet.Tables[0]);
                    // The totals row and record count are set only when there is at least one data
                    // row; an empty reply binds an empty view.
                    if (dataView != null && dataView.Count > 0 && resp != null)
                    {
                        // TotalCount comes from the reply's RecordCount rather than from the rows
                        // in the view.
                        this.dgvQuoteTradeDetailInfoReport.TotalCount = resp.Result.RecordCount;
                        // The totals label goes in the CommodityID column; see AddTotalRow.
                        this.AddTotalRow(dataView, "CommodityID", resp.Result);
                    }
                    
                    // The view is bound after the totals row is added, so that row appears last.
                    this.dgvQuoteTradeDetailInfoReport.DataSource = dataView;
                    this.SetControlStyle(this.lbQuoteTradeDetail, this.dgvQuoteTradeDetailInfoReport.ControlHeight);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Always returns a DataSet with one CreateDataTable table. A null reply or an empty list
        /// leaves it with no rows, and an exception during filling is caught, so only the rows
        /// added before it remain.
        /// </summary>
        private DataSet GetQuoteTradeDetailDataSet(QuotetradedetailReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("QuoteTradeDetail");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null || 
                    resp.ResultList.QuotetradedetailReportQueryList == null ||
                    resp.ResultList.QuotetradedetailReportQueryList.Count <= 0)  
                    return dataSet;

                List<QuotetradedetailReportQueryResultCollectionVO> quoteList = resp.ResultList.QuotetradedetailReportQueryList;

                for (int i = 0; i < quoteList.Count; i++)
                {
                    QuotetradedetailReportQueryResultCollectionVO collectionVO = quoteList[i];

                    DataRow datarow = dataTable.NewRow();

                    // Each field is copied only when CreateDataTable created a column of that
                    // name, so absent columns are skipped.
                    if (dataTable.Columns.Contains("TradeDate"))
                        datarow["TradeDate"] = collectionVO.TradeDate;
                    if (dataTable.Columns.Contains("TransactionNumber"))
                        datarow["TransactionNumber"] = collectionVO.TransactionNumber;
                    if (dataTable.Columns.Contains("OrderNumber"))
                        datarow["OrderNumber"] = collectionVO.OrderNumber;
                    if (dataTable.Columns.Contains("PositionsNumber"))
                        datarow["PositionsNumber"] = collectionVO.PositionsNumber;
                    if (dataTable.Columns.Contains("TransactionTime"))
                        datarow["TransactionTime"] = collectionVO.TransactionTime;
                    if (dataTable.Columns.Contains("CommodityID"))
                        datarow["CommodityID"] = collectionVO.CommodityID;
                    if (dataTable.Columns.Contains("CommodityName"))
                        datarow["CommodityName"] = collectionVO.CommodityName;
                    // Coded values are cast to int and used as indexes into ResourceFields text
                    // arrays. For example, OpenFlatType 1 shows ResourceFields.OpenClose[1].
                    if (dataTable.Columns.Contains("BuySell"))
                        datarow["BuySell"] = ResourceFields.BuySell[(int)collectionVO.BuySell];
                    if (dataTable.Columns.Contains("OpenFlatType"))
                        datarow["OpenFlatType"] = ResourceFields.OpenClose[(int)collectionVO.OpenFlatType];
                    // The grid column QutoTransactionPrice receives TransactionPrice.
                    if (dataTable.Columns.Contains("QutoTransactionPrice"))
                        datarow["QutoTransactionPrice"] = collectionVO.TransactionPrice;
                    if (dataTable.Columns.Contains("TransactionQuantity"))
                        datarow["TransactionQuantity"] = collectionVO.TransactionQuantity;
                    if (dataTable.Columns.Contains("TransactionMoney"))
                        datarow["TransactionMoney"] = collectionVO.TransactionMoney;
                    if (dataTable.Columns.Contains("RingOutProfitLoss"))
                        datarow["RingOutProfitLoss"] = collectionVO.RingOutProfitLoss;
                    if (dataTable.Columns.Contains("OpenPositionTime"))
                        datarow["OpenPositionTime"] = collectionVO.OpenPositionTime;
                    if (dataTable.Columns.Contains("Factorage"))
                        datarow["Factorage"] = collectionVO.Factorage;
                    if (dataTable.Columns.Contains("MemberAddFactorage"))
                        datarow["MemberAddFactorage"] = collectionVO.MemberAddFactorage;
                    // TransactionType indexes ResourceFields.TransactionTypes directly, without a
                    // cast.
                    if (dataTable.Columns.Contains("TransactionType"))
                        datarow["TransactionType"] = ResourceFields.TransactionTypes[collectionVO.TransactionType];
                    if (dataTable.Columns.Contains("OperateTypes"))
                        datarow["OperateTypes"] = ResourceFields.OperateTypes[collectionVO.TransactionType];

                    if (dataTable.Columns.Contains("OpenPositionPrice"))
                        datarow["OpenPositionPrice"] = collectionVO.OpenPositionPrice;
                    if (dataTable.Columns.Contains("PositionPrice"))
                        datarow["PositionPrice"] = collectionVO.PositionPrice;

                    // The row is added to the table only after all fields are set, so a failure
                    // mid-row drops that row.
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
        private void AddTotalRow(DataView dataView, string columnName, QuotetradedetailReportQueryResultVO result)
        {
            // The base-class step runs first; the extra totals row is appended only when the view
            // already has data rows.
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // AddNew on the view appends to the underlying table. The row gets the totals
                // label, the record count text (for example "共12条" for RecordCount 12) and the
                // server's two fee totals. Every other column stays empty.
                DataRowView rowView = dataView.AddNew();
                rowView[columnName] = ResourceFields.Totalize;
                rowView["CommodityName"] = "共" + result.RecordCount + "条";

                rowView["Factorage"] = result.TotalFactorage;
                rowView["MemberAddFactorage"] = result.MemberAddTotalFactorage;

            }
        }
        #endregion

        #region Event Handle

        /**
         *	查询接口
         */
        protected override void DataQuerys()
        {
            // Uses the base class's current sort column and direction, and sends the condition
            // through the report form's shared data query object.
            this.reportForm.dataQuery.QuoteTradeDetailReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }
        /**
         *   设置查询条件
         */
        private QuotetradedetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            QuotetradedetailReportConditionVO conditionVO = new QuotetradedetailReportConditionVO();

            conditionVO.StartDate = CommonConditionVO.dtpStart;
            conditionVO.EndDate = CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 from the designer), and Curpage is the grid's page
            // index, where 1 is the first page.
            conditionVO.PageNum = this.dgvQuoteTradeDetailInfoReport.NumPerPage;
            conditionVO.Curpage = (int)this.dgvQuoteTradeDetailInfoReport.PageIndex;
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
            // Resets to page 1 so that a fresh query starts from the first page.
            this.dgvQuoteTradeDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        #region 折叠和打开DGV

        /// <summary>
        /// Collapsing stores the current height in tempHeight, hides the grid and shrinks to the
        /// label's height. Expanding shows the grid and restores that stored height.
        /// </summary>
        private void lbQuoteTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvQuoteTradeDetailInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvQuoteTradeDetailInfoReport.Visible = false;
                this.Height = lbQuoteTradeDetail.Height;
            }
            else
            {
                this.dgvQuoteTradeDetailInfoReport.Visible = true;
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
            // The components container is released only on an explicit Dispose, not during
            // finalization.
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
        /// Because WinForms docks the last-added control first, the label is laid out at the top
        /// and the grid fills the remaining space. The label's DoubleClick handler is attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsQuoteTradeDetailInfoReport = new ContextMenuStrip(components);
            this.dgvQuoteTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbQuoteTradeDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsTradeDetail
            // 
            this.cmsQuoteTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsQuoteTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvTradeDetailInfoReport
            // 
            this.dgvQuoteTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvQuoteTradeDetailInfoReport.ContextMenuStrip = this.cmsQuoteTradeDetailInfoReport;
            this.dgvQuoteTradeDetailInfoReport.DataSource = null;
            this.dgvQuoteTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuoteTradeDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvQuoteTradeDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvQuoteTradeDetailInfoReport.Name = "dgvQuoteTradeDetailInfoReport";
            this.dgvQuoteTradeDetailInfoReport.NumPerPage = 10;
            this.dgvQuoteTradeDetailInfoReport.Size = new System.Drawing.Size(969, 499);
            this.dgvQuoteTradeDetailInfoReport.TabIndex = 1;
            // 
            // lbQuoteTradeDetail
            // 
            this.lbQuoteTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbQuoteTradeDetail.Name = "lbQuoteTradeDetail";
            this.lbQuoteTradeDetail.Size = new System.Drawing.Size(969, 28);
            this.lbQuoteTradeDetail.TabIndex = 2;
            this.lbQuoteTradeDetail.Text = "成交明细(报价系统)";
            this.lbQuoteTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuoteTradeDetail.DoubleClick+=new EventHandler(lbQuoteTradeDetail_DoubleClick);
            // 
            // QuoteTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvQuoteTradeDetailInfoReport);
            this.Controls.Add(this.lbQuoteTradeDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "QuoteTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(969, 528);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
