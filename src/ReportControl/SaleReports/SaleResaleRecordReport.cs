/*
 * Shows resale records in a paged grid under a title label. DataQuerys builds a request from the
 * shared date range, the grid's page settings and the current sort, and sends it through
 * reportForm.dataQuery. FillData takes the response, turns its record list into a DataTable,
 * appends a total row when there are rows, and binds the result to the grid. The constructor sets
 * the fields it shares with SubReportsAbstract (sort column, current grid, node name) before
 * calling the inherited setup helpers. Double-clicking the title folds the grid away or restores
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.SaleReports
{
    public partial class SaleResaleRecordReport : SubReportsAbstract
    {
        public SaleResaleRecordReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvSaleResaleRecordReport, this);
            // "RT" is the starting sort field that DataQuerys passes to SetCondition.
            sortColumnName = "RT";
            currentDgvPage = dgvSaleResaleRecordReport;
            // currentDgv is the grid inside the paging control, not the paging control itself.
            currentDgv = dgvSaleResaleRecordReport.dgvDefine;
            nodeName = "SaleResaleRecordReport";
            InitColumnInfo("SaleResaleRecordReport.ini", "SaleResaleRecordReport");
            InitContextMenuStrip(cmsSaleResaleRecordReport);
            ColumnTitleClick();
            SetColor();
        }
        
        private void SetColor()
        {
            lbSaleResaleRecord.BackColor = SysColors.TabHeaderBackColor;
            lbSaleResaleRecord.ForeColor = SysColors.TabHeaderForeColor;
        }
        
        internal override void SetLabelVisible(Boolean isShow)
        {
            lbSaleResaleRecord.Visible = isShow;
        }
        
        /// <summary>
        /// A null or differently typed argument makes resp null. The table then stays empty, so an
        /// empty view is bound and no total row is added.
        /// </summary>
        public override void FillData(Object o)
        {
            dgvSaleResaleRecordReport.EnableBtn();
            var resp = o as SaleResaleRecordQueryResponseVO;
            dataSet = GetIssueHoldDetailReportDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                var dataView = new DataView(dataSet.Tables[0]);
                // The server total and the total row are set only when the page has rows and a
                // response exists.
                if (dataView != null && (dataView.Count > 0 && resp != null))
                {
                    dgvSaleResaleRecordReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSaleResaleRecordReport.DataSource = dataView;
                SetControlStyle(lbSaleResaleRecord, dgvSaleResaleRecordReport.ControlHeight);
            }
        }
        
        /// <summary>
        /// The columns come from CreateDataTable. Each field is copied only if the table has a
        /// column of that name, so any missing column is skipped.
        /// </summary>
        private DataSet GetIssueHoldDetailReportDataSet(SaleResaleRecordQueryResponseVO resp)
        {
            var dataSet = new DataSet();
            try
            {
                var dataTableCh = new DataTable("SaleResaleRecord");
                CreateDataTable(dataTableCh);
                dataSet.Tables.Add(dataTableCh);
                // With no response or an empty list, the table keeps its columns but has no rows.
                if (resp != null && (resp.ResultList != null && (resp.ResultList.SaleResaleRecordQueryList != null && resp.ResultList.SaleResaleRecordQueryList.Count > 0)))
                {
                    var saleResaleRecordQueryList = resp.ResultList.SaleResaleRecordQueryList;
                    for (int i = 0; i < saleResaleRecordQueryList.Count; i++)
                    {
                        var saleResaleRecord = saleResaleRecordQueryList[i];
                        var dataRow = dataTableCh.NewRow();
                        if (dataTableCh.Columns.Contains("TradeDate"))
                        {
                            dataRow["TradeDate"] = saleResaleRecord.TradeDate;
                        }
                        if (dataTableCh.Columns.Contains("CommodityID"))
                        {
                            dataRow["CommodityID"] = saleResaleRecord.CommodityID;
                        }
                        if (dataTableCh.Columns.Contains("CommodityName"))
                        {
                            dataRow["CommodityName"] = saleResaleRecord.CommodityName;
                        }
                        if (dataTableCh.Columns.Contains("ResalePrice"))
                        {
                            dataRow["ResalePrice"] = saleResaleRecord.ResalePrice;
                        }
                        if (dataTableCh.Columns.Contains("ResaleQty"))
                        {
                            dataRow["ResaleQty"] = saleResaleRecord.ResaleQty;
                        }
                        if (dataTableCh.Columns.Contains("ResaleTradeQty"))
                        {
                            // Column and source names differ here: TradeQty fills ResaleTradeQty,
                            // and below TradePayment fills TradePaymentGoods.
                            dataRow["ResaleTradeQty"] = saleResaleRecord.TradeQty;
                        }
                        if (dataTableCh.Columns.Contains("TradePaymentGoods"))
                        {
                            dataRow["TradePaymentGoods"] = saleResaleRecord.TradePayment;
                        }
                        if (dataTableCh.Columns.Contains("ResaleTime"))
                        {
                            dataRow["ResaleTime"] = saleResaleRecord.ResaleTime;
                        }
                        if (dataTableCh.Columns.Contains("ResaleState"))
                        {
                            // The state code is stored as display text, looked up in
                            // ResourceFields.TradeType.
                            dataRow["ResaleState"] = ResourceFields.TradeType[saleResaleRecord.ResaleState];
                        }
                        dataTableCh.Rows.Add(dataRow);
                    }
                }
                return dataSet;
            }
            catch (Exception)
            {
            }
            return dataSet;
        }
        
        private void AddTotalRow(DataView dataView, String columnName, SaleResaleRecordQueryResultVO result)
        {
            // The inherited step runs first. The extra row is then added to the view itself, below
            // the data rows.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                var drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                // The count comes from the server's RecordCount, not from the rows on this page.
                // For example, with 25 records and 10 per page the label reads 共25条 on every page.
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["ResaleQty"] = result.ResaleTotalQty;
            }
        }
        
        protected override void DataQuerys()
        {
            reportForm.dataQuery.SaleResaleRecordReportQuery(SetCondition(sortColumnName, defaultSort));
        }
        
        private SaleResaleRecordQueryRequestVO SetCondition(String sortField, String sortDirect)
        {
            var reportParam = new SaleResaleRecordQueryRequestVO();
            reportParam.StartDate = CommonConditionVO.dtpStart;
            reportParam.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the rows per page (NumPerPage), and Curpage carries the page being
            // viewed.
            reportParam.PageNum = dgvSaleResaleRecordReport.NumPerPage;
            reportParam.Curpage = (int) dgvSaleResaleRecordReport.PageIndex;
            reportParam.SortField = sortField;
            // The direction is compared without regard to case, so "DESC" or "desc" sends 1 and
            // any other text, such as "asc", sends 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                reportParam.SortDirect = 1;
            }
            else
            {
                reportParam.SortDirect = 0;
            }
            return reportParam;
        }
        
        private void btnQuery_Click(Object sender, EventArgs e)
        {
            // A new query always starts from the first page, so it does not request a page beyond
            // the new result.
            dgvSaleResaleRecordReport.PageIndex = 1;
            DataQuerys();
        }
        
        private void lbSaleResaleRecord_DoubleClick(Object sender, EventArgs e)
        {
            // The grid's visibility marks the state. The first double-click collapses the panel
            // because the grid starts out visible.
            if (dgvSaleResaleRecordReport.Visible)
            {
                // The expanded height is saved before shrinking so that the next double-click can
                // restore it.
                tempHeight = Height;
                dgvSaleResaleRecordReport.Visible = false;
                // When collapsed, only the title label stays showing, and the panel shrinks to its
                // height (20 in the designer).
                Height = lbSaleResaleRecord.Height;
            }
            else
            {
                dgvSaleResaleRecordReport.Visible = true;
                Height = tempHeight;
            }
        }
    }
}
