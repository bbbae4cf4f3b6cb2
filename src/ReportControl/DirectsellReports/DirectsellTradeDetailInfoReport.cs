/*
 * Shows direct-sell trade details as a paged grid under a title label that collapses on
 * double-click. DataQuerys builds a condition in SetCondition from the shared start and end dates,
 * the grid's page size and page index and the sort settings, and sends it through
 * reportForm.dataQuery. FillData receives a response object and converts its list into a one-table
 * DataSet through GetIssueTradeDetailDataSet. Along the way, numeric codes are turned into display
 * text by indexing ResourceFields arrays, and the transfer type is mapped to fixed labels. When
 * there are rows, a totals row built from the result's aggregates is appended before a DataView is
 * bound to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;

using ReportService.VO;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportSystem.Handle;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using SYSCommon.Library;
using UtilSendMessage;

namespace ReportSystem.ReportControl.DirectsellReports
{
    public partial class DirectsellTradeDetailInfoReport : SubReportsAbstract
    {
        public DirectsellTradeDetailInfoReport()
        {
            // Must run first, because every later step uses the grid, label and context menu that
            // it creates.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvDirectsellTradeDetailInfoReport, this);

            // TI is the starting sort field; DataQuerys passes sortColumnName, together with
            // defaultSort, into SetCondition.
            sortColumnName = "TI";

            currentDgvPage = dgvDirectsellTradeDetailInfoReport;
            currentDgv = dgvDirectsellTradeDetailInfoReport.dgvDefine;
            nodeName = "DirectsellTradeDetailInfoReport";

            InitColumnInfo("DirectsellTradeDetailInfoReport.ini", "DirectsellTradeDetailInfoReport");
            InitContextMenuStrip(cmsDirectsellTradeDetailInfoReport);
            ColumnTitleClick();

            SetColor();
        }

        /// <summary>
        /// set label color
        /// </summary>
        private void SetColor()
        {
            lbTradeDetail.BackColor = SysColors.TabHeaderBackColor;
            lbTradeDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Only the title label is affected; the grid's visibility is left unchanged.
            this.lbTradeDetail.Visible = isShow;
        }


        /// <summary>
        /// 处理查询返回的数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // The buttons are enabled before any parsing, so this happens even when the response
            // is empty or of another type.
            dgvDirectsellTradeDetailInfoReport.EnableBtn();

            // The as cast yields null when o is not this response type; the dataset method then
            // returns a table that has columns but no rows.
            DirectsellTradeDetailReportQueryResponseVO devo = o as DirectsellTradeDetailReportQueryResponseVO;
            dataSet = GetIssueTradeDetailDataSet(devo);

            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);

                // The totals row and server total count are only set when at least one data row
                // exists.
                if (dataView != null && dataView.Count > 0 && devo != null)
                {
                    dgvDirectsellTradeDetailInfoReport.TotalCount = devo.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", devo.Result);
                }

                // The view is bound after the totals row is appended, so the totals row is shown
                // as part of the grid's data.
                dgvDirectsellTradeDetailInfoReport.DataSource = dataView;

                SetControlStyle(lbTradeDetail, dgvDirectsellTradeDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Get trade detail data
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueTradeDetailDataSet(DirectsellTradeDetailReportQueryResponseVO resp)
        {
            // The DataSet is created outside the try so that the catch can return whatever was
            // built: a table with columns only if the failure is early, or the rows added before
            // the item that failed.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable mainTable = new DataTable("DirectsellTradeDetail");
                //创建用于显示的数据表.
                CreateDataTable(mainTable);
                dataSet.Tables.Add(mainTable);
                // A null response, a null result list or an empty list returns the table with its
                // columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.TimebargainTradeDetailReportQueryList == null ||
                    resp.ResultList.TimebargainTradeDetailReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<DirectsellTradeDetailReportQueryResultCollectionVO> list = resp.ResultList.TimebargainTradeDetailReportQueryList;
                //填充数据到用于显示的数据表.
                for (int i = 0; i < list.Count; i++)
                {
                    DirectsellTradeDetailReportQueryResultCollectionVO dealDetailContract = list[i];
                    DataRow showDataRow = mainTable.NewRow();
                    //日期　ExecuteDay
                    if (mainTable.Columns.Contains("TradeDay"))
                    {
                        showDataRow["TradeDay"] = dealDetailContract.TradeDay;
                    }
                    //成交号　TradeCode
                    if (mainTable.Columns.Contains("TradeNO"))
                    {
                        showDataRow["TradeNO"] = dealDetailContract.TradeNO;
                    }
                    //委托号　OrderCode
                    if (mainTable.Columns.Contains("DirectsellOrderNO"))
                    {
                        showDataRow["DirectsellOrderNO"] = dealDetailContract.OrderNO;
                    }
                    //成交时间　DealTime
                    if (mainTable.Columns.Contains("TradeTime"))
                    {
                        showDataRow["TradeTime"] = dealDetailContract.TradeTime;
                    }
                    //买卖　BorS
                    if (mainTable.Columns.Contains("BuySellText"))
                    {
                        // BuySell is cast to int and used as an index into ResourceFields.BuySell;
                        // an index outside that array throws, and the catch then ends the loop
                        // with the rows added so far.
                        showDataRow["BuySellText"] = ResourceFields.BuySell[(int)dealDetailContract.BuySell];
                    }
                    //委托属性　WeightKind
                    if (mainTable.Columns.Contains("OrderTransfer"))
                    {
                        // The same index lookup applies to OrderTransfer, so an unexpected code
                        // here also stops the fill at this item.
                        showDataRow["OrderTransfer"] = ResourceFields.OrderTransfer[(int)dealDetailContract.OrderTransfer];
                    }
                    //商品编号　StockID
                    if (mainTable.Columns.Contains("CommodityID"))
                    {
                        showDataRow["CommodityID"] = dealDetailContract.CommodityID;
                    }
                    //成交价格　DealPrice
                    if (mainTable.Columns.Contains("DealPrice"))
                    {
                        showDataRow["DealPrice"] = dealDetailContract.TradePrice;
                    }
                    //成交数量　DealQty
                    if (mainTable.Columns.Contains("TradeQty"))
                    {
                        showDataRow["TradeQty"] = dealDetailContract.TradeQty;
                    }
                    //成交金额　DealVol
                    if (mainTable.Columns.Contains("TradeAmount"))
                    {
                        showDataRow["TradeAmount"] = dealDetailContract.TradeAmount;
                    }
                    if (mainTable.Columns.Contains("DirectsellTransferHoldPrice"))
                    {
                        showDataRow["DirectsellTransferHoldPrice"] = dealDetailContract.TransferHoldPrice;
                    }
                    if (mainTable.Columns.Contains("DirectsellTransferPL"))
                    {
                        showDataRow["DirectsellTransferPL"] = dealDetailContract.TransferPL;
                    }
                    if (mainTable.Columns.Contains("TransferAddedTax"))
                    {
                        showDataRow["TransferAddedTax"] = dealDetailContract.TransferAddedTax;
                    }
                    if (mainTable.Columns.Contains("transferType"))
                    {
                        // The code is compared as a string: "1" shows 普通转让 (ordinary transfer),
                        // "2" shows 调期转让 (period-adjusting transfer), and any other value,
                        // including null, shows an empty cell.
                        if (dealDetailContract.transferType == "1")
                            showDataRow["transferType"] = "普通转让";
                        else if (dealDetailContract.transferType == "2")
                            showDataRow["transferType"] = "调期转让";
                        else
                            showDataRow["transferType"] = "";
                    }
                    //手续费　fee
                    if (mainTable.Columns.Contains("TradeFee"))
                    {
                        showDataRow["TradeFee"] = dealDetailContract.TradeFee;
                    }
                    if (mainTable.Columns.Contains("AddCommFee"))
                    {
                        showDataRow["AddCommFee"] = dealDetailContract.AddCommFee;
                    }



                    if (mainTable.Columns.Contains("DirectsellTransferHoldID"))
                    {
                        showDataRow["DirectsellTransferHoldID"] = dealDetailContract.TransferHoldID;
                    }
                    if (mainTable.Columns.Contains("DirectsellTransferHoldTime"))
                    {
                        showDataRow["DirectsellTransferHoldTime"] = dealDetailContract.HoldTime;
                    }

                    //成交类型　DealType
                    if (mainTable.Columns.Contains("TradeType"))
                    {
                        // TradeType is turned into text through ResourceFields.MebsTradeType, with
                        // the same rule: an index outside that array throws and ends the fill.
                        showDataRow["TradeType"] = ResourceFields.MebsTradeType[(int)dealDetailContract.TradeType];
                    }
                    if (mainTable.Columns.Contains("DirectsellTransferTradeDay"))
                    {
                        showDataRow["DirectsellTransferTradeDay"] = dealDetailContract.TransferTradeDay;
                    }
                    // A row joins the table only here, so an item that throws earlier leaves no
                    // partial row behind.
                    mainTable.Rows.Add(showDataRow);

                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// Runs the base AddTotalRow first, then appends one row through AddNew. That row holds
        /// ResourceFields.Totalize under CommodityID and the result's aggregate quantity, amount,
        /// fee, added fee, transfer profit/loss and added tax. The figures come from result instead
        /// of being summed from the rows shown, so a 10-row page can carry totals for all of
        /// RecordCount. These writes have no Columns.Contains guard, so each named column must
        /// exist.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, DirectsellTradeDetailReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                DataRowView newRow = dataView.AddNew();

                newRow["CommodityID"] = ResourceFields.Totalize;
                // The record-count label goes in the BuySellText column: with RecordCount 37 it
                // reads 共37条 (37 records in total).
                newRow["BuySellText"] = string.Format("共{0}条", result.RecordCount);
                newRow["TradeQty"] = result.AllTradeQty;
                newRow["TradeAmount"] = result.AllTradeAmount;
                newRow["TradeFee"] = result.AllOrderFee;
                newRow["AddCommFee"] = result.AllAddFee;
                newRow["DirectsellTransferPL"] = result.AllClosePL;
                newRow["TransferAddedTax"] = result.AllCloseAddTax;
            }
        }

        protected override void DataQuerys()
        {
            // SetCondition reads the grid's current PageIndex, so the page must be set before this
            // is called, as btnQuery_Click does.
            reportForm.dataQuery.DirectsellTradeDetailReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        private DirectsellTradeDetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DirectsellTradeDetailReportConditionVO condition = new DirectsellTradeDetailReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvDirectsellTradeDetailInfoReport.NumPerPage;
            condition.Curpage = (int)dgvDirectsellTradeDetailInfoReport.PageIndex;
            condition.SortField = sortField;
            // The direction is compared without regard to case: "desc" or "DESC" sends 1, and any
            // other text, including "asc", sends 0.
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

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to the first page so that a new query does not reuse the page index from
            // an earlier result.
            dgvDirectsellTradeDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }
      
        private void lbTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            if (dgvDirectsellTradeDetailInfoReport.Visible)
            {
                // The expanded height is saved before the grid collapses to the label's height;
                // the restore branch reuses this saved value.
                tempHeight = this.Height;
                dgvDirectsellTradeDetailInfoReport.Visible = false;
                this.Height = lbTradeDetail.Height;
            }
            else
            {
                dgvDirectsellTradeDetailInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
    }
}
