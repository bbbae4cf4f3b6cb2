/*
 * Shows delivery declaration orders in a paged grid under a header label that can collapse it.
 * DataQuerys sends reportForm.dataQuery a condition built from the shared start and end dates, the
 * grid's page size and page index, and the sort settings. FillData takes the response and turns
 * its list into a one-table DataSet through GetDelaydlvrOrderReportDataSet. When rows exist,
 * FillData wraps the table in a DataView, appends a totals row and binds the view to the grid.
 * Clicking a data cell in the grid's last column opens a modal detail dialog for that row's
 * declaration number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.DialogForm;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon;
using SYSCommon.Library;
using UtilCommon;

namespace ReportSystem.ReportControl.DirectsellReports
{
    /// <summary>
    /// 交收申报
    /// </summary>
    public class DirectsellDelaydlvrOrderInfoReport : SubReportsAbstract
    {
        private System.ComponentModel.IContainer components;
        private Label lbDelaydlvrOrder;
        /// <summary>
        /// Paged grid wrapper; its inner grid, dgvDefine, is what the mouse handlers and sorting
        /// work on through currentDgv.
        /// </summary>
        private MyDataGridViewPage dgvDirectsellDelaydlvrOrderInfoReport;
        private ContextMenuStrip cmsDirectsellDelaydlvrOrderInfoReport;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads the controls it
        /// creates.
        /// </summary>
        public DirectsellDelaydlvrOrderInfoReport()
        {
            // 调用方法初始化界面控件
            this.InitializeComponent();
            // 设置dgv：排序，可拖拽列宽
            DataGridViewCommon.SetDgvStyle(dgvDirectsellDelaydlvrOrderInfoReport, this);

            // 设置成交排序列
            this.sortColumnName = "OT";

            // 当前显示页
            this.currentDgvPage = dgvDirectsellDelaydlvrOrderInfoReport;

            // 当前DataGridView。
            this.currentDgv = dgvDirectsellDelaydlvrOrderInfoReport.dgvDefine;

            // 设置当前节点：
            this.nodeName = "DirectsellDelaydlvrOrderInfoReport";

            //初始化数据
            this.InitColumnInfo("DirectsellDelaydlvrOrderInfoReport.ini", "DirectsellDelaydlvrOrderInfoReport");
            // Uses the same context menu that InitializeComponent attaches to the grid.
            this.InitContextMenuStrip(this.cmsDirectsellDelaydlvrOrderInfoReport);

            // 添加列标题点击排序事件
            this.ColumnTitleClick();

            // These four handlers treat the inner grid's last column as a clickable property
            // column: the cursor becomes a hand there, and a click opens the detail dialog.
            this.currentDgv.CellMouseEnter += new DataGridViewCellEventHandler(this.currentDgv_CellMouseEnter);
            this.currentDgv.CellMouseMove += new DataGridViewCellMouseEventHandler(this.currentDgv_CellMouseMove);
            this.currentDgv.CellMouseLeave += new DataGridViewCellEventHandler(this.currentDgv_CellMouseLeave);
            this.currentDgv.CellMouseClick += new DataGridViewCellMouseEventHandler(this.currentDgv_CellMouseClick);

            // Header colours are applied last, after the controls exist.
            this.SetColor();
        }

        /// <summary>
        /// Takes the tab-header colours from SysColors so the label matches the other report
        /// headers.
        /// </summary>
        private void SetColor()
        {
            this.lbDelaydlvrOrder.BackColor = SysColors.TabHeaderBackColor;
            this.lbDelaydlvrOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Hides or shows only the header label; the grid stays as it is.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbDelaydlvrOrder.Visible = isShow;
        }

        /// <summary>
        /// 将数据赋予TabPage页中
        /// </summary>
        /// <param name="o">DataSet</param>
        public override void FillData(object o)
        {
            // Buttons are re-enabled on every call, even when the response is null or empty.
            dgvDirectsellDelaydlvrOrderInfoReport.EnableBtn();
            // The as cast gives null for any other response type; the helper below then still
            // returns an empty table.
            DirectsellDelaydlvrOrderReportQueryResponseVO resp = o as DirectsellDelaydlvrOrderReportQueryResponseVO;
            this.dataSet = this.GetDelaydlvrOrderReportDataSet(resp);
            // The helper always returns a DataSet, even on error, so this branch runs on every
            // call.
            if (null != dataSet)
            {
                //将最终的数据放入新的DataSet用以排序
                this.Visible = true;
                DataView dv = new DataView(dataSet.Tables[0]);
                // The totals row and TotalCount are set only when at least one row exists; an
                // empty result leaves TotalCount as it was. resp.Result is not null-checked here.
                if ((null != dv) && (dv.Count > 0) && (null != resp))
                {
                    this.dgvDirectsellDelaydlvrOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dv, "CommodityID", resp.Result);
                }
                // The view is bound together with the totals row added above, if there is one.
                dgvDirectsellDelaydlvrOrderInfoReport.DataSource = dv;
                SetControlStyle(lbDelaydlvrOrder, dgvDirectsellDelaydlvrOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 交收申报
        /// </summary>
        /// <param name="resp">响应</param>
        /// <returns>交收申报的DataSet</returns>
        private DataSet GetDelaydlvrOrderReportDataSet(DirectsellDelaydlvrOrderReportQueryResponseVO resp)
        {
            // The DataSet is created outside the try, so the catch can return the table with
            // whatever rows were added before a failure.
            DataSet dsTradeStatistics = new DataSet();

            try
            {
                DataTable dtTradeStatistics = new DataTable("DirectsellDelaydlvrOrder");
                // CreateDataTable defines the columns; each field below is written only if its
                // column exists, so columns left out of the table are skipped without error.
                this.CreateDataTable(dtTradeStatistics);
                dsTradeStatistics.Tables.Add(dtTradeStatistics);

                // A null response, null list or empty list gives an empty table with its columns
                // still defined.
                if (null == resp || null == resp.ResultList || null == resp.ResultList.DelaydlvrOrderReportQueryList || resp.ResultList.DelaydlvrOrderReportQueryList.Count <= 0)
                {
                    //没有数据
                    return dsTradeStatistics;
                }
                List<DirectsellDelaydlvrOrderReportResultCollectionVO> list = resp.ResultList.DelaydlvrOrderReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    DirectsellDelaydlvrOrderReportResultCollectionVO temp = list[i];
                    DataRow dr = dtTradeStatistics.NewRow();
                    //交易日
                    if (dtTradeStatistics.Columns.Contains("TradeDay"))
                    {
                        dr["TradeDay"] = temp.TradeDay;
                    }
                    //申报单号
                    if (dtTradeStatistics.Columns.Contains("DirectsellOrderNO"))
                    {
                        dr["DirectsellOrderNO"] = temp.OrderNO;
                    }
                    //商品代码
                    if (dtTradeStatistics.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = temp.CommodityID;
                    }
                    //商品名称
                    if (dtTradeStatistics.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = temp.CommodityName;
                    }
                    //交收申报类型
                    if (dtTradeStatistics.Columns.Contains("DeliveryDeclareType"))
                    {
                        // The enum value, cast to int, indexes a ResourceFields text array; an
                        // index out of range throws, and the catch returns the rows added so far.
                        dr["DeliveryDeclareType"] = ResourceFields.DeliveryDeclareType[(int)temp.DeliveryDeclareType];
                    }
                    //买卖
                    if (dtTradeStatistics.Columns.Contains("BuySellText"))
                    {
                        dr["BuySellText"] = ResourceFields.BuySell[(int)temp.BuySell];
                    }
                    //交收数量
                    if (dtTradeStatistics.Columns.Contains("DirectsellOrderQty"))
                    {
                        dr["DirectsellOrderQty"] = temp.OrderQty;
                    }
                    //交收金额
                    if (dtTradeStatistics.Columns.Contains("PremValue"))
                    {
                        dr["PremValue"] = temp.PremValue;
                    }
                    //摘牌交收号
                    if (dtTradeStatistics.Columns.Contains("DirectsellPluckOrderNO"))
                    {
                        // A value of 0 or -1 is shown as an empty cell; any other value is shown
                        // as the number.
                        if ((temp.PluckOrderNO == 0) || (temp.PluckOrderNO == -1))
                        {
                            dr["DirectsellPluckOrderNO"] = "";
                        }
                        else
                            dr["DirectsellPluckOrderNO"] = temp.PluckOrderNO;
                    }
                    //配对标志
                    if (dtTradeStatistics.Columns.Contains("DirectsellIsMatch"))
                    {
                        dr["DirectsellIsMatch"] = ResourceFields.IsMatch[(int)temp.IsMatch];
                    }
                    //交收价格
                    if (dtTradeStatistics.Columns.Contains("DirectsellOrderPrice"))
                    {
                        dr["DirectsellOrderPrice"] = temp.OrderPrice;
                    }
                    //交收时间
                    if (dtTradeStatistics.Columns.Contains("DirectsellOrderTime"))
                    {
                        dr["DirectsellOrderTime"] = temp.OrderTime;
                    }
                    //成交量
                    if (dtTradeStatistics.Columns.Contains("TradeQty"))
                    {
                        dr["TradeQty"] = temp.TradeQty;
                    }
                    //状态
                    if (dtTradeStatistics.Columns.Contains("State"))
                    {
                        dr["State"] = ResourceFields.MebsOrderState[(int)temp.State];
                    }
                    //撤单方式
                    if (dtTradeStatistics.Columns.Contains("WithDrawType"))
                    {
                        dr["WithDrawType"] = ResourceFields.DirectsellDlvrWithDrawType[(int)temp.WithDrawType];
                    }
                    //撤单时间
                    if (dtTradeStatistics.Columns.Contains("WithDrawTime"))
                    {
                        dr["WithDrawTime"] = temp.WithDrawTime;
                    }
                    if (dtTradeStatistics.Columns.Contains("Property"))
                    {
                        // Each row gets the property icon from the current skin folder, resized;
                        // the file is loaded once per row.
                        dr["Property"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Prop.png"));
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
        private void AddTotalRow(DataView dataView, string columnName, DirectsellDelaydlvrOrderReportQueryResultVO result)
        {
            // The base class handles its part first; this override then appends the
            // declaration-specific totals row.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // The row is added to the view's table. It holds only the summary fields set here,
                // and its other columns stay empty.
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                // The count comes from the server total, not the rows on this page; RecordCount 25
                // gives "共25条".
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // AllOrderQty and AllTradeQty are server-side totals, so they cover every page,
                // not only the rows shown.
                drv["DirectsellOrderQty"] = result.AllOrderQty;
                drv["TradeQty"] = result.AllTradeQty;
                // A transparent image keeps the property column blank on the totals row.
                drv["Property"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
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
            this.reportForm.dataQuery.DirectsellDelaydlvrOrderReportQuery(SetCondition(sortColumnName, this.defaultSort));
        }


        ///// <summary>
        ///// 设置查询条件
        ///// </summary>
        ///// <param name="sortField">排序字段</param>
        ///// <param name="sortDirect">排序方向：1降序，0升序</param>		
        ///// <returns> 查询条件</returns>
        private DirectsellDelaydlvrOrderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DirectsellDelaydlvrOrderReportConditionVO con = new DirectsellDelaydlvrOrderReportConditionVO();

            con.StartDate = CommonConditionVO.dtpStart;
            con.EndDate = CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 from the designer); Curpage is the grid's page index
            // cast to int.
            con.PageNum = this.dgvDirectsellDelaydlvrOrderInfoReport.NumPerPage;
            con.Curpage = (int)this.dgvDirectsellDelaydlvrOrderInfoReport.PageIndex;
            con.SortField = sortField;

            // The check ignores case, so "DESC" and "desc" give 1; every other value, including
            // "asc", gives 0. A null sortDirect would throw.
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
            this.dgvDirectsellDelaydlvrOrderInfoReport.PageIndex = 1;
            this.DataQuerys();
        }
        #endregion

        #region 交收申报属性
        private void currentDgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report -1 for the row index and row headers -1 for the column index, so
            // only data cells in the last column get the hand cursor.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void currentDgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The cursor is reset only when leaving a last-column data cell; CellMouseEnter and
        /// CellMouseMove handle the other cells.
        /// </summary>
        private void currentDgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Any failure, such as a missing column or a DataSource that is not a DataView, is
        /// discarded and no dialog opens.
        /// </summary>
        private void currentDgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == this.currentDgv.Columns.Count - 1)
                {
                    // Takes the row at the clicked grid index from the view's underlying table and
                    // reads its declaration number as text.
                    DataRow dr = (this.currentDgv.DataSource as DataView).Table.Rows[e.RowIndex];

                    DirectsellDelayorderdlvrpropInfo delayInfo = new DirectsellDelayorderdlvrpropInfo(this.reportForm, dr["DirectsellOrderNO"].ToString());
                    // Opens modally, so the report waits until the dialog is closed.
                    delayInfo.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 收缩界面
        /// <summary>
        /// Collapsing saves the current height in tempHeight, hides the grid and shrinks the
        /// control to the label's height. Expanding shows the grid and restores the saved height,
        /// so the two double-clicks must alternate from the expanded state.
        /// </summary>
        private void lbDelaydlvrOrder_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvDirectsellDelaydlvrOrderInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvDirectsellDelaydlvrOrderInfoReport.Visible = false;
                this.Height = this.lbDelaydlvrOrder.Height;
            }
            else
            {
                this.dgvDirectsellDelaydlvrOrderInfoReport.Visible = true;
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
        /// starts with 10 rows per page, which SetCondition sends as PageNum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDelaydlvrOrder = new Label();
            this.dgvDirectsellDelaydlvrOrderInfoReport = new MyDataGridViewPage();
            this.cmsDirectsellDelaydlvrOrderInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbDelaydlvrOrder
            // 
            this.lbDelaydlvrOrder.Dock = DockStyle.Top;
            this.lbDelaydlvrOrder.Location = new Point(0, 1);
            this.lbDelaydlvrOrder.Name = "lbDelaydlvrOrder";
            this.lbDelaydlvrOrder.Size = new Size(732, 20);
            this.lbDelaydlvrOrder.TabIndex = 3;
            this.lbDelaydlvrOrder.Text = "交收申报(转期系统)";
            this.lbDelaydlvrOrder.TextAlign = ContentAlignment.MiddleCenter;
            this.lbDelaydlvrOrder.DoubleClick += new EventHandler(this.lbDelaydlvrOrder_DoubleClick);
            // 
            // dgvDirectsellDelaydlvrOrderInfoReport
            // 
            this.dgvDirectsellDelaydlvrOrderInfoReport.AutoSize = true;
            this.dgvDirectsellDelaydlvrOrderInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvDirectsellDelaydlvrOrderInfoReport.ContextMenuStrip = this.cmsDirectsellDelaydlvrOrderInfoReport;
            this.dgvDirectsellDelaydlvrOrderInfoReport.DataSource = null;
            this.dgvDirectsellDelaydlvrOrderInfoReport.Dock = DockStyle.Fill;
            this.dgvDirectsellDelaydlvrOrderInfoReport.EnablePerPage = false;
            this.dgvDirectsellDelaydlvrOrderInfoReport.HasTotalRow = false;
            this.dgvDirectsellDelaydlvrOrderInfoReport.IsShowTotalRow = false;
            this.dgvDirectsellDelaydlvrOrderInfoReport.Location = new Point(0, 21);
            this.dgvDirectsellDelaydlvrOrderInfoReport.Name = "dgvDirectsellDelaydlvrOrderInfoReport";
            this.dgvDirectsellDelaydlvrOrderInfoReport.NumPerPage = 10;
            this.dgvDirectsellDelaydlvrOrderInfoReport.Size = new Size(732, 315);
            this.dgvDirectsellDelaydlvrOrderInfoReport.TabIndex = 6;
            // 
            // cmsDirectsellDelaydlvrOrderInfoReport
            // 
            this.cmsDirectsellDelaydlvrOrderInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsDirectsellDelaydlvrOrderInfoReport.Size = new Size(61, 4);
            // 
            // DirectsellDelaydlvrOrderInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvDirectsellDelaydlvrOrderInfoReport);
            this.Controls.Add(this.lbDelaydlvrOrder);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "DirectsellDelaydlvrOrderInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
