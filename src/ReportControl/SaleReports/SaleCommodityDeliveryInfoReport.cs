/*
 * Shows commodity delivery records from the direct-supply system as a paged grid under a title
 * label. FillData turns the query response into a DataTable, appends a totals row and binds it to
 * the grid. Clicking the last column, or double-clicking a row marked "已选号", stores that row in
 * the dataRow field and sends an asynchronous request for the selected numbers. The reply is
 * marshalled back to the UI thread, where it is shown together with the stored row in an
 * IssueSelectnumMessage dialog. The grid's cursor changes over the last column, and
 * double-clicking the title collapses or expands the panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using OwnDrawControl.Zenvovel.Control;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService;
using ReportService.Service;
using ReportService.VO;
using ReportSystem.DialogForm;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 直供系统交收商品交收信息模块
    /// </summary>
    public class SaleCommodityDeliveryInfoReport : SubReportsAbstract
    {
        #region 全局变量定义

        /// <summary>
        /// 当前选中的交收数据行
        /// </summary>
        private DataRow dataRow;

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 商品交收信息表格
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleCommodityDeliveryInfoReport;

        /// <summary>
        /// 右键菜单
        /// </summary>
        private ContextMenuStrip cmsSaleCommodityDeliveryInfoReport;

        /// <summary>
        /// 标题标签
        /// </summary>
        private Label lbCommodityDelivery;

        #endregion

        #region 构造函数

        /// <summary>
        /// 直供系统交收商品交收信息构造函数
        /// </summary>
        public SaleCommodityDeliveryInfoReport()
        {
            // 初始化组件变量
            this.InitializeComponent();

            // 绑定事件
            this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.CellMouseDoubleClick +=
                new DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseDoubleClick);
            // The grid only exists after InitializeComponent, so these subscriptions must stay
            // below it. A single click is routed as well, so that one click in the last column
            // opens the selection view.
            this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.CellMouseClick +=
                new DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseClick);

            // Enter, leave and move together keep a hand cursor over the last column of rows that
            // qualify.
            this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.CellMouseEnter +=
                new DataGridViewCellEventHandler(this.dgvDefine_CellMouseEnter);
            this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.CellMouseLeave +=
                new DataGridViewCellEventHandler(this.dgvDefine_CellMouseLeave);
            this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.CellMouseMove +=
                new DataGridViewCellMouseEventHandler(this.dgvDefine_CellMouseMove);

            // 初始化DataGridView控件样式
            DataGridViewCommon.SetDgvStyle(this.dgvSaleCommodityDeliveryInfoReport, this);

            // 当前操作Dgv
            this.currentDgvPage = this.dgvSaleCommodityDeliveryInfoReport;

            // 当前操作页内Dgv
            this.currentDgv = this.dgvSaleCommodityDeliveryInfoReport.dgvDefine;

            // 查询权限节点
            this.nodeName = "SaleCommodityDeliveryInfoReport";

            // 初始化配置文件列头
            this.InitColumnInfo("SaleCommodityDeliveryInfoReport.ini", "SaleCommodityDeliveryInfoReport");

            // Hands the context menu to the base class setup after the column info has been loaded
            // from the ini file.
            this.InitContextMenuStrip(this.cmsSaleCommodityDeliveryInfoReport);
            // 表头单元格列点击
            this.ColumnTitleClick();

            // 设置颜色
            this.SetColor();

            // Default sort field that DataQuerys passes into SetCondition.
            this.sortColumnName = "TD";
        }

        #endregion

        #region 事件

        #region 查看当前交收所选号

        /// <summary>
        /// 点击查看当前交收所选号的情况
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDefine_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a data cell in the last grid column counts; header cells (index -1) and every
            // other column are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex
                == this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                // Reuses the double-click logic, which reads only e and never sender, so passing
                // null is harmless.
                this.dgvDefine_CellMouseDoubleClick(null, e);
            }
        }

        /// <summary>
        /// 查看当前交收所选号
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDefine_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // An empty grid has nothing to open.
            if (this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows.Count == 0)
            {
                return;
            }

            // When data is present, FillData appends a totals row as the last row, so a click on
            // that row is ignored.
            if (this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows.Count != 0 &&
                this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows.Count - 1 ==
                e.RowIndex)
            {
                return;
            }

            // 选择单元格点击
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0
                && this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["IsSelectionNumerical"].Value.ToString() == "已选号")
            {
                // The DataView bound in FillData; its table supplies the raw row handed to the
                // dialog.
                DataView dataView = this.dgvSaleCommodityDeliveryInfoReport.DataSource;
                // Kept in a field because the dialog is built later in IssueGetSelectnumInfo,
                // after the asynchronous reply arrives.
                this.dataRow = dataView.Table.Rows[e.RowIndex];
                // The settlement application ID is the only key sent to the selected-number query.
                string deliveryID = this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["SettlementApplicationID"].Value.ToString();
                this.IssueGetSelectnum(deliveryID);
            }
        }

        /// <summary>
        /// 查看当前交收所选号请求
        /// </summary>
        /// <param Name="deliveryID">交收申请ID</param>
        private void IssueGetSelectnum(string deliveryID)
        {
            // The request is asynchronous: the service invokes IssueGetSelectnumCallback with the
            // response object, so this method returns at once.
            SaleGetSelectnumReportQueryService service = new SaleGetSelectnumReportQueryService();
            SaleIssueGetSelectnumReportQueryConditionVO conditionVO = new SaleIssueGetSelectnumReportQueryConditionVO();
            conditionVO.DeliveryApplyID = deliveryID;
            WaitCallback callback = new WaitCallback(this.IssueGetSelectnumCallback);
            service.SaleGetSelectnumReportQueryByAsync(
                conditionVO, callback);
        }

        /// <summary>
        /// 查看当前交收所选号回调
        /// </summary>
        /// <param Name="o">回调函数参数</param>
        private void IssueGetSelectnumCallback(object o)
        {
            // The callback can run off the UI thread, so all UI work is marshalled through the
            // form's synchronization context.
            try
            {
                SendOrPostCallback callback = new SendOrPostCallback(this.IssueGetSelectnumInfo);
                // Send is synchronous, so the calling thread waits until IssueGetSelectnumInfo
                // finishes, including while its modal dialog stays open.
                this.reportForm.synchronizationContest.Send(callback, o);
            }
            catch (Exception ex)
            {
                // Any exception that reaches this point is logged instead of being rethrown on the
                // callback thread.
                ReportMemoryData.GetInstance().ReportLogger.Error("交收确认回调出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 当前交收所选号信息
        /// </summary>
        /// <param Name="o">交收所选号响应Vo</param>
        private void IssueGetSelectnumInfo(object o)
        {
            // A null or wrongly typed response becomes null here and takes the failure path below.
            SaleGetSelectnumReportQueryResponseVO resp = o as SaleGetSelectnumReportQueryResponseVO;

            if (resp == null || resp.Result == null)
            {
                MyMessageBox.MyMessageBox.Show("获取交收所选号失败", "提示", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // A negative RetCode is a server-side failure whose message is shown. Zero or positive
            // values go on to the dialog.
            if (resp.Result.RetCode < 0)
            {
                MyMessageBox.MyMessageBox.Show("获取交收所选号失败:" + resp.Result.RetMessage, "提示", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }

            // Pairs the row stored by the click handler with the returned SelectNumber.
            IssueSelectnumMessage ism = new IssueSelectnumMessage(this.dataRow, resp.Result.SelectNumber);
            ism.ShowDialog();
        }

        #endregion
        #endregion

        #region 方法

        #region 设置颜色
        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            // Uses the shared tab-header colours, so this title matches the other report panels.
            this.lbCommodityDelivery.BackColor = SysColors.TabHeaderBackColor;
            this.lbCommodityDelivery.ForeColor = SysColors.TabHeaderForeColor;
        }
        #endregion

        #region 设置label颜色及可见性
        /// <summary>
        /// 设置label颜色及可见性
        /// </summary>
        /// <param name="isShow">是否可见</param>
        internal override void SetLabelVisible(bool isShow)
        {
            // Lets the base or containing report show or hide just the title label.
            this.lbCommodityDelivery.Visible = isShow;
        }
        #endregion

        #region 填充数据

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o">商品交收信息响应VO</param>
        public override void FillData(object o)
        {
            // 提示数据加载
            this.dgvSaleCommodityDeliveryInfoReport.EnableBtn();

            // 填充商品交收信息数据
            SaleCommoditydeliveryReportQueryResponseVO resp = o as SaleCommoditydeliveryReportQueryResponseVO;
            // Never null: the builder creates the DataSet before its try block and returns it on
            // every path, so the block below always runs.
            this.dataSet = this.GetIssueCommodityDeliveryInfoDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // A null resp or an empty table skips the totals row, so an empty result binds a
                // grid with zero rows.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The pager total comes from the server's RecordCount, not from the number of
                    // rows in this view.
                    this.dgvSaleCommodityDeliveryInfoReport.TotalCount = resp.Result.RecordCount;
                    // Must run before binding so that the totals row becomes the grid's last row.
                    this.AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                this.dgvSaleCommodityDeliveryInfoReport.DataSource = dataView;
                // Passes the label and the grid's ControlHeight to the base layout helper.
                this.SetControlStyle(this.lbCommodityDelivery, this.dgvSaleCommodityDeliveryInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 填充填充交收信息
        /// </summary>
        /// <param name="resp">响应VO</param>
        /// <returns>商品交收信息DataSet</returns>
        private DataSet GetIssueCommodityDeliveryInfoDataSet(SaleCommoditydeliveryReportQueryResponseVO resp)
        {
            // Created outside the try block, so even a failed conversion returns a DataSet with
            // its table.
            DataSet dataSet = new DataSet();

            try
            {
                //临时存储返回的数据
                DataTable dataTable = new DataTable("SaleCommodityDelivery");
                // 创建DataTable列
                this.CreateDataTable(dataTable);
                // The table is attached before any early return, so callers can always read
                // Tables[0].
                dataSet.Tables.Add(dataTable);
                // A missing response, list or empty list yields an empty table with columns only.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleCommoditydeliveryReportQueryList == null || resp.ResultList.SaleCommoditydeliveryReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                var tableList = resp.ResultList.SaleCommoditydeliveryReportQueryList;

                // Builds one DataTable row per item in list order. A row is added only after all
                // of its fields are set.
                for (int i = 0; i < tableList.Count; i++)
                {
                    var item = tableList[i];
                    DataRow dataRow = dataTable.NewRow();

                    // Each field is copied only if CreateDataTable produced that column, so
                    // configured-out columns are skipped silently.
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dataRow["TradeDate"] = item.TradeDate;
                    }

                    if (dataTable.Columns.Contains("SettlementApplicationID"))
                    {
                        dataRow["SettlementApplicationID"] = item.SettlementApplicationID;
                    }

                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = item.CommodityID;
                    }

                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = item.CommodityName;
                    }

                    if (dataTable.Columns.Contains("WarehouseNumber"))
                    {
                        dataRow["WarehouseNumber"] = item.WarehouseNumber;
                    }

                    if (dataTable.Columns.Contains("WareHouseName"))
                    {
                        dataRow["WareHouseName"] = item.WareHouseName;
                    }

                    // The names cross over: DeliveryQuantity takes item.Quantity, while
                    // DeliveryQty below takes item.ApplicationQuantity; AddTotalRow follows the
                    // same pairing.
                    if (dataTable.Columns.Contains("DeliveryQuantity"))
                    {
                        dataRow["DeliveryQuantity"] = item.Quantity;
                    }

                    if (dataTable.Columns.Contains("DeliveryQty"))
                    {
                        dataRow["DeliveryQty"] = item.ApplicationQuantity;
                    }

                    if (dataTable.Columns.Contains("Unit"))
                    {
                        dataRow["Unit"] = item.Unit;
                    }

                    if (dataTable.Columns.Contains("TakeGoodsDate"))
                    {
                        dataRow["TakeGoodsDate"] = item.TakeGoodsDate;
                    }

                    if (dataTable.Columns.Contains("State"))
                    {
                        // Raw state codes are shown through the ResourceFields.IssueDeliveryState
                        // lookup rather than as numbers.
                        dataRow["State"] = ResourceFields.IssueDeliveryState[item.State];
                    }

                    if (dataTable.Columns.Contains("IsSelectionNumerical"))
                    {
                        // The display text produced here is what the click and cursor handlers
                        // later compare against.
                        dataRow["IsSelectionNumerical"] = ResourceFields.IssueDeliverySelectNo[
                            item.IsSelectionNumerical];
                    }

                    if (dataTable.Columns.Contains("CreationTime"))
                    {
                        dataRow["CreationTime"] = item.CreationTime;
                    }

                    if (dataTable.Columns.Contains("UpdateTime"))
                    {
                        dataRow["UpdateTime"] = item.UpdateTime;
                    }

                    if (dataTable.Columns.Contains("CollectSettlementFee"))
                    {
                        dataRow["CollectSettlementFee"] = item.CollectSettlementFee;
                    }

                    if (dataTable.Columns.Contains("CollectPremium"))
                    {
                        dataRow["CollectPremium"] = item.CollectPremium;
                    }

                    if (dataTable.Columns.Contains("CollectStorageCharge"))
                    {
                        dataRow["CollectStorageCharge"] = item.CollectStorageCharge;
                    }

                    if (dataTable.Columns.Contains("CollectTrusteeFee"))
                    {
                        dataRow["CollectTrusteeFee"] = item.CollectTrusteeFee;
                    }

                    if (dataTable.Columns.Contains("OperateNo"))
                    {
                        // Reads back the IsSelectionNumerical value set just above in this row, so
                        // OperateNo depends on that column being present.
                        if (dataRow["IsSelectionNumerical"] == ResourceFields.IssueDeliverySelectNo[0])
                        {
                            // Rows matching IssueDeliverySelectNo[0] get the SelectNo image from
                            // the current skin folder; every other row gets a transparent image so
                            // the column stays uniform.
                            dataRow["OperateNo"] =
                                FormStyleConfig.ResizeImage(
                                    new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SelectNo.png"));
                        }
                        else
                        {
                            dataRow["OperateNo"] =
                                FormStyleConfig.ResizeImage(
                                    new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
                        }
                    }

                    // Rows are added only when complete. If item 5 of 10 throws, items 1 to 4 stay
                    // in the table and the rest are lost.
                    dataTable.Rows.Add(dataRow);
                }

                return dataSet;
            }
            catch (Exception)
            {
                // Conversion errors are swallowed: the caller receives whatever rows were added
                // before the failure.
                return dataSet;
            }
        }

        #endregion

        #region 增加合计列

        /// <summary>
        /// 增加合计列
        /// </summary>
        /// <param name="dataView">当前DataView对象</param>
        /// <param name="columnName">检查的列名</param>
        /// <param name="result">响应VO中的result</param>
        private void AddTotalRow(DataView dataView, string columnName, SaleCommoditydeliveryReportQueryResultVO result)
        {
            // 调用父类方法
            base.AddTotalRow(dataView, columnName, result);

            // Totals are added only when the view has rows, so an empty result gets no summary
            // line.
            if (dataView.Count > 0)
            {
                // 合计行
                DataRowView totalRow = dataView.AddNew();
                // The totals row is labelled in CommodityID, which is the same column name
                // FillData passes to the base call.
                totalRow["CommodityID"] = ResourceFields.Totalize;
                // Shows the server-side record count, e.g. RecordCount 25 gives "共25条", even if
                // fewer rows are on this page.
                totalRow["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                // Unlike the fill code, these writes are not guarded by Columns.Contains, so each
                // named column must exist in the table.
                totalRow["DeliveryQuantity"] = result.TotalQuantity;
                totalRow["DeliveryQty"] = result.ApplicationTotalQuantity;
                totalRow["CollectSettlementFee"] = result.TotalSettlementFee;
                totalRow["CollectPremium"] = result.TotalPremium;
                totalRow["CollectStorageCharge"] = result.TotalStorageCharge;
                totalRow["CollectTrusteeFee"] = result.TotalTrusteeFee;
                // A transparent image keeps the totals row from showing a clickable selection
                // icon.
                totalRow["OperateNo"] =
                    FormStyleConfig.ResizeImage(
                        new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
            }
        }

        #endregion

        #region 数据查询抽象方法
        /// <summary>
        /// 数据查询抽象方法
        /// </summary>
        protected override void DataQuerys()
        {
            // 商品交收信息数据查询
            this.reportForm.dataQuery.SaleCommodityDeliveryReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }
        #endregion
        #region 查询条件
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns>商品交收信息查询条件VO</returns>
        private SaleCommoditydeliveryReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleCommoditydeliveryReportConditionVO conditionVO = new SaleCommoditydeliveryReportConditionVO();

            // Both dates come from the shared CommonConditionVO fields, so every report queries
            // the same period.
            conditionVO.StartDate = CommonConditionVO.dtpStart;
            conditionVO.EndDate = CommonConditionVO.dtpEnd;
            conditionVO.SortField = sortField;
            // Case-insensitive: "DESC" or "desc" gives 1, and any other text, including "asc" or
            // an empty string, gives 0. A null sortDirect throws on ToLowerInvariant.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                conditionVO.SortDirect = 1;
            }
            else
            {
                conditionVO.SortDirect = 0;
            }

            return conditionVO;
        }
        #endregion
        #region 查询按钮点击
        /// <summary>
        /// 查询按钮点击
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to the first page before querying, so a new query never starts on a stale
            // page number.
            this.dgvSaleCommodityDeliveryInfoReport.PageIndex = 1;
            this.DataQuerys();
        }
        #endregion

        #region 双击改变大小

        /// <summary>
        /// 双击改变大小
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void lbCommodityDelivery_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the panel. Collapsing keeps the current height in tempHeight, and expanding
            // restores it, e.g. 476 shrinks to the label's height and returns to 476.
            if (this.dgvSaleCommodityDeliveryInfoReport.Visible)
            {
                this.tempHeight = this.Height;
                this.dgvSaleCommodityDeliveryInfoReport.Visible = false;
                this.Height = this.lbCommodityDelivery.Height;
            }
            else
            {
                this.dgvSaleCommodityDeliveryInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        #endregion

        #region 鼠标进入

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDefine_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Same last-column data-cell test as the click handler, so the hand cursor appears
            // exactly where a click can act.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex
                == this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                // Rows whose IsSelectionNumerical matches IssueDeliverySelectNo[0], the same value
                // that picks the SelectNo image, get the hand cursor.
                string state = ResourceFields.IssueDeliverySelectNo[0];
                if (state == this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Rows[e.RowIndex].Cells["IsSelectionNumerical"].Value)
                {
                    // The cursor is set on this panel, not on the inner grid.
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #region 鼠标移动

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDefine_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {   
            // Enter fires only on a cell change, so each mouse move reruns the same test with the
            // current coordinates.
            DataGridViewCellEventArgs de=new DataGridViewCellEventArgs(e.ColumnIndex,e.RowIndex);
            dgvDefine_CellMouseEnter(null, de);
        }

        #endregion

        #region 鼠标离开

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvDefine_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the cursor only when leaving a last-column data cell; leaving other cells
            // relies on the enter logic of the next cell.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex
                == this.dgvSaleCommodityDeliveryInfoReport.dgvDefine.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        #endregion

        #region 组件

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu created with it in InitializeComponent, so
            // disposing it releases the menu too.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base call still runs when disposing is false or components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSaleCommodityDeliveryInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleCommodityDeliveryInfoReport = new ContextMenuStrip(this.components);
            this.lbCommodityDelivery = new Label();
            this.SuspendLayout();
            // 
            // dgvSaleCommodityDeliveryInfoReport
            // 
            this.dgvSaleCommodityDeliveryInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvSaleCommodityDeliveryInfoReport.ContextMenuStrip = this.cmsSaleCommodityDeliveryInfoReport;
            this.dgvSaleCommodityDeliveryInfoReport.DataSource = null;
            this.dgvSaleCommodityDeliveryInfoReport.Dock = DockStyle.Fill;
            this.dgvSaleCommodityDeliveryInfoReport.EnablePerPage = false;
            this.dgvSaleCommodityDeliveryInfoReport.Location = new Point(0, 32);
            this.dgvSaleCommodityDeliveryInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvSaleCommodityDeliveryInfoReport.Name = "dgvSaleCommodityDeliveryInfoReport";
            this.dgvSaleCommodityDeliveryInfoReport.NumPerPage = 10;
            this.dgvSaleCommodityDeliveryInfoReport.Size = new Size(854, 444);
            this.dgvSaleCommodityDeliveryInfoReport.TabIndex = 0;
            // 
            // cmsSaleCommodityDeliveryInfoReport
            // 
            this.cmsSaleCommodityDeliveryInfoReport.Name = "cmsIssueCommodityDeliveryInfoReport";
            this.cmsSaleCommodityDeliveryInfoReport.Size = new Size(61, 4);
            // 
            // lbCommodityDelivery
            // 
            this.lbCommodityDelivery.Dock = DockStyle.Top;
            this.lbCommodityDelivery.Location = new Point(0, 1);
            this.lbCommodityDelivery.Name = "lbCommodityDelivery";
            this.lbCommodityDelivery.Size = new Size(854, 31);
            this.lbCommodityDelivery.TabIndex = 1;
            this.lbCommodityDelivery.Text = "商品交收(直供系统)";
            this.lbCommodityDelivery.TextAlign = ContentAlignment.MiddleCenter;
            this.lbCommodityDelivery.DoubleClick += new EventHandler(this.lbCommodityDelivery_DoubleClick);
            // 
            // SaleCommodityDeliveryInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleCommodityDeliveryInfoReport);
            this.Controls.Add(this.lbCommodityDelivery);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "SaleCommodityDeliveryInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
