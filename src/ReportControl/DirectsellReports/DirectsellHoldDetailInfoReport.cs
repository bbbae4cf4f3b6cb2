/*
 * Shows inventory (hold) detail rows in a paged grid under a header label that can collapse it.
 * DataQuerys sends reportForm.dataQuery a condition built from the shared start and end dates, the
 * grid's page size and page index, and the sort settings. FillData takes the response and turns
 * its list into a one-table DataSet through GetMebsHoldDetailReportDataSet. When rows exist,
 * FillData wraps the table in a DataView, appends a totals row of server-side sums and binds the
 * view to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using SYSCommon.Library;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using UtilCommon;

namespace ReportSystem.ReportControl.DirectsellReports
{
    /// <summary>
    /// 存货明细(转期系统)
    /// </summary>
    public class DirectsellHoldDetailInfoReport : SubReportsAbstract
    {
        private System.ComponentModel.IContainer components;
        private Label lbHoldDetail;
        /// <summary>
        /// Paged grid wrapper; its inner grid, dgvDefine, becomes currentDgv for sorting.
        /// </summary>
        private MyDataGridViewPage dgvDirectsellHoldDetailInfoReport;
        private ContextMenuStrip cmsDirectsellHoldDetailInfoReport;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads the controls it
        /// creates.
        /// </summary>
        public DirectsellHoldDetailInfoReport()
        {
            // 调用方法初始化界面控件
            this.InitializeComponent();
            // 设置dgv：排序，可拖拽列宽
            DataGridViewCommon.SetDgvStyle(dgvDirectsellHoldDetailInfoReport, this);

            // 设置成交排序列
            this.sortColumnName = "HT";

            // 当前显示页
            this.currentDgvPage = dgvDirectsellHoldDetailInfoReport;

            // 当前DataGridView。
            this.currentDgv = dgvDirectsellHoldDetailInfoReport.dgvDefine;

            // 设置当前节点：
            this.nodeName = "DirectsellHoldDetailInfoReport";

            //初始化数据
            this.InitColumnInfo("DirectsellHoldDetailInfoReport.ini", "DirectsellHoldDetailInfoReport");
            // Uses the context menu that InitializeComponent attaches to the whole control, not to
            // the grid.
            this.InitContextMenuStrip(this.cmsDirectsellHoldDetailInfoReport);

            // 添加列标题点击排序事件
            this.ColumnTitleClick();

            SetColor();
        }

        private void SetColor()
        {
            this.lbHoldDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbHoldDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Hides or shows only the header label; the grid stays as it is.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbHoldDetail.Visible = isShow;
        }

        /// <summary>
        /// 将数据赋予TabPage页中
        /// </summary>
        /// <param name="o">DataSet</param>
        public override void FillData(object o)
        {
            // Buttons are re-enabled on every call, even when the response is null or empty.
            dgvDirectsellHoldDetailInfoReport.EnableBtn();
            DirectsellHoldDetailReportQueryResponseVO resp = o as DirectsellHoldDetailReportQueryResponseVO;
            // The as cast above gives null for any other response type; the helper then still
            // returns an empty table.
            this.dataSet = this.GetMebsHoldDetailReportDataSet(resp);
            if (null != dataSet)
            {
                //将最终的数据放入新的DataSet用以排序
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // The totals row and TotalCount are set only when rows exist; resp.Result is not
                // null-checked here.
                if ((null != dv) && (dv.Count > 0) && (null != resp))
                {
                    this.dgvDirectsellHoldDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dv, "CommodityID", resp.Result);
                }
                dgvDirectsellHoldDetailInfoReport.DataSource = dv;
                SetControlStyle(lbHoldDetail, dgvDirectsellHoldDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 存货明细
        /// </summary>
        /// <param name="resp">响应</param>
        /// <returns>存货明细的DataSet</returns>
        private DataSet GetMebsHoldDetailReportDataSet(DirectsellHoldDetailReportQueryResponseVO resp)
        {
            // The DataSet is created outside the try, so the catch can return the table with
            // whatever rows were added before a failure.
            DataSet dsTradeStatistics = new DataSet();

            try
            {
                DataTable dtTradeStatistics = new DataTable("MebsHoldDetail");
                // Each field below is written only if CreateDataTable defined its column, so
                // columns left out of the table are skipped without error.
                this.CreateDataTable(dtTradeStatistics);
                dsTradeStatistics.Tables.Add(dtTradeStatistics);

                // A null response, null list or empty list gives an empty table with its columns
                // still defined.
                if (null == resp || null == resp.ResultList || null == resp.ResultList.DirectsellHoldDetailReportQueryList || resp.ResultList.DirectsellHoldDetailReportQueryList.Count <= 0)
                {
                    //没有数据
                    return dsTradeStatistics;
                }
                List<DirectsellHoldDetailReportQueryResultCollectionVO> list = resp.ResultList.DirectsellHoldDetailReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    DirectsellHoldDetailReportQueryResultCollectionVO temp = list[i];
                    DataRow dr = dtTradeStatistics.NewRow();
                    //交易日
                    if (dtTradeStatistics.Columns.Contains("TradeDay"))
                    {
                        dr["TradeDay"] = temp.TradeDay;
                    }
                    //存货号
                    if (dtTradeStatistics.Columns.Contains("DirectsellHoldNO"))
                    {
                        dr["DirectsellHoldNO"] = temp.HoldNo;
                    }
                    //成交号
                    if (dtTradeStatistics.Columns.Contains("OrderTradeNO"))
                    {
                        dr["OrderTradeNO"] = temp.OrderTradeNO;
                    }
                    //商品代码
                    if (dtTradeStatistics.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = temp.CommodityID;
                    }
                    //买卖
                    if (dtTradeStatistics.Columns.Contains("BuySellText"))
                    {
                        // The BuySell enum, cast to int, indexes ResourceFields.BuySell; an index
                        // out of range throws, and the catch returns the rows added so far.
                        dr["BuySellText"] = ResourceFields.BuySell[(int)temp.BuySell];
                    }
                    //成交价
                    if (dtTradeStatistics.Columns.Contains("ConcludePrice"))
                    {
                        // The conclude columns take the order fields OrderPrice and OrderQty.
                        dr["ConcludePrice"] = temp.OrderPrice;
                    }
                    //存货价
                    if (dtTradeStatistics.Columns.Contains("DirectsellHoldPrice"))
                    {
                        dr["DirectsellHoldPrice"] = temp.HoldPrice;
                    }
                    //成交量
                    if (dtTradeStatistics.Columns.Contains("ConcludeQty"))
                    {
                        dr["ConcludeQty"] = temp.OrderQty;
                    }
                    //存货量
                    if (dtTradeStatistics.Columns.Contains("DirectsellHoldQty"))
                    {
                        dr["DirectsellHoldQty"] = temp.HoldQty;
                    }
                    //到期日
                    if (dtTradeStatistics.Columns.Contains("contractExpireDay"))
                    {
                        dr["contractExpireDay"] = temp.contractExpireDay;
                    }
                    //存货额
                    if (dtTradeStatistics.Columns.Contains("DirectsellHoldAmount"))
                    {
                        dr["DirectsellHoldAmount"] = temp.HoldAmount;
                    }
                    //存货保证金
                    if (dtTradeStatistics.Columns.Contains("DirectsellHoldMargin"))
                    {
                       dr["DirectsellHoldMargin"] = temp.Margin;
                    }
                    //成交时间
                    if (dtTradeStatistics.Columns.Contains("OrderLTime"))
                    {
                        dr["OrderLTime"] = temp.OrderLTime;
                    }

                    dtTradeStatistics.Rows.Add(dr);
                }
                return dsTradeStatistics;
            }
            catch (Exception)
            {
                // The exception is discarded; the caller gets the partial table and cannot tell
                // that it is incomplete.
                return dsTradeStatistics;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView">dataview</param>
        /// <param name="columnName">列名</param>
        /// <param name="result">报表信息</param>
        private void AddTotalRow(DataView dataView, string columnName, DirectsellHoldDetailReportQueryResultVO result)
        {
            // The base class handles its part first; this override then appends the hold-specific
            // totals row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                // The count text goes in the buy/sell column; RecordCount 12 gives "共12条", which
                // counts every page, not only the rows shown.
                drv["BuySellText"] = string.Format("共{0}条", result.RecordCount);
                // All four sums are server-side totals from the result, not sums of the rows on
                // this page.
                drv["ConcludeQty"] = result.AllOrderQty;
                drv["DirectsellHoldQty"] = result.AllHoldQty;
                drv["DirectsellHoldAmount"] = result.AllHoldAmount;
                drv["DirectsellHoldMargin"] = result.AllMargin;
            }
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Sorts by the current sortColumnName and defaultSort, and asks for the page the grid
            // is on.
            this.reportForm.dataQuery.DirectsellHoldDetailReportQuery(SetCondition(sortColumnName, this.defaultSort));
        }


        ///// <summary>
        ///// 设置查询条件
        ///// </summary>
        ///// <param name="sortField">排序字段</param>
        ///// <param name="sortDirect">排序方向：1降序，0升序</param>		
        ///// <returns> 查询条件</returns>
        private DirectsellHoldDetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DirectsellHoldDetailReportConditionVO con = new DirectsellHoldDetailReportConditionVO();

            con.StartDate = CommonConditionVO.dtpStart;
            con.EndDate = CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 from the designer); Curpage is the grid's page index
            // cast to int.
            con.PageNum = this.dgvDirectsellHoldDetailInfoReport.NumPerPage;
            con.Curpage = (int)this.dgvDirectsellHoldDetailInfoReport.PageIndex;
            con.SortField = sortField;

            // The check ignores case, so "DESC" gives 1; every other value gives 0. A null
            // sortDirect would throw.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                con.SortDirect = 1;
            }
            else
            {
                con.SortDirect = 0;
            }

            return con;
        }

        /// <summary>
        /// Goes back to page 1 before querying, so a new query never starts on a page past the new
        /// result's end.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.dgvDirectsellHoldDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        #endregion

        #region 收缩界面
        /// <summary>
        /// Collapsing saves the height in tempHeight, hides the grid and shrinks the control to the
        /// label's height. Expanding restores the saved height, so the two double-clicks must
        /// alternate from the expanded state.
        /// </summary>
        private void lbHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvDirectsellHoldDetailInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvDirectsellHoldDetailInfoReport.Visible = false;
                this.Height = this.lbHoldDetail.Height;
            }
            else
            {
                this.dgvDirectsellHoldDetailInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }
        #endregion

        /// <summary>
        /// components owns the context menu, so disposing the container disposes the menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the label is docked at the top and the grid fills the rest. The grid
        /// starts with 10 rows per page, and the context menu is attached to the whole control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbHoldDetail = new Label();
            this.dgvDirectsellHoldDetailInfoReport = new MyDataGridViewPage();
            this.cmsDirectsellHoldDetailInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbHoldDetail
            // 
            this.lbHoldDetail.Dock = DockStyle.Top;
            this.lbHoldDetail.Location = new Point(0, 1);
            this.lbHoldDetail.Name = "lbHoldDetail";
            this.lbHoldDetail.Size = new Size(732, 20);
            this.lbHoldDetail.TabIndex = 2;
            this.lbHoldDetail.Text = "存货明细(转期系统)";
            this.lbHoldDetail.TextAlign = ContentAlignment.MiddleCenter;
            this.lbHoldDetail.DoubleClick += new EventHandler(this.lbHoldDetail_DoubleClick);
            // 
            // dgvDirectsellHoldDetailInfoReport
            // 
            this.dgvDirectsellHoldDetailInfoReport.AutoSize = true;
            this.dgvDirectsellHoldDetailInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvDirectsellHoldDetailInfoReport.DataSource = null;
            this.dgvDirectsellHoldDetailInfoReport.Dock = DockStyle.Fill;
            this.dgvDirectsellHoldDetailInfoReport.EnablePerPage = false;
            this.dgvDirectsellHoldDetailInfoReport.HasTotalRow = false;
            this.dgvDirectsellHoldDetailInfoReport.IsShowTotalRow = false;
            this.dgvDirectsellHoldDetailInfoReport.Location = new Point(0, 21);
            this.dgvDirectsellHoldDetailInfoReport.Name = "dgvDirectsellHoldDetailInfoReport";
            this.dgvDirectsellHoldDetailInfoReport.NumPerPage = 10;
            this.dgvDirectsellHoldDetailInfoReport.Size = new Size(732, 315);
            this.dgvDirectsellHoldDetailInfoReport.TabIndex = 5;
            // 
            // cmsDirectsellHoldDetailInfoReport
            // 
            this.cmsDirectsellHoldDetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsDirectsellHoldDetailInfoReport.Size = new Size(61, 4);
            // 
            // DirectsellHoldDetailInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsDirectsellHoldDetailInfoReport;
            this.Controls.Add(this.dgvDirectsellHoldDetailInfoReport);
            this.Controls.Add(this.lbHoldDetail);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "DirectsellHoldDetailInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
