/*
 * Shows one page of order-query results in a paged grid under a title label, and double-clicking
 * the label hides or restores the grid. DataQuerys builds a condition from the shared date range,
 * the grid's page size and page index, and the current sort, then passes it to
 * reportForm.dataQuery. FillData takes a response object and turns it into a one-table DataSet
 * through GetMebsOrderInfoDataSet. When that table has rows, FillData also appends a totals row,
 * then binds the view to the grid. The sort field, the grid references, dataSet and tempHeight are
 * fields shared with the SubReportsAbstract base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportService.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.MebsReports
{
    /// <summary>
    /// 订单统计报表 委托信息查询(金市融系统)显示类
    /// </summary>
    public partial class MebsOrderInfoReport : SubReportsAbstract
    {
        #region 初始化参数数据
        /// <summary>
        /// 初始化参数
        /// </summary>
        public MebsOrderInfoReport()
        {
            // InitializeComponent must run first, because every statement below reads
            // dgvMebsOrderInfoReport, cmsMebsOrderInfoReport or lbOrder, and it creates them.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvMebsOrderInfoReport,this);
            // "OT" is the starting sort field; DataQuerys passes sortColumnName to SetCondition,
            // which sends it unchanged as SortField.
            this.sortColumnName = "OT";     //初始化排序字段 缩写 
            this.currentDgvPage = dgvMebsOrderInfoReport;
            // currentDgv is the inner dgvDefine grid of the paged control, while currentDgvPage
            // holds the paged control itself.
            this.currentDgv = dgvMebsOrderInfoReport.dgvDefine;
            this.nodeName = "MebsOrderInfoReport"; //初始化ini文件
            InitColumnInfo("MebsOrderInfoReport.ini", "MebsOrderInfoReport");
            InitContextMenuStrip(cmsMebsOrderInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置label控件的颜色
        /// </summary>
        private void SetColor()
        {
            lbOrder.BackColor = SysColors.TabHeaderBackColor;
            lbOrder.ForeColor = SysColors.TabHeaderForeColor;
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 设置是否显示当前窗体lable
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbOrder.Visible = isShow;
        }

        /// <summary>
        /// 绑定数据到dataView中
        /// </summary>
        /// <param name="o">委托信息查询 response</param>
        public override void FillData(Object o)
        {
            dgvMebsOrderInfoReport.EnableBtn();
            // "as" yields null for any object that is not this response type;
            // GetMebsOrderInfoDataSet then returns an empty table, dv.Count is 0, no totals row is
            // added, and the grid is bound to an empty view.
            TimebargainOrderReportQueryResponseVO resp = o as TimebargainOrderReportQueryResponseVO;
            dataSet = this.GetMebsOrderInfoDataSet(resp);
            if (null != dataSet)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // The totals row and total count are applied only when there are data rows and a
                // Result block. Otherwise the grid shows the empty table.
                if (dv.Count > 0 && null != resp.Result)
                {
                    // TotalCount takes the server's RecordCount, not dv.Count, which holds only
                    // the rows of this response.
                    dgvMebsOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    // Fields.CommodityID is passed on only to the base AddTotalRow; the override
                    // below writes its labels to fixed columns.
                    AddTotalRow(dv, Fields.CommodityID, resp.Result);
                }
                dgvMebsOrderInfoReport.DataSource = dv;
                SetControlStyle(lbOrder, dgvMebsOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 根据返回结果集设置订单显示数据源
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        DataSet GetMebsOrderInfoDataSet(TimebargainOrderReportQueryResponseVO response)
        {
            // result is created before the try and returned from every path, so the caller never
            // gets null. On empty input it holds one table with the columns from CreateDataTable
            // and no rows. On an exception it holds the rows added before the failure.
            DataSet result = new DataSet();
            try
            {
                DataTable dataTable = new DataTable(Fields.MebsOrder);
                this.CreateDataTable(dataTable);
                result.Tables.Add(dataTable);
                // A null response, a null ResultList, a null list or an empty list all end here
                // with the empty but fully built table.
                if (null == response || null == response.ResultList || null == response.ResultList.TimebargainOrderReportQueryList || response.ResultList.TimebargainOrderReportQueryList.Count <= 0)
                {
                    return result;
                }
                ///获取返回结果集
                ///将结果集内容整合进显示source中
                List<TimebargainOrderReportQueryResultCollectionVO> list = response.ResultList.TimebargainOrderReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    TimebargainOrderReportQueryResultCollectionVO vo = list[i];
                    DataRow dr = dataTable.NewRow();

                    #region 获取订单横向数据列
                    // Each value is written only if CreateDataTable put that column in the table;
                    // a field without a column is skipped and never reaches the grid.
                    if (dataTable.Columns.Contains(Fields.TradeDay))
                    {
                        dr[Fields.TradeDay] = vo.TradeDay;//交易日
                    }

                    if (dataTable.Columns.Contains(Fields.OrderNO))
                    {
                        dr[Fields.OrderNO] = vo.OrderNO;//委托号
                    }
                    if (dataTable.Columns.Contains(Fields.OrderTime))
                    {
                        dr[Fields.OrderTime] = vo.OrderTime;//订货时间
                    }

                    if (dataTable.Columns.Contains(Fields.Status))
                    {
                        // Status, BuySell, OrderTransfer, TransferMode, TimeTransferFlag,
                        // BillOrderType and WithdrawType are codes looked up in ResourceFields
                        // tables to get display text; any exception a lookup throws ends the loop
                        // through the catch below, and the rows already added are kept.
                        dr[Fields.Status] = ResourceFields.MebsOrderState[vo.Status];//订单状态
                    } 
                    
                    if (dataTable.Columns.Contains(Fields.BuySellText)) //买卖
                    {
                        dr[Fields.BuySellText] = ResourceFields.BuySell[vo.BuySell];
                    }
                    if (dataTable.Columns.Contains(Fields.OrderTransfer))
                    {
                        dr[Fields.OrderTransfer] = ResourceFields.OrderTransfer[vo.OrderTransfer];//开仓平仓
                    }
                    if (dataTable.Columns.Contains(Fields.TransferMode))
                    {                        
                        // 开平仓文本显示
                        dr[Fields.TransferMode] = ResourceFields.TransferMode[vo.TransferMode];
                    }
                    if (dataTable.Columns.Contains(Fields.TimeTransferFlag))
                    {                        
                        // 开平仓文本显示
                        dr[Fields.TimeTransferFlag] = ResourceFields.TimeTransferFlag[vo.TimeTransferFlag];
                    }
                    if (dataTable.Columns.Contains(Fields.TransferPrice))
                    {
                        // -1 is shown as a price of 0: TransferPrice -1 gives 0, while 5230 stays
                        // 5230.
                        if (vo.TransferPrice == -1)
                        {
                            dr[Fields.TransferPrice] = 0;//交割配对价格
                        }
                        else
                        {
                            dr[Fields.TransferPrice] = vo.TransferPrice;//交割配对价格
                        }
                    }
                    
                    if (dataTable.Columns.Contains(Fields.TransferHoldID))
                    {
                        dr[Fields.TransferHoldID] = vo.TransferHoldID;//持仓单号
                    }
                    if (dataTable.Columns.Contains(Fields.CommodityID))
                    {
                        dr[Fields.CommodityID] = vo.CommodityID;//商品代码
                    }
                    if (dataTable.Columns.Contains(Fields.CommodityName))
                    {
                        dr[Fields.CommodityName] = vo.CommodityName;//商品名称
                    }
                    if (dataTable.Columns.Contains(Fields.OrderPrice))
                    {
                        dr[Fields.OrderPrice] = vo.OrderPrice;//委托价格
                    }
                    if (dataTable.Columns.Contains(Fields.OrderQuantity))
                    {
                        dr[Fields.OrderQuantity] = vo.OrderQuantity;//委托数量
                    }
                    if (dataTable.Columns.Contains(Fields.ANTradeQty))
                    {
                        dr[Fields.ANTradeQty] = vo.ANTradeQty;//已成交数量
                    }
                    if (dataTable.Columns.Contains(Fields.TransferFlag))
                    {
                        // -1 skips the lookup and leaves the cell as an empty string; any other
                        // value goes through ResourceFields.TransferFlag.
                        if (vo.TransferFlag == -1)        //如果是-1则为空
                        {
                            dr[Fields.TransferFlag] = "";
                        }
                        else
                        {
                            dr[Fields.TransferFlag] = ResourceFields.TransferFlag[vo.TransferFlag];//交割标志
                        }

                    }
                    if (dataTable.Columns.Contains(Fields.BillOrderType))
                    {
                        dr[Fields.BillOrderType] = ResourceFields.BillOrderType[vo.BillOrderType];//委托单类型
                    }
                    if (dataTable.Columns.Contains(Fields.WithdrawType))
                    {
                        dr[Fields.WithdrawType] = ResourceFields.WithdrawType[vo.WithdrawType];//撤单类别
                    }
                    if (dataTable.Columns.Contains(Fields. WithdrawTime))
                    {
                        dr[Fields.WithdrawTime] = vo.WithdrawTime;//撤单时间
                    }
                    // The row joins the table only after all its cells are set, so a row whose
                    // mapping threw is never added.
                    dataTable.Rows.Add(dr);
                    #endregion
                }
                return result;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the caller cannot tell a build that failed
                // partway from a short result.
                return result;
            }
        }

        
        /// <summary>
        /// 添加合计列的数据
        /// 此列数据会随当前DataSet中数据的改变而改变
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        void AddTotalRow(DataView dataView, string columnName, TimebargainOrderReportQueryResultVO result)
        {
            // The base totals logic runs first. Then, if the view has any row, one more row is
            // created through dataView.AddNew and filled with labels and sums from result.
            base.AddTotalRow(dataView, columnName, result);

            DataRowView drv;
            if (dataView.Count > 0)
            {
                drv = dataView.AddNew();
                drv[Fields.CommodityID] = ResourceFields.Totalize;//合计

                // The record count goes into the buy/sell column; for example, RecordCount 37
                // shows "共37条".
                drv[Fields.BuySellText] = string.Format("共{0}条", result.RecordCount);
                // These sums come from the server's result block, not from adding up the rows in
                // the view.
                drv[Fields.OrderQuantity] = result.OrderAllNumber;//委托总数量
                drv[Fields.ANTradeQty] = result.AlreadyTransactionNumber;//已成交数量

            }
        }
        #endregion

        #region 交易查询--订单统计--委托信息查询(金市融系统)
        /// <summary>
        /// 委托信息查询(金市融系统)
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the query with the current sort field and defaultSort. Nothing is returned
            // here.
            reportForm.dataQuery.MebsOrderReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        TimebargainOrderReportConditionVO SetCondition(String sortField, String sortDirect)
        {
            TimebargainOrderReportConditionVO condition = new TimebargainOrderReportConditionVO();
            // Both dates come from the static CommonConditionVO, the same source the trade-detail
            // report reads.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvMebsOrderInfoReport.NumPerPage;
            // This is the page index kept by the paged grid; btnQuery_Click resets it to 1 before
            // a new query.
            condition.Curpage = (int)dgvMebsOrderInfoReport.PageIndex;
            condition.SortField = sortField;
            // The comparison ignores letter case. "DESC" or "desc" gives 1, and anything else,
            // including "asc" or "", gives 0. A null sortDirect throws in ToLowerInvariant.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                condition.SortDirect = (short)1;
            }
            else
            {
                condition.SortDirect = (short)0;
            }
            return condition;
        }
        #endregion

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 first makes SetCondition send Curpage 1, so a new query does not
            // start on a page reached earlier.
            dgvMebsOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }
        /// <summary>
        /// 双击收缩或者展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbOrder_DoubleClick(object sender, EventArgs e)
        {
            if (dgvMebsOrderInfoReport.Visible == true)
            {
                // The expanded height is saved in the shared tempHeight before the control shrinks
                // to the label's height, so the else branch can restore it.
                tempHeight = this.Height;
                dgvMebsOrderInfoReport.Visible = false;
                this.Height = lbOrder.Height;
            }
            else
            {
                dgvMebsOrderInfoReport.Visible = true;
                // Restores the height saved at the last collapse.
                this.Height = tempHeight;
            }
        }
    }
}
