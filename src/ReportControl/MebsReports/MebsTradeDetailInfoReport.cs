/*
 * Shows one page of trade-detail query results in a paged grid topped by a label; double-clicking
 * the label collapses and restores the grid. DataQuerys sends reportForm.dataQuery a condition
 * that SetCondition builds from the shared date range, the paging state and the sort. FillData
 * accepts the response object and has GetIssueTradeDetailDataSet copy each result into a one-table
 * DataSet. When rows exist, FillData adds a totals row holding server-side sums, then binds the
 * view. The grid references, sort field, dataSet and tempHeight live in the SubReportsAbstract
 * base, and the constructor sets them up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using ReportService.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportSystem.Handle;

using SYSCommon.Library;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;

namespace ReportSystem.ReportControl.MebsReports
{
    public partial class MebsTradeDetailInfoReport : SubReportsAbstract
    {
        #region 初始化参数数据

        /// <summary>
        /// 初始化参数
        /// </summary>
        public MebsTradeDetailInfoReport()
        {
            // InitializeComponent has to run before anything else here, since the rest reads the
            // grid, menu and label it creates.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvMebsTradeDetailInfoReport, this);
            // "TI" is the initial sort field, which DataQuerys hands to SetCondition.
            this.sortColumnName = "TI";     //初始化排序字段 缩写
            this.currentDgvPage = dgvMebsTradeDetailInfoReport;
            // currentDgv points at the inner dgvDefine grid; currentDgvPage holds the paging
            // wrapper.
            this.currentDgv = dgvMebsTradeDetailInfoReport.dgvDefine;
            this.nodeName = "MebsTradeDetailInfoReport"; //初始化ini文件

            InitColumnInfo("MebsTradeDetailInfoReport.ini", "MebsTradeDetailInfoReport");
            InitContextMenuStrip(cmsMebsTradeDetailInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        /// <summary>
        /// 设置label控件的颜色
        /// </summary>
        private void SetColor()
        {
            lbTradeDetail.BackColor = SysColors.TabHeaderBackColor;
            lbTradeDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        #endregion

        #region 初始化数据
        /// <summary>
        /// 设置是否显示当前窗体lable
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbTradeDetail.Visible = isShow;
        }

        /// <summary>
        /// 绑定数据到dataView中
        /// </summary>
        /// <param name="o">成交明细response</param>
        public override void FillData(Object o)
        {
            dgvMebsTradeDetailInfoReport.EnableBtn();
            // Any other object type makes resp null. The data set then has an empty table, and the
            // grid is bound to an empty view with no totals row.
            TimebargainTradeDetailReportQueryResponseVO resp = o as TimebargainTradeDetailReportQueryResponseVO;
            dataSet = this.GetIssueTradeDetailDataSet(resp);
            if (null != dataSet)
            {
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                if (null != dv && dv.Count > 0 && null != resp)
                {
                    // TotalCount takes the server's RecordCount rather than the number of rows in
                    // dv.
                    dgvMebsTradeDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dv, Fields.CommodityID, resp.Result);
                }
                dgvMebsTradeDetailInfoReport.DataSource = dv;
                SetControlStyle(lbTradeDetail, dgvMebsTradeDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 根据返回结果集设置成交明细显示数据源
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        DataSet GetIssueTradeDetailDataSet(TimebargainTradeDetailReportQueryResponseVO resp)
        {
            // result is created outside the try, so every path, including the catch, returns a
            // non-null DataSet that holds at least the empty table.
            DataSet result = new DataSet();
            try
            {
                DataTable dataTable = new DataTable(Fields.MebsTradeDetail);
                this.CreateDataTable(dataTable);
                result.Tables.Add(dataTable);
                // A null response, ResultList or list, or an empty list, returns the table with
                // its columns but no rows.
                if (null == resp || null == resp.ResultList || null == resp.ResultList.TimebargainTradeDetailReportQueryList || resp.ResultList.TimebargainTradeDetailReportQueryList.Count <= 0)
                {
                    return result;
                }

                //获取返回结果集
                //将结果集内容整合进显示source中
                List<TimebargainTradeDetailReportQueryResultCollectionVO> list = resp.ResultList.TimebargainTradeDetailReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    TimebargainTradeDetailReportQueryResultCollectionVO vo = list[i];
                    DataRow dr = dataTable.NewRow();
                    // Each cell is written only when the table built by CreateDataTable has that
                    // column; other fields of vo are dropped.
                    if (dataTable.Columns.Contains(Fields.TradeDay))
                    {
                        dr[Fields.TradeDay] = vo.TradeDay;//交易日
                    }
                    if (dataTable.Columns.Contains(Fields.TradeNO))
                    {
                        dr[Fields.TradeNO] = vo.TradeNO;//成交号
                    }
                    if (dataTable.Columns.Contains(Fields.OrderNO))
                    {
                        dr[Fields.OrderNO] = vo.OrderNO;//委托号
                    }
                    if (dataTable.Columns.Contains(Fields.TradeTime))
                    {
                        dr[Fields.TradeTime] = vo.TradeTime;//成交时间
                    }
                    if (dataTable.Columns.Contains(Fields.BuySellText))
                    {
                        // BuySell, OrderTransfer and TradeType are codes turned into display text
                        // through ResourceFields tables. An exception from a lookup ends the loop
                        // via the catch, and the earlier rows are kept.
                        dr[Fields.BuySellText] = ResourceFields.BuySell[vo.BuySell];//买卖
                    }
                    if (dataTable.Columns.Contains(Fields.OrderTransfer))
                    {
                        dr[Fields.OrderTransfer] = ResourceFields.OrderTransfer[vo.OrderTransfer];
                    }
                    if (dataTable.Columns.Contains(Fields.CommodityID))
                    {
                        dr[Fields.CommodityID] = vo.CommodityID;//商品代码
                    }
                    if (dataTable.Columns.Contains(Fields.DealPrice))
                    {
                        // Not every grid column name matches its VO property: DealPrice takes
                        // TradePrice, and TransferHoldTime takes HoldTime.
                        dr[Fields.DealPrice] = vo.TradePrice;//成交价格
                    }
                    if (dataTable.Columns.Contains(Fields.TradeQty))
                    {
                        dr[Fields.TradeQty] = vo.TradeQty;//成交数量
                    }
                    if (dataTable.Columns.Contains(Fields.TradeAmount))
                    {
                        dr[Fields.TradeAmount] = vo.TradeAmount;//成交金额
                    }
                    if (dataTable.Columns.Contains(Fields.TransferHoldPrice))
                    {
                        dr[Fields.TransferHoldPrice] = vo.TransferHoldPrice;//持仓价格
                    }
                    if (dataTable.Columns.Contains(Fields.TransferPL))
                    {
                        dr[Fields.TransferPL] = vo.TransferPL;//平仓盈亏
                    }
                    if (dataTable.Columns.Contains(Fields.TransferAddedTax))
                    {
                        dr[Fields.TransferAddedTax] = vo.TransferAddedTax;//平仓附加税
                    }
                    if (dataTable.Columns.Contains(Fields.TradeFee))
                    {
                        dr[Fields.TradeFee] = vo.TradeFee;//成交手续费
                    } 
                    if (dataTable.Columns.Contains(Fields.AddCommFee))
                    {
                        dr[Fields.AddCommFee] = vo.AddCommFee;//附加手续费
                    }
                    if (dataTable.Columns.Contains(Fields.TransferHoldID))
                    {
                        dr[Fields.TransferHoldID] = vo.TransferHoldID;//持仓单号
                    }
                    if (dataTable.Columns.Contains(Fields.TransferHoldTime))
                    {
                        dr[Fields.TransferHoldTime] = vo.HoldTime;//持仓时间
                    }
                    if (dataTable.Columns.Contains(Fields.TradeType))
                    {
                        dr[Fields.TradeType] = ResourceFields.MebsTradeType[vo.TradeType];//成交类型
                    }
                    if (dataTable.Columns.Contains(Fields.TransferTradeDay))
                    {
                        dr[Fields.TransferTradeDay] = vo.TransferTradeDay;//平仓交易日
                    }
                    // A row joins the table only after all its cells are set.
                    dataTable.Rows.Add(dr);
                }
                return result;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the partial DataSet is returned as if it were
                // complete.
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
        void AddTotalRow(DataView dataView, string columnName, TimebargainTradeDetailReportQueryResultVO result)
        {
            // The base totals logic runs first; then one extra row is added through the view when
            // the view has rows.
            base.AddTotalRow(dataView, columnName, result);

            DataRowView drv;
            if (dataView.Count > 0)
            {
                drv = dataView.AddNew();
                drv[Fields.CommodityID] = ResourceFields.Totalize;//合计

                // For example, RecordCount 12 shows "共12条" in the buy/sell column, while the
                // totals label goes in the commodity column.
                drv[Fields.BuySellText] = string.Format("共{0}条", result.RecordCount);
                // The totals come from the server's result block, not from sums over the rows
                // shown. They cover quantity, amount, fee, added fee, close profit/loss and close
                // added tax.
                drv[Fields.TradeQty] = result.AllTradeQty;
                drv[Fields.TradeAmount] = result.AllTradeAmount;
                drv[Fields.TradeFee] = result.AllOrderFee;
                drv[Fields.AddCommFee] = result.AllAddFee;
                drv[Fields.TransferPL] = result.AllClosePL;
                drv[Fields.TransferAddedTax] = result.AllCloseAddTax;              
            }
        }
        #endregion

        #region 交易查询--成交统计--成交明细查询(金市融系统)
        /// <summary>
        /// 成交明细查询(金市融系统)
        /// </summary>
        protected override void DataQuerys()
        {
            // sortColumnName and defaultSort are read at call time, so a changed sort takes effect
            // on the next query.
            reportForm.dataQuery.MebsTradeDetailReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        TimebargainTradeDetailReportConditionVO SetCondition(String sortField, String sortDirect)
        {
            TimebargainTradeDetailReportConditionVO condition = new TimebargainTradeDetailReportConditionVO();
            // Start and end dates come from the static CommonConditionVO, the same source the
            // order report reads.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvMebsTradeDetailInfoReport.NumPerPage;
            condition.Curpage = (int)dgvMebsTradeDetailInfoReport.PageIndex;
            condition.SortField = sortField;
            // "desc" in any letter case maps to 1, and every other string maps to 0; a null value
            // would throw at ToLowerInvariant.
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

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting the page first makes a fresh query begin at page 1 instead of the page
            // last viewed.
            dgvMebsTradeDetailInfoReport.PageIndex = 1;
            DataQuerys();
        }

        private void lbTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            if (dgvMebsTradeDetailInfoReport.Visible == true)
            {
                // The current height must be saved before it is set to the label's height;
                // otherwise the expand branch would restore the collapsed size.
                tempHeight = this.Height;
                dgvMebsTradeDetailInfoReport.Visible = false;
                this.Height = lbTradeDetail.Height;
            }
            else
            {
                dgvMebsTradeDetailInfoReport.Visible = true;
                // Brings back the height saved at the last collapse.
                this.Height = tempHeight;
            }
        }
    }
}
