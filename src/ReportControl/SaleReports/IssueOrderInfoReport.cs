/*
 * Shows the issue-system order report in a paged grid under a header label. DataQuerys builds a
 * condition from the shared date range, the grid's page settings and the sort state, then hands it
 * to reportForm.dataQuery. FillData takes a response object and turns its result list into a
 * one-table DataSet. It appends total rows when there is data and binds the view to the grid.
 * Shared state such as dataSet, sortColumnName, defaultSort, tempHeight and the current grid
 * references lives in the SubReportsAbstract base, which the constructor fills. Double-clicking
 * the label collapses the control to the label's height and restores the saved height on the next
 * double-click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 发售系统-委托情况报表
    /// </summary>
    public partial class IssueOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// InitializeComponent must run first, because every later step reads
        /// dgvIssueOrderInfoReport or cmsIssueOrderInfoReport, and those exist only once it has
        /// run.
        /// </summary>
        public IssueOrderInfoReport()
        {
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvIssueOrderInfoReport, this);

            // Default sort key. DataQuerys passes it unchanged through SetCondition as the
            // condition's SortField.
            this.sortColumnName = "OT";
            // The base class is given both the paging wrapper and its inner grid dgvDefine.
            this.currentDgvPage = this.dgvIssueOrderInfoReport;
            this.currentDgv = this.dgvIssueOrderInfoReport.dgvDefine;
            this.nodeName = "IssueOrderInfoReport";    //发售系统-委托情况报表
            // Column settings are loaded from the named ini file and section before the context
            // menu and header-click handling are attached to the grid.
            this.InitColumnInfo("IssueOrderInfoReport.ini", "IssueOrderInfoReport");
            this.InitContextMenuStrip(cmsIssueOrderInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            lbOrder.BackColor = SysColors.TabHeaderBackColor;
            lbOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        #region SetLabelVisible/FillData
        /// <summary>
        /// Toggles only the header label. The grid's visibility is left as it is.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbOrder.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvIssueOrderInfoReport.EnableBtn();
            // The "as" cast yields null for a null argument or any other type.
            // GetIssueOrderInfoDataSet turns null into an empty table instead of failing.
            IssueorderReportQueryResponseVO rep = o as IssueorderReportQueryResponseVO;
            dataSet = this.GetIssueOrderInfoDataSet(rep);
            // GetIssueOrderInfoDataSet returns a DataSet on every path, so this branch runs on
            // each call, even for an empty response.
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The totals row is added only when data rows exist and rep.Result is present. An
                // empty result shows no totals row.
                if (dataView.Count > 0 && rep.Result != null)
                {
                    // The pager's total comes from the response's RecordCount, not from the number
                    // of rows in dataView.
                    dgvIssueOrderInfoReport.TotalCount = rep.Result.RecordCount;
                    AddTotalRow(dataView, ColName.CommodityID, rep.Result);
                }
                // The view is bound only after the total rows have been appended, so those rows
                // show in the grid.
                dgvIssueOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbOrder, dgvIssueOrderInfoReport.ControlHeight);
            }
        }
        #endregion

        #region GetIssueOrderInfoDataSet
        /// <summary>
        /// Builds a DataSet holding one table named "IssueOrder", whose columns are set up by the
        /// base CreateDataTable. A null response, a null ResultList or list, or an empty list
        /// returns that table with no rows. Each field is copied only when the table has a column
        /// of that name, so missing columns are skipped quietly.
        /// </summary>
        private DataSet GetIssueOrderInfoDataSet(IssueorderReportQueryResponseVO response)
        {
            var myDataSet = new DataSet();
            try
            {
                var dtMyDataTable = new DataTable("IssueOrder");
                CreateDataTable(dtMyDataTable);

                myDataSet.Tables.Add(dtMyDataTable);

                if (response == null || response.ResultList == null || response.ResultList.IssueorderReportQueryList == null || response.ResultList.IssueorderReportQueryList.Count <= 0)
                    return myDataSet;

                List<IssueorderReportQueryResultCollectionVO> list = response.ResultList.IssueorderReportQueryList;

                for (int i = 0; i < list.Count; i++)
                {
                    IssueorderReportQueryResultCollectionVO item = list[i];
                    DataRow dataRow = dtMyDataTable.NewRow();

                    if (dtMyDataTable.Columns.Contains(ColName.TradeDate))
                    {
                        dataRow[ColName.TradeDate] = item.TradeDate;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OrderNumber))
                    {
                        dataRow[ColName.OrderNumber] = item.OrderNumber;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.CommodityID))
                    {
                        dataRow[ColName.CommodityID] = item.CommodityID;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.CommodityName))
                    {
                        dataRow[ColName.CommodityName] = item.CommodityName;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.BuySell))
                    {
                        // The buy/sell code is shown as text from the ResourceFields.BuySell
                        // lookup. If that lookup throws, the loop ends in the catch below.
                        dataRow[ColName.BuySell] = ResourceFields.BuySell[item.BuySell];
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OrderPrice))
                    {
                        dataRow[ColName.OrderPrice] = item.OrderPrice;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OrderQuantity))
                    {
                        dataRow[ColName.OrderQuantity] = item.OrderQuantity;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OrderState))
                    {
                        // The order state code is turned into text through
                        // ResourceFields.IssueOrderState, with the same catch behaviour as the
                        // buy/sell lookup.
                        dataRow[ColName.OrderState] = ResourceFields.IssueOrderState[item.OrderState];
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.AlreadyTransactionNumber))
                    {
                        dataRow[ColName.AlreadyTransactionNumber] = item.AlreadyTransactionNumber;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OrderTime))
                    {
                        dataRow[ColName.OrderTime] = item.OrderTime;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.RevokeTime))
                    {
                        dataRow[ColName.RevokeTime] = item.RevokeTime;
                    }
                    dtMyDataTable.Rows.Add(dataRow);
                }
                return myDataSet;
            }
            catch (Exception)
            {
                // Any exception returns the DataSet built so far. Rows added before the failing
                // item stay, and that item and all later items are dropped. For example, a failure
                // on the third item leaves two rows.
                return myDataSet;
            }
        }
        #endregion

        #region AddTotalRow

        /// <summary>
        /// Adds the base class's total row first, then a summary row. The summary row writes the
        /// CommodityID, CommodityName, OrderQuantity and AlreadyTransactionNumber columns by name,
        /// without a Contains check.
        /// </summary>
        private void AddTotalRow(DataView dataView, String columnName, IssueorderReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);//加入总计行

            //加入统计行
            if (dataView.Count > 0)
            {
                // dataView.Count is read after base.AddTotalRow has run. For RecordCount 35,
                // CommodityName becomes "共35条".
                DataRowView drNew = dataView.AddNew();
                drNew[ColName.CommodityID] = ResourceFields.Totalize;
                drNew[ColName.CommodityName] = String.Format("共{0}条", result.RecordCount);//记录条数
                drNew[ColName.OrderQuantity] = result.OrderAllNumber;//委托总量
                drNew[ColName.AlreadyTransactionNumber] = result.AlreadyTransactionNumber;//成交总量
            }
        }
        #endregion

        #region DataQuerys

        /// <summary>
        /// Sorting uses sortColumnName and defaultSort from the base state. The query call's result
        /// is not used here.
        /// </summary>
        protected override void DataQuerys()
        {
            this.reportForm.dataQuery.IssueOrderReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// The direction test ignores case: "desc" or "DESC" gives SortDirect 1, and any other
        /// value, such as "asc", gives 0.
        /// </summary>
        private IssueorderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            IssueorderReportConditionVO vo = new IssueorderReportConditionVO();
            // The date range comes from static fields on CommonConditionVO, not from this control.
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            // PageNum is the page size (NumPerPage, 10 in the designer). Curpage is the grid's
            // long PageIndex narrowed to int.
            vo.PageNum = this.dgvIssueOrderInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvIssueOrderInfoReport.PageIndex;
            vo.SortField = sortField;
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

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 first means a new query does not carry over the page index from
            // earlier results.
            dgvIssueOrderInfoReport.PageIndex = 1L;
            this.DataQuerys();
        }

        /// <summary>
        /// 执行双击隐藏或显示表格操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOrder_DoubleClick(object sender, EventArgs e)
        {
            //如果table是显示状态则隐藏
            if (this.dgvIssueOrderInfoReport.Visible)
            {
                //记录当前的高度
                this.tempHeight = this.Height;

                //隐藏表格
                this.dgvIssueOrderInfoReport.Visible = false;

                //设置高度为标签的高度
                this.Height = this.lbOrder.Height;
            }
            else //否则显示
            {
                //显示表格
                this.dgvIssueOrderInfoReport.Visible = true;

                //恢复至原来的高度
                this.Height = this.tempHeight;
            }
        }
    }
}
