/*
 * Shows successful direct-supply ration trades in a paged grid inside one sales-ration tab, using
 * the same flow as the other sub-reports. The constructor hands the grid to the base class fields,
 * loads columns from the "SaleRationHInfoReport" ini section and sets up the context menu, sorting
 * and colours. DataQuerys sends a condition built from CommonConditionVO dates, the grid's paging
 * and the sort column to reportForm.dataQuery.SaleRationReportQuery. FillData turns the response
 * list into a DataSet, adds a total row when rows exist and binds the result. The label
 * double-click handler collapses and restores the control using the shared tempHeight field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportSystem.Handle;
using ReportService.VO;

namespace ReportSystem.ReportControl.SaleRationReports
{
    public partial class SaleRationInfoReport : SubReportsAbstract
    {
        public SaleRationInfoReport()
        {
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(this.dgvSaleRationInfoReport, this);
            // InitColumnInfo, InitContextMenuStrip and ColumnTitleClick operate on these base
            // fields, so they must be assigned first.
            currentDgvPage = this.dgvSaleRationInfoReport;
            currentDgv = this.dgvSaleRationInfoReport.dgvDefine;

            // The node name and ini section use "SaleRationHInfoReport", which is not the class
            // name. The two must agree with the ini file.
            nodeName = "SaleRationHInfoReport";
            InitColumnInfo("SaleRationHInfoReport.ini", "SaleRationHInfoReport");
            InitContextMenuStrip(this.cmsSaleRationInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        #region

        /// <summary>
        /// 设置配色方案
        /// </summary>
        private void SetColor()
        {
            this.lbRation.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbRation.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }
        internal override void SetLabelVisible(bool isShow)
        {
            lbRation.Visible = isShow;
        }
        #endregion

        #region

        /// <summary>
        /// 赋值,填充表格
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvSaleRationInfoReport.EnableBtn();
            // Any response of another type becomes null, which produces an empty table and skips
            // the total row.
            SaleRationReportQueryResponseVO resp = o as SaleRationReportQueryResponseVO;

            dataSet = GeteRationReportDataSet(resp);

            // The builder never returns null, so the control is always made visible and rebound.
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // Rows exist only when resp and its list were present, so this test effectively
                // means a non-empty page.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The pager uses the server's full record count, because the view holds just
                    // one page of rows.
                    dgvSaleRationInfoReport.TotalCount = resp.Result.RecordCount;

                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSaleRationInfoReport.DataSource = dataView;

                // The label and grid layout are adjusted to the height the grid reports after
                // binding.
                SetControlStyle(this.lbRation, dgvSaleRationInfoReport.ControlHeight);
            }
        }
        /// <summary>
        /// 构造DataSet
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GeteRationReportDataSet(SaleRationReportQueryResponseVO resp)
        {
            DataSet dsInfo = new DataSet();
            try
            {
                DataTable dtInfo = new DataTable("SaleRation");
                // Columns come from the loaded ini layout. Each assignment below first checks that
                // its column exists.
                CreateDataTable(dtInfo);
                dsInfo.Tables.Add(dtInfo);

                // Missing response parts or an empty list give a table with columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleRationReportQueryQueryList == null
                    || resp.ResultList.SaleRationReportQueryQueryList.Count <= 0)
                {
                    return dsInfo;
                }

                List<SaleRationReportQueryResultCollectionVO> saleRationInfoReports = resp.ResultList.SaleRationReportQueryQueryList;

                for (int i = 0; i < saleRationInfoReports.Count; i++)
                {
                    SaleRationReportQueryResultCollectionVO vo = saleRationInfoReports[i];
                    DataRow dr = dtInfo.NewRow();

                    if (dtInfo.Columns.Contains("TradeDay"))
                    {
                        dr["TradeDay"] = vo.TradeDate;
                    }
                    if (dtInfo.Columns.Contains("TradeTimes"))
                    {
                        dr["TradeTimes"] = vo.TradeTime;
                    }
                    if (dtInfo.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = vo.CommodityID;
                    }
                    if (dtInfo.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = vo.CommodityName;
                    }
                    if (dtInfo.Columns.Contains("Quty"))
                    {
                        dr["Quty"] = vo.Quty;
                    }
                    if (dtInfo.Columns.Contains("RationMoney"))
                    {
                        dr["RationMoney"] = vo.RationMoney;
                    }
                    if (dtInfo.Columns.Contains("RationFee"))
                    {
                        dr["RationFee"] = vo.RationFee;
                    }
                    if (dtInfo.Columns.Contains("OppFirmid"))
                    {
                        dr["OppFirmid"] = vo.OppFirmid;
                    }
                    if (dtInfo.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = vo.CreateTime;
                    }
                    if (dtInfo.Columns.Contains("RationType"))
                    {
                        // Only the code "2" maps to "动态". Every other value, including null, maps
                        // to "静态".
                        if(vo.RtaionType== "2")
                        {
                            dr["RationType"] = "动态";
                        }
                        else
                        {
                            dr["RationType"] = "静态";
                        }
                    }
                    dtInfo.Rows.Add(dr);
                }

                return dsInfo;
            }
            catch (Exception)
            {
                // If any row fails, the rows added before the failure are still returned.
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
        private void AddTotalRow(DataView dataView, string columnName, SaleRationReportQueryResultVO result)
        {
            // The summary row is built in three places: the total label in TradeTimes, the count
            // in CommodityID and the total quantity in Quty. A RecordCount of 120 shows "共120条".
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                // The new row is added to the bound view, so it appears after the current page's
                // data rows.
                DataRowView tmpDataRowView = dataView.AddNew();
                tmpDataRowView["TradeTimes"] = ResourceFields.Totalize;
                tmpDataRowView["CommodityID"] = string.Format("共{0}条", result.RecordCount);
                tmpDataRowView["Quty"] = result.TotalRationQty;
            }
        }
        #endregion

        #region

        protected override void DataQuerys()
        {
            // The sort column and default direction come from base class state, which column title
            // clicks update.
            reportForm.dataQuery.SaleRationReportQuery(SetCondition(this.sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序类型</param>
        /// <returns></returns>
        private SaleRationReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleRationReportConditionVO vo = new SaleRationReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = dgvSaleRationInfoReport.NumPerPage;
            // The grid's page index is cast to int for the condition object.
            vo.Curpage = (int)dgvSaleRationInfoReport.PageIndex;
            vo.SortField = sortField;
            // The direction text is lower-cased first, so "Desc" and "DESC" both send 1, and any
            // other text sends 0.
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
            // The query is reset to page 1 so that a new search does not open on a stale page.
            this.dgvSaleRationInfoReport.PageIndex = 1;
            DataQuerys();
        }
        private void lbRation_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleRationInfoReport.Visible)
            {
                // The full height is saved before the grid is hidden, so the next double-click can
                // restore it.
                tempHeight = this.Height;
                dgvSaleRationInfoReport.Visible = false;
                this.Height = lbRation.Height;
            }
            else
            {
                dgvSaleRationInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
        #endregion

    }
}
