/*
 * Shows delivery-declaration orders in a paged grid under a title label that can collapse it.
 * DataQuerys builds a request from the shared start and end dates, the grid's page size and page
 * index and the current sort, and sends it through the report form's query object. FillData takes
 * the response, turns its list into a one-table DataSet, appends a totals row and binds the result
 * to the grid. The last grid column holds a property icon, and clicking it opens a modal dialog
 * for that row's order number. Double-clicking the title hides the grid and remembers the height
 * to restore later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SYSCommon;

using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.DialogForm;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.ReportControl;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.MebsReports
{
    /// <summary>
    /// Works through fields inherited from SubReportsAbstract (sortColumnName, defaultSort,
    /// currentDgv, currentDgvPage, dataSet, reportForm, tempHeight), which the methods below read
    /// and write.
    /// </summary>
    public class MebsDelaydlvrOrderInfoReport : SubReportsAbstract
    {
        private IContainer components;
        private Label lbDelaydlvrOrder;
        private MyDataGridViewPage dgvMebsDelaydlvrOrderInfoReport;
        private ContextMenuStrip cmsMebsDelaydlvrOrderInfoReport;

        /// <summary>
        /// 初始化
        /// </summary>
        public MebsDelaydlvrOrderInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvMebsDelaydlvrOrderInfoReport, this);

            // Starting value that DataQuerys sends as SortField, together with defaultSort.
            this.sortColumnName = "OT";//默认排序字段
            // Both grid references are set before InitColumnInfo, InitContextMenuStrip and
            // ColumnTitleClick run, and none of those three calls takes the grid as an argument.
            this.currentDgvPage = dgvMebsDelaydlvrOrderInfoReport;
            this.currentDgv = dgvMebsDelaydlvrOrderInfoReport.dgvDefine;
            this.nodeName = "MebsDelaydlvrOrderInfoReport";

            InitColumnInfo("MebsDelaydlvrOrderInfoReport.ini", "MebsDelaydlvrOrderInfoReport");
            InitContextMenuStrip(cmsMebsDelaydlvrOrderInfoReport);
            ColumnTitleClick();//实现列标题单击事件:排序


            // These four handlers make the last column act like a link: a hand cursor over its
            // data cells, and a click that opens the property dialog.
            currentDgv.CellMouseEnter += new DataGridViewCellEventHandler(currentDgv_CellMouseEnter);
            currentDgv.CellMouseMove += new DataGridViewCellMouseEventHandler(currentDgv_CellMouseMove);
            currentDgv.CellMouseLeave += new DataGridViewCellEventHandler(currentDgv_CellMouseLeave);
            currentDgv.CellMouseClick += new DataGridViewCellMouseEventHandler(currentDgv_CellMouseClick);
            SetColor();
        }

        private void SetColor()
        {
            lbDelaydlvrOrder.BackColor = SysColors.TabHeaderBackColor;
            lbDelaydlvrOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 显示或隐藏标题
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbDelaydlvrOrder.Visible = isShow;
        }

        /// <summary>
        /// 通过重写基类方法显示应答数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // EnableBtn runs before the response is checked, so it runs even when the response is
            // null or of another type.
            this.dgvMebsDelaydlvrOrderInfoReport.EnableBtn();
            // The 'as' cast gives null for a response of any other type, and
            // GetDelaydlvrOrderReportDataSet then returns an empty table instead of throwing.
            DelaydlvrOrderReportQueryResponseVO resp = o as DelaydlvrOrderReportQueryResponseVO;
            this.dataSet = this.GetDelaydlvrOrderReportDataSet(resp);

            if (dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(this.dataSet.Tables[0]);//组织交收申报明细数据
                // The totals row is added only when there is at least one detail row and the cast
                // worked. TotalCount takes the server's RecordCount, which can be larger than the
                // number of rows on this page.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    dgvMebsDelaydlvrOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);//添加汇总行
                }
                // An empty view is still bound, so a query that finds nothing clears the rows from
                // the previous query.
                dgvMebsDelaydlvrOrderInfoReport.DataSource = dataView;
                this.SetControlStyle(lbDelaydlvrOrder, dgvMebsDelaydlvrOrderInfoReport.ControlHeight); 
            }
        }

        /// <summary>
        /// 从响应VO里将数据提取出来并返回数据集
        /// </summary>
        /// <param name="resp">应答VO</param>
        /// <returns>数据集</returns>
        private DataSet GetDelaydlvrOrderReportDataSet(DelaydlvrOrderReportQueryResponseVO resp)
        {
            // The DataSet is created outside the try, so both the normal path and the catch return
            // a non-null set.
            DataSet ds = new DataSet();

            try
            {
                DataTable MebsDelaydlvrOrderTable = new DataTable("MebsDelaydlvrOrder");
                // CreateDataTable defines the columns. Each field below is copied only if its
                // column exists, so a column that is not in the table is skipped instead of
                // throwing.
                CreateDataTable(MebsDelaydlvrOrderTable);
                ds.Tables.Add(MebsDelaydlvrOrderTable);

                // A null response, a null list or an empty list still returns the set with its
                // empty table, which FillData binds as an empty grid.
                if (resp == null || resp.ResultList == null || resp.ResultList.DelaydlvrOrderReportQueryList == null
                    || resp.ResultList.DelaydlvrOrderReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<DelaydlvrOrderReportResultCollectionVO> vos = resp.ResultList.DelaydlvrOrderReportQueryList;

                DataRow dr;
                foreach (DelaydlvrOrderReportResultCollectionVO vo in vos)
                {
                    dr = MebsDelaydlvrOrderTable.NewRow();

                    if (MebsDelaydlvrOrderTable.Columns.Contains("TradeDay"))
                    {
                        dr["TradeDay"] = vo.TradeDay;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("OrderNO"))
                    {
                        dr["OrderNO"] = vo.OrderNO;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = vo.CommodityID;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = vo.CommodityName;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("DeliveryDeclareType"))
                    {
                        // Enum fields are cast to int and used as indexes into ResourceFields
                        // display tables. For example, a BuySell value of 1 shows the text at
                        // ResourceFields.BuySell[1].
                        dr["DeliveryDeclareType"] = ResourceFields.DeliveryDeclareType[(int)vo.DeliveryDeclareType];
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("BuySellText"))
                    {
                        dr["BuySellText"] = ResourceFields.BuySell[(int)vo.BuySell];
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("OrderQty"))
                    {
                        dr["OrderQty"] = vo.OrderQty;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("PremValue"))
                    {
                        dr["PremValue"] = vo.PremValue;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("PluckOrderNO"))
                    {
                        // Both 0 and -1 appear as a blank cell; any other number, such as 1024,
                        // appears as it is.
                        if (vo.PluckOrderNO == 0 || vo.PluckOrderNO == -1)
                        {
                            dr["PluckOrderNO"] = "";
                        }
                        else
                        {
                            dr["PluckOrderNO"] = vo.PluckOrderNO;
                        }
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("OrderPrice"))
                    {
                        dr["OrderPrice"] = vo.OrderPrice;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("OrderTime"))
                    {
                        dr["OrderTime"] = vo.OrderTime;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("TradeQty"))
                    {
                        dr["TradeQty"] = vo.TradeQty;
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("State"))
                    {
                        dr["State"] = ResourceFields.MebsOrderState[(int)vo.State];
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("WithDrawType"))
                    {
                        dr["WithDrawType"] = ResourceFields.DlvrWithDrawType[(int)vo.WithDrawType];
                    }
                    if (MebsDelaydlvrOrderTable.Columns.Contains("WithDrawTime"))
                    {
                        dr["WithDrawTime"] = vo.WithDrawTime;
                    }
                    //属性
                    if (MebsDelaydlvrOrderTable.Columns.Contains("Property"))
                    {
                        // A new Bitmap is loaded from the skin folder for every row, so each data
                        // row's Property cell shows the Prop.png icon that the click handler acts
                        // on.
                        dr["Property"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Prop.png"));

                    }
                    MebsDelaydlvrOrderTable.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // Any exception, such as an enum value past the end of a ResourceFields table,
                // stops the loop; the rows added before it stay in the returned table.
                return ds;
            }
        }

        /// <summary>
        /// 添加汇总行数据
        /// </summary>
        /// <param name="dataView">数据集</param>
        /// <param name="columnName">第一列的列名</param>
        private void AddTotalRow(DataView dataView, string columnName, DelaydlvrOrderReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["OrderQty"] = result.AllOrderQty;
                drv["TradeQty"] = result.AllTradeQty;                
                // The transparent image leaves the totals row's Property cell visually empty.
                drv["Property"] = FormStyleConfig.ResizeImage(new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
            }
        }


        /// <summary>
        /// 调用通讯接口，发送查询请求
        /// </summary>
        protected override void DataQuerys()
        {
            this.reportForm.dataQuery.MebsDelaydlvrOrderReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 给通讯接口设置开始日期，结束日期，分页信息，排序的条件数据
        /// </summary>
        /// <returns>请求VO</returns>
        private DelaydlvrOrderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DelaydlvrOrderReportConditionVO vo = new DelaydlvrOrderReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;			//查询条件开始日期
            vo.EndDate = CommonConditionVO.dtpEnd;   			//查询条件结束日期	
            vo.PageNum = this.dgvMebsDelaydlvrOrderInfoReport.NumPerPage;			//查询记录条数
            vo.Curpage = (int)this.dgvMebsDelaydlvrOrderInfoReport.PageIndex;				//定位查询结果页
            vo.SortField = sortField;      										//排序字段
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = (short)1;
            }
            else
            {
                vo.SortDirect = (short)0;
            }

            return vo;
        }

        /// <summary>
        /// 当点击查询按钮时，调用基类方法查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query goes back to page 1 so that a new search does not ask for a page beyond
            // the end of the new result.
            dgvMebsDelaydlvrOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// 鼠标移动到DataGridView上时改变鼠标状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void currentDgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && 
                e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs the same test as CellMouseEnter on every move, so the cursor stays correct while
        /// the pointer moves.
        /// </summary>
        private void currentDgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 鼠标移出DataGridView时转换鼠标状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void currentDgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && 
                e.ColumnIndex == this.currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void currentDgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 &&
                e.ColumnIndex == this.currentDgv.Columns.Count - 1)
                {
                    // Reads the row from the view's underlying table at the clicked grid index and
                    // passes its OrderNO to the dialog. ShowDialog blocks until the dialog closes,
                    // and any exception is swallowed, so a failed click does nothing.
                    DataRow dr = (currentDgv.DataSource as DataView).Table.Rows[e.RowIndex];
                    MebsDelayorderdlvrpropInfo f = new MebsDelayorderdlvrpropInfo(this.reportForm, dr["OrderNO"].ToString());
                    f.ShowDialog();
                }
            }
            catch (Exception)
            { }
        }
        
        private void lbDelaydlvrOrder_DoubleClick(object sender, EventArgs e)
        {
            // tempHeight stores the expanded height so the next double-click can restore it. While
            // collapsed, the control is only as tall as the label.
            if (dgvMebsDelaydlvrOrderInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvMebsDelaydlvrOrderInfoReport.Visible = false;
                this.Height = lbDelaydlvrOrder.Height;
            }
            else
            {
                dgvMebsDelaydlvrOrderInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }     

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the label, so the Top-docked label is laid out first and the
        /// Fill-docked grid takes the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDelaydlvrOrder = new System.Windows.Forms.Label();
            this.dgvMebsDelaydlvrOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsMebsDelaydlvrOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbDelaydlvrOrder
            // 
            this.lbDelaydlvrOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDelaydlvrOrder.Location = new System.Drawing.Point(0, 1);
            this.lbDelaydlvrOrder.Name = "lbDelaydlvrOrder";
            this.lbDelaydlvrOrder.Size = new System.Drawing.Size(732, 20);
            this.lbDelaydlvrOrder.TabIndex = 3;
            this.lbDelaydlvrOrder.Text = "交收申报(订单系统)";
            this.lbDelaydlvrOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDelaydlvrOrder.DoubleClick += new System.EventHandler(this.lbDelaydlvrOrder_DoubleClick);
            // 
            // dgvMebsDelaydlvrOrderInfoReport
            // 
            this.dgvMebsDelaydlvrOrderInfoReport.AutoSize = true;
            this.dgvMebsDelaydlvrOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsDelaydlvrOrderInfoReport.ContextMenuStrip = this.cmsMebsDelaydlvrOrderInfoReport;
            this.dgvMebsDelaydlvrOrderInfoReport.DataSource = null;
            this.dgvMebsDelaydlvrOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsDelaydlvrOrderInfoReport.EnablePerPage = false;
            this.dgvMebsDelaydlvrOrderInfoReport.HasTotalRow = false;
            this.dgvMebsDelaydlvrOrderInfoReport.IsShowTotalRow = false;
            this.dgvMebsDelaydlvrOrderInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvMebsDelaydlvrOrderInfoReport.Name = "dgvMebsDelaydlvrOrderInfoReport";
            this.dgvMebsDelaydlvrOrderInfoReport.NumPerPage = 10;
            this.dgvMebsDelaydlvrOrderInfoReport.Size = new System.Drawing.Size(732, 315);
            this.dgvMebsDelaydlvrOrderInfoReport.TabIndex = 6;
            // 
            // cmsMebsDelaydlvrOrderInfoReport
            // 
            this.cmsMebsDelaydlvrOrderInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsMebsDelaydlvrOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsDelaydlvrOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMebsDelaydlvrOrderInfoReport);
            this.Controls.Add(this.lbDelaydlvrOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MebsDelaydlvrOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
