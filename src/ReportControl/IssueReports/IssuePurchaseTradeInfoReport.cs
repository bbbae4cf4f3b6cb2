/*
 * Shows the issuing system's custody allotment records (托管中签记录) in a paged grid beneath a header
 * label that collapses it on double-click. A query is built by SetCondition from the shared date
 * range, the grid's paging and the sort state, and sent through reportForm.dataQuery. FillData
 * converts a PurchasetradeReportQueryResponseVO into a single DataTable, adds a summary row
 * carrying the server's quantity, payment and fee totals, and binds the view. The base class holds
 * the shared dataSet, sort and height state that these methods update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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

namespace ReportSystem.ReportControl.IssueReports
{
    public class IssuePurchaseTradeInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Container that owns cmsSalePurchaseTradeInfoReport and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyDataGridViewPage dgvIssuePurchaseTradeInfoReport;
        private ContextMenuStrip cmsIssuePurchaseTradeInfoReport;
        private Label lbPurchaseTrade;
        /// <summary>
        /// Grid used by every paging, binding, query and collapse step in this class.
        /// InitializeComponent docks it to fill the area below the label.
        /// </summary>
        private MyDataGridViewPage dgvSalePurchaseTradeInfoReport;
        private ContextMenuStrip cmsSalePurchaseTradeInfoReport;

        public IssuePurchaseTradeInfoReport()
        {
            // Creates the controls that every later constructor line dereferences, so it has to
            // come first.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvSalePurchaseTradeInfoReport, this);
            // Initial sort field, which DataQuerys sends via SetCondition.
            this.sortColumnName = "TD";
            this.currentDgvPage = dgvSalePurchaseTradeInfoReport;
            // The base class receives the page control and its dgvDefine grid before the
            // column-info, context-menu and column-title setup below.
            this.currentDgv = this.dgvSalePurchaseTradeInfoReport.dgvDefine;
            this.nodeName = "IssuePurchaseTradeInfoReport";
            this.InitColumnInfo("IssuePurchaseTradeInfoReport.ini", "IssuePurchaseTradeInfoReport");
            this.InitContextMenuStrip(cmsSalePurchaseTradeInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// 设置label颜色
        /// </summary>
        private void SetColor()
        {
            lbPurchaseTrade.BackColor = SysColors.TabHeaderBackColor;
            lbPurchaseTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 设置是否显示标签
        /// </summary>
        /// <param name="isShow">true:显示 false:隐藏</param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbPurchaseTrade.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvSalePurchaseTradeInfoReport.EnableBtn();
            // Any argument that is not this response type becomes null. The data set is still
            // built and bound, but no response rows are filled and the total-row branch is
            // skipped.
            PurchasetradeReportQueryResponseVO resp = o as PurchasetradeReportQueryResponseVO;
            this.dataSet = this.GetIssuePurchaseTradeInfoDataSet(resp);//调用dataset生成的共用方法
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                if (dataView != null && dataView.Count > 0)
                {
                    if (resp != null)
                    {
                        // The pager gets the server's overall RecordCount, which can exceed the
                        // rows in this view.
                        dgvSalePurchaseTradeInfoReport.TotalCount = resp.Result.RecordCount;
                        // Runs only for a non-empty view, so a result with no rows is shown
                        // without a summary line.
                        AddTotalRow(dataView, "CommodityID", resp.Result);
                    }
                }
                dgvSalePurchaseTradeInfoReport.DataSource = dataView;
                // Called after the new DataSource is assigned, using the grid's ControlHeight at
                // that moment.
                this.SetControlStyle(lbPurchaseTrade, dgvSalePurchaseTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 设置Dataset列名,并添加数据
        /// </summary>
        /// <param name="resp">Response远程对象</param>
        /// <returns></returns>
        private DataSet GetIssuePurchaseTradeInfoDataSet(PurchasetradeReportQueryResponseVO resp)
        {
            // Declared before the try so both exits return the same object. After an exception,
            // rows already added remain, and if the failure precedes Tables.Add the set has no
            // table.
            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("IssuePurchaseTrade");//生成数据表,表名diy
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp != null)//添加行
                {
                    if (resp.ResultList != null
                        && resp.ResultList.PurchasetradeReportQueryList != null
                        && resp.ResultList.PurchasetradeReportQueryList.Count > 0)
                    {
                        List<PurchasetradeReportQueryResultCollectionVO> collectionList = resp.ResultList.PurchasetradeReportQueryList;
                        for (int i = 0; i < collectionList.Count; i++)
                        {
                            PurchasetradeReportQueryResultCollectionVO collection = collectionList[i];

                            // One row per response item, in list order. Subscription start and end
                            // times and CheckedTime are copied as received, with no formatting
                            // here.
                            DataRow dr = dataTable.NewRow();
                            //行字段赋值,判断条件防止模板更改后导致数据无法添加进来
                            if (dataTable.Columns.Contains("TradeDate")) dr["TradeDate"] = collection.TradeDate;
                            if (dataTable.Columns.Contains("TransactionNumber")) dr["TransactionNumber"] = collection.TransactionNumber;
                            if (dataTable.Columns.Contains("PurchaseID")) dr["PurchaseID"] = collection.PurchaseID;
                            if (dataTable.Columns.Contains("CommodityID")) dr["CommodityID"] = collection.CommodityID;
                            if (dataTable.Columns.Contains("CommodityName")) dr["CommodityName"] = collection.CommodityName;
                            if (dataTable.Columns.Contains("SubscribeStartTime")) dr["SubscribeStartTime"] = collection.SubscribeStartTime;
                            if (dataTable.Columns.Contains("SubscribeEndTime")) dr["SubscribeEndTime"] = collection.SubscribeEndTime; 
                            if (dataTable.Columns.Contains("CheckedPrice")) dr["CheckedPrice"] = collection.CheckedPrice;
                            if (dataTable.Columns.Contains("CheckedQuantity")) dr["CheckedQuantity"] = collection.CheckedQuantity;
                            if (dataTable.Columns.Contains("CheckedTime")) dr["CheckedTime"] = collection.CheckedTime;
                            if (dataTable.Columns.Contains("TransactionPayment")) dr["TransactionPayment"] = collection.TransactionPayment;
                            if (dataTable.Columns.Contains("Fee")) dr["Fee"] = collection.Fee;
                            
                            dataTable.Rows.Add(dr);
                        }

                    }
                }
                return dataSet;
            }
            catch (Exception e)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// 追加合计项
        /// </summary>
        /// <param name="dataView">数据视图</param>
        /// <param name="columnName">合计列名</param>
        /// <param name="result">返回对象</param>
        private void AddTotalRow(DataView dataView, string columnName, PurchasetradeReportQueryResultVO result)
        {
            // Base handling runs first. The summary row is then appended through the view that
            // FillData binds to the grid.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView dr = dataView.AddNew();
                // Values are server totals, not sums of the visible rows. For RecordCount 3, the
                // name cell reads 共3条. CheckedQuantity holds TransactionTotalQuantity and
                // TransactionPayment holds TransactionTotalPayment. Price, time and ID columns
                // stay empty. These columns are written without a Contains check, so they must
                // exist.
                dr["CommodityID"] = ResourceFields.Totalize;
                dr["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                dr["CheckedQuantity"] = result.TransactionTotalQuantity;
                dr["TransactionPayment"] = result.TransactionTotalPayment;
                dr["Fee"] = result.TotalFee;
            }
        }

        /// <summary>
        /// 托管中签记录查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Sends the condition for the current sort column and default direction; no result
            // comes back from this call.
            reportForm.dataQuery.IssuePurchaseTradeReportQuery(this.SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 封装托管中签记录查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">升降序</param>
        /// <returns>托管中签记录查询条件VO</returns>
        private PurchasetradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Start and end dates come from the shared CommonConditionVO. Page size and the page
            // index, where 1 is the first page, come from the grid.
            PurchasetradeReportConditionVO condtion = new PurchasetradeReportConditionVO();
            condtion.StartDate = CommonConditionVO.dtpStart;
            condtion.EndDate = CommonConditionVO.dtpEnd;
            condtion.PageNum = dgvSalePurchaseTradeInfoReport.NumPerPage;
            condtion.Curpage = (int)dgvSalePurchaseTradeInfoReport.PageIndex;
            condtion.SortField = sortField;
            // "desc" in any letter case maps to 1, and everything else, for example "asc" or an
            // empty string, maps to 0. A null sortDirect would throw at ToLowerInvariant.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                //降序
                condtion.SortDirect = 1;
            }
            else
            {
                //升序
                condtion.SortDirect = 0;
            }
            return condtion;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 makes a new query start from the first page instead of the last
            // one viewed.
            dgvSalePurchaseTradeInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        /// <summary>
        /// 双击显示隐藏表格
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void lbPurchaseTrade_DoubleClick(object sender, EventArgs e)
        {
            // Before hiding the grid, the current height is saved in tempHeight and the control
            // shrinks to the label's height. Showing the grid again restores tempHeight, so the
            // save must precede the resize.
            if (dgvSalePurchaseTradeInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvSalePurchaseTradeInfoReport.Visible = false;
                this.Height = lbPurchaseTrade.Height;
            }
            else
            {
                dgvSalePurchaseTradeInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container and its context menu, then defers to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbPurchaseTrade = new System.Windows.Forms.Label();
            this.dgvSalePurchaseTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSalePurchaseTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbPurchaseTrade
            // 
            this.lbPurchaseTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPurchaseTrade.Location = new System.Drawing.Point(0, 1);
            this.lbPurchaseTrade.Name = "lbPurchaseTrade";
            this.lbPurchaseTrade.Size = new System.Drawing.Size(854, 28);
            this.lbPurchaseTrade.TabIndex = 1;
            this.lbPurchaseTrade.Text = "托管中签记录(发售系统)";
            this.lbPurchaseTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPurchaseTrade.DoubleClick += new System.EventHandler(this.lbPurchaseTrade_DoubleClick);
            // 
            // dgvSalePurchaseTradeInfoReport
            // 
            this.dgvSalePurchaseTradeInfoReport.AutoSize = true;
            this.dgvSalePurchaseTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSalePurchaseTradeInfoReport.DataSource = null;
            this.dgvSalePurchaseTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalePurchaseTradeInfoReport.EnablePerPage = false;
            this.dgvSalePurchaseTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSalePurchaseTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSalePurchaseTradeInfoReport.Name = "dgvSalePurchaseTradeInfoReport";
            this.dgvSalePurchaseTradeInfoReport.NumPerPage = 10;
            this.dgvSalePurchaseTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSalePurchaseTradeInfoReport.TabIndex = 5;
            // 
            // cmsSalePurchaseTradeInfoReport
            // 
            this.cmsSalePurchaseTradeInfoReport.Name = "cmsIssuePurchaseTradeInfoReport";
            this.cmsSalePurchaseTradeInfoReport.Size = new System.Drawing.Size(153, 26);
            // 
            // IssuePurchaseTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSalePurchaseTradeInfoReport);
            this.Controls.Add(this.lbPurchaseTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssuePurchaseTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
