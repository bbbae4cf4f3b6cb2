/*
 * Shows the direct-supply special-price bills in a paged grid inside one sales-ration tab. The
 * constructor wires the grid into the base class fields currentDgvPage and currentDgv, loads the
 * column layout from an ini section, and sets up the context menu and sorting by column title.
 * DataQuerys builds a condition from the shared date range, the grid's paging and the sort
 * settings, and sends it through reportForm.dataQuery. FillData accepts the response object, turns
 * its list into a DataSet through GeteKFirmRewardBillReportDataSet, adds a total row when rows
 * exist and binds the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.SaleRationReports
{
    public partial class SaleFirmRewardBillHInfoReport : SubReportsAbstract
    {
        public SaleFirmRewardBillHInfoReport()
        {
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(this.dgvSaleFirmRewardBillInfoReport, this);
            // The base class works on these two fields, so they must be set before InitColumnInfo
            // and ColumnTitleClick run.
            currentDgvPage = this.dgvSaleFirmRewardBillInfoReport;
            currentDgv = this.dgvSaleFirmRewardBillInfoReport.dgvDefine;

            nodeName = "SaleFirmRewardBillHInfoReport";
            // The ini file and section decide which columns CreateDataTable builds later.
            InitColumnInfo("SaleFirmRewardBillHInfoReport.ini", "SaleFirmRewardBillHInfoReport");
            InitContextMenuStrip(this.cmsSaleFirmRewardBillInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        #region

        /// <summary>
        /// 设置配色方案
        /// </summary>
        private void SetColor()
        {
            this.lbFirmRewardBill.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbFirmRewardBill.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        internal override void SetLabelVisible(bool isShow)
        {
            lbFirmRewardBill.Visible = isShow;
        }
        #endregion

        #region
        /// <summary>
        /// 赋值,填充表格
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvSaleFirmRewardBillInfoReport.EnableBtn();
            // An object of any other type becomes null here, and the result is an empty table with
            // no total row.
            SaleKFirmRewardBillHReporQueryResponseVO resp = o as SaleKFirmRewardBillHReporQueryResponseVO;

            dataSet = GeteKFirmRewardBillReportDataSet(resp);

            // GeteKFirmRewardBillReportDataSet always returns a DataSet, so this branch runs on
            // every call.
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // Rows can only exist when resp was usable, so the total row is added only for a
                // non-empty result.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The total comes from the server's RecordCount rather than dataView.Count,
                    // because the view holds only the current page.
                    dgvSaleFirmRewardBillInfoReport.TotalCount = resp.Result.RecordCount;

                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSaleFirmRewardBillInfoReport.DataSource = dataView;

                SetControlStyle(this.lbFirmRewardBill, dgvSaleFirmRewardBillInfoReport.ControlHeight);
            }
        }
        /// <summary>
        /// 构造DataSet
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GeteKFirmRewardBillReportDataSet(SaleKFirmRewardBillHReporQueryResponseVO resp)
        {
            DataSet dsInfo = new DataSet();
            try
            {
                DataTable dtInfo = new DataTable("SaleKFirmRewardBill");
                // Every field below is written only if CreateDataTable produced that column, so
                // columns left out of the ini are simply skipped.
                CreateDataTable(dtInfo);
                dsInfo.Tables.Add(dtInfo);

                // An empty or missing result still returns a table with its columns and no rows,
                // so the grid shows headers only.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleKFirmRewardBillHReporQueryList == null
                    || resp.ResultList.SaleKFirmRewardBillHReporQueryList.Count <= 0)
                {
                    return dsInfo;
                }

                List<SaleKFirmRewardBillHReporQueryResultCollectionVO> saleRationInfoReports = resp.ResultList.SaleKFirmRewardBillHReporQueryList;

                for (int i = 0; i < saleRationInfoReports.Count; i++)
                {
                    SaleKFirmRewardBillHReporQueryResultCollectionVO vo = saleRationInfoReports[i];
                    DataRow dr = dtInfo.NewRow();

                    if (dtInfo.Columns.Contains("TradeDay"))
                    {
                        dr["TradeDay"] = vo.TradeDate;
                    }
                    if (dtInfo.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = vo.CommodityID;
                    }
                    if (dtInfo.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = vo.CommodityName;
                    }
                    if (dtInfo.Columns.Contains("RationNum"))
                    {
                        dr["RationNum"] = vo.RationNum;
                    }
                    if (dtInfo.Columns.Contains("RationState"))
                    {
                        // The state code is translated through ResourceFields.RewardType. If this
                        // lookup throws, the catch below returns the rows already added.
                        dr["RationState"] = ResourceFields.RewardType[vo.RationState];
                    }
                    dtInfo.Rows.Add(dr);
                }

                return dsInfo;
            }
            catch (Exception)
            {
                // Any failure yields whatever was built so far rather than null.
                return dsInfo;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        private void AddTotalRow(DataView dataView, string columnName, SaleKFirmRewardBillHReporQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // AddNew appends the summary row to the same view. The label goes in CommodityID
                // and the record count goes in CommodityName, so a RecordCount of 37 gives "共37条".
                DataRowView tmpDataRowView = dataView.AddNew();
                tmpDataRowView["CommodityID"] = ResourceFields.Totalize;
                tmpDataRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);

                // The summed ration quantity comes from the server result, not from adding up the
                // rows on this page.
                tmpDataRowView["RationNum"] = result.TrationQuty;
            }
        }
        #endregion

        #region
        protected override void DataQuerys()
        {
            reportForm.dataQuery.SaleKFirmRewardBillReportQuery(SetCondition(this.sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序类型</param>
        /// <returns></returns>
        private SaleKFirmRewardBillHReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleKFirmRewardBillHReportConditionVO vo = new SaleKFirmRewardBillHReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = dgvSaleFirmRewardBillInfoReport.NumPerPage;
            // The page size and the current page both come from the grid, so paging controls drive
            // the server query.
            vo.Curpage = (int)dgvSaleFirmRewardBillInfoReport.PageIndex;
            vo.SortField = sortField;
            // The comparison ignores case: "DESC" or "desc" sends 1, and any other value sends 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
            }
            else
            {
                vo.SortDirect = 0;
            }
            return vo;
        }
        #endregion

        #region

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts again at the first page.
            this.dgvSaleFirmRewardBillInfoReport.PageIndex = 1;
            DataQuerys();
        }
        /// <summary>
        /// Double-clicking the title collapses the report to its label height and saves the old
        /// height in tempHeight. A second double-click restores it.
        /// </summary>
        private void lbFirmRewardBill_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleFirmRewardBillInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvSaleFirmRewardBillInfoReport.Visible = false;
                this.Height = lbFirmRewardBill.Height;
            }
            else
            {
                dgvSaleFirmRewardBillInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
        #endregion
    }
}
