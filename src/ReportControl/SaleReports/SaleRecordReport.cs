/*
 * Shows sale records in a paged grid under a header label that can collapse it. The constructor
 * hands the grid, its inner view, the sort column and the config name to the base class, then sets
 * up columns, the context menu, header-click sorting and colours. DataQuerys builds a request from
 * the shared date range and the grid's paging and sort state, and sends it through
 * reportForm.dataQuery. FillData takes a response object, turns it into a one-table DataSet,
 * appends a total row when there are rows, and binds the result to the grid. Double-clicking the
 * label hides or shows the grid and saves or restores the control's height in tempHeight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportSystem;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon;
using SYSCommon.Library;
using System.Drawing.Drawing2D;
using System.Resources;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    ///代销记录(直供系统)
    /// </summary>
    public partial class SaleRecordReport : SubReportsAbstract
    {
        public SaleRecordReport()
        {
            // Must run first, because every later line reads dgvSaleRecordReport or
            // cmsSaleRecordReport, which stay null until it has run.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(this.dgvSaleRecordReport,this);

            // "TT" is the sort field DataQuerys sends until sortColumnName is changed.
            this.sortColumnName = "TT";
            this.currentDgvPage = this.dgvSaleRecordReport;
            this.currentDgv = this.dgvSaleRecordReport.dgvDefine;
            this.nodeName = "SaleRecordReport";
            this.InitColumnInfo("SaleRecordReport.ini", "SaleRecordReport");
            this.InitContextMenuStrip(this.cmsSaleRecordReport);
            this.ColumnTitleClick();

            this.SetColor();
        }
        /// <summary>
        /// Gives the header label the shared tab-header colours.
        /// </summary>
        private void SetColor()
        {
            this.lbSaleRecord.BackColor = SysColors.TabHeaderBackColor;
            this.lbSaleRecord.ForeColor = SysColors.TabHeaderForeColor;
        }
        /// <summary>
        /// 显示隐藏该模块Label
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbSaleRecord.Visible = isShow;
        }

        /// <summary>
        /// If o is not a SaleRecordQueryResponseVO, the cast yields null, and the builder returns
        /// an empty table. The control is then shown with an empty grid and no total row.
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvSaleRecordReport.EnableBtn();
            SaleRecordQueryResponseVO saleRecordResp = o as SaleRecordQueryResponseVO;
            this.dataSet = this.GetIssueHoldDetailReportDataSet(saleRecordResp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataview = new DataView(this.dataSet.Tables[0]);
                if (dataview != null && dataview.Count > 0 && saleRecordResp != null)
                {
                    // TotalCount comes from the server's Result.RecordCount, not from
                    // dataview.Count, which counts only the rows in this response.
                    this.dgvSaleRecordReport.TotalCount = saleRecordResp.Result.RecordCount;
                    //添加总行数
                    this.AddTotalRow(dataview, "CommodityID", saleRecordResp.Result);
                }
                this.dgvSaleRecordReport.DataSource = dataview;

                this.SetControlStyle(this.lbSaleRecord, this.dgvSaleRecordReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取代销记录
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueHoldDetailReportDataSet(SaleRecordQueryResponseVO resp)
        {
            // Created outside the try so that the catch can return it. Rows added before an
            // exception stay in the table.
            DataSet dataSet = new DataSet();
            try
            {
                #region 构造虚表
                DataTable holdDetailTable = new DataTable("SaleRecord");
                this.CreateDataTable(holdDetailTable);
                dataSet.Tables.Add(holdDetailTable);
                #endregion

                // An empty or null response still yields the table with its columns and no rows,
                // so FillData can bind it.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleResaleRecordQueryList == null || resp.ResultList.SaleResaleRecordQueryList.Count <= 0)
                {
                    return dataSet;
                }

                #region 给虚表赋值
                List<SaleRecordQueryResultCollectionVO> list = resp.ResultList.SaleResaleRecordQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    SaleRecordQueryResultCollectionVO mle = list[i];
                    DataRow dr = holdDetailTable.NewRow();
                    // Each field is written only if CreateDataTable defined that column; columns
                    // it did not define are skipped rather than throwing on the indexer.
                    if (holdDetailTable.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = mle.TradeDate;
                    }
                    if (holdDetailTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = mle.CommodityID;
                    }
                    if (holdDetailTable.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = mle.CommodityName;
                    }
                    if (holdDetailTable.Columns.Contains("SaleRecordPrice"))
                    {
                        dr["SaleRecordPrice"] = mle.Price;
                    }
                    if (holdDetailTable.Columns.Contains("AverageSaleQty"))
                    {
                        dr["AverageSaleQty"] = mle.AverageSaleQty;
                    }
                    if (holdDetailTable.Columns.Contains("ResidueQty"))
                    {
                        dr["ResidueQty"] = mle.ResidueQty;
                    }
                    if (holdDetailTable.Columns.Contains("SalesDeposit"))
                    {
                        dr["SalesDeposit"] = mle.SalesDeposit;
                    }
                    if (holdDetailTable.Columns.Contains("SalesPayment"))
                    {
                        dr["SalesPayment"] = mle.SalesPayment;
                    }
                    if (holdDetailTable.Columns.Contains("TradeFee"))
                    {
                        dr["TradeFee"] = mle.TradeFee;
                    }
                    if (holdDetailTable.Columns.Contains("SalesTime"))
                    {
                        dr["SalesTime"] = mle.SalesTime;
                    }
                    if (holdDetailTable.Columns.Contains("SalesType"))
                    {
                        // The raw SalesType value is shown through the ResourceFields.SalesType
                        // lookup. If that lookup throws, the catch returns the rows added so far.
                        dr["SalesType"] = ResourceFields.SalesType[mle.SalesType];
                    }
                    holdDetailTable.Rows.Add(dr);
                }
                #endregion
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// Runs the base logic first, then appends a summary row through the view. For example,
        /// RecordCount 25 puts "共25条" under CommodityName, ResourceFields.Totalize under
        /// CommodityID, and ResaleTotalQty under AverageSaleQty.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, SaleRecordQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            // The check comes after the base call, so the base logic runs even for an empty view;
            // only the extra row is skipped.
            if (dataView.Count <= 0)
            {
                return;
            }
            DataRowView drTotal = dataView.AddNew();
            drTotal["CommodityID"] = ResourceFields.Totalize;
            drTotal["CommodityName"] = string.Format("共{0}条", result.RecordCount);
            drTotal["AverageSaleQty"] = result.ResaleTotalQty;
        }

        protected override void DataQuerys()
        {
            // Builds the request from the current sort column and the default sort direction.
            this.reportForm.dataQuery.SaleRecordReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 代销记录报表请求条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序规则</param>
        /// <returns></returns>
        private SaleRecordQueryRequestVO SetCondition(string sortField, string sortDirect)
        {
            SaleRecordQueryRequestVO request = new SaleRecordQueryRequestVO();

            request.StartDate = CommonConditionVO.dtpStart;
            request.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size (NumPerPage, 10 from the designer), and Curpage
            // carries the grid's current page, cast to int.
            request.PageNum = dgvSaleRecordReport.NumPerPage;
            request.Curpage = (int)dgvSaleRecordReport.PageIndex;
            request.SortField = sortField;
            // The check ignores case, so "DESC" or "desc" gives 1 and any other value, such as
            // "asc", gives 0. A null sortDirect throws here.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                request.SortDirect = 1;
            }
            else
            {
                request.SortDirect = 0;
            }
            return request;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 makes a new query start from the first page, not from the page
            // last viewed.
            this.dgvSaleRecordReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbSaleRecord_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing stores the current height in tempHeight before shrinking the control to
            // the label's height. Expanding restores the height saved by the last collapse.
            if (this.dgvSaleRecordReport.Visible == true)
            {
                tempHeight = this.Height;
                this.dgvSaleRecordReport.Visible = false;
                this.Height = this.lbSaleRecord.Height;
            }
            else
            {
                this.dgvSaleRecordReport.Visible = true;
                this.Height = tempHeight;
            }
        }
    }
}
