/*
 * Shows the issuing system's holding summary in a paged grid under a header label that can
 * collapse it. DataQuerys packs the shared date range, the grid's page size and page index, and
 * the current sort into an IssueholdReportConditionVO and hands it to reportForm.dataQuery.
 * FillData turns an IssueholdReportQueryResponseVO into a one-table DataSet, appends a total row
 * built from the server's totals, and binds a view of it to the grid. Base-class state such as
 * dataSet, sortColumnName, defaultSort and tempHeight is read and written here.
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
    /// <summary>
    ///报表页-发售系统持仓汇总SubReports
    /// </summary>
    public class IssueHoldSumInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyDataGridViewPage dgvHoldSumInfoReport;
        private ContextMenuStrip cmsIssueHoldSumInfoReport;
        private Label lbHoldSum;
        private ContextMenuStrip cmsIssueHold;

        public IssueHoldSumInfoReport()
        {
            // Must run first, because every following line dereferences controls it creates, for
            // example dgvHoldSumInfoReport.dgvDefine.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvHoldSumInfoReport, this);
            // Hands the base class both the page control and its dgvDefine grid before the
            // column-info, menu and column-title setup calls that follow.
            this.currentDgvPage = dgvHoldSumInfoReport;
            this.currentDgv = this.dgvHoldSumInfoReport.dgvDefine;
            this.nodeName = "IssueHoldSumInfoReport";
            this.InitColumnInfo("IssueHoldSumInfoReport.ini", "IssueHoldSumInfoReport");
            this.InitContextMenuStrip(cmsIssueHoldSumInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
            // Initial sort field, which DataQuerys passes to SetCondition together with
            // defaultSort.
            this.sortColumnName = "TD";
        }
        /// <summary>
        /// 设置label颜色
        /// </summary>
        private void SetColor()
        {
            lbHoldSum.BackColor = SysColors.TabHeaderBackColor;
            lbHoldSum.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 设置是否显示标签
        /// </summary>
        /// <param name="isShow">true:显示 false:隐藏</param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbHoldSum.Visible = isShow;
        }

        public override void FillData(object o)
        {
            dgvHoldSumInfoReport.EnableBtn();
            // A null or differently typed argument gives null here. GetIssueHoldSumReportDataSet
            // then adds no response rows and the resp check below skips the total row, but the
            // grid is still bound and shown.
            IssueholdReportQueryResponseVO resp = o as IssueholdReportQueryResponseVO;
            this.dataSet = this.GetIssueHoldSumReportDataSet(resp);//调用dataset生成的共用方法
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                if (dataView != null && dataView.Count > 0)
                {
                    if (resp != null)
                    {
                        // TotalCount takes the overall record count reported by the server, not
                        // the number of rows in this view.
                        dgvHoldSumInfoReport.TotalCount = resp.Result.RecordCount;
                        // Reached only when the view already has rows, so an empty result gets no
                        // total row.
                        AddTotalRow(dataView, "CommodityID", resp.Result);
                    }
                }
                dgvHoldSumInfoReport.DataSource = dataView;
                // Runs after the new DataSource is set and passes the grid's ControlHeight as it
                // is at that point.
                this.SetControlStyle(lbHoldSum, dgvHoldSumInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 设置Dataset列名,并添加数据
        /// </summary>
        /// <param name="resp">Response远程对象</param>
        /// <returns></returns>
        private DataSet GetIssueHoldSumReportDataSet(IssueholdReportQueryResponseVO resp)
        {
            // Created outside the try so the catch can return it. If an exception occurs midway,
            // the rows added so far stay in the returned set; if it occurs before Tables.Add, the
            // set holds no table.
            DataSet dataSet = new DataSet();

            try
            {
                DataTable dataTable = new DataTable("IssueHoldSum");//生成数据表,表名diy
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp != null)//添加行
                {
                    if (resp.ResultList != null
                        && resp.ResultList.IssueholdReportQueryList != null
                        && resp.ResultList.IssueholdReportQueryList.Count > 0)
                    {
                        List<IssueholdReportQueryResultCollectionVO> collectionList = resp.ResultList.IssueholdReportQueryList;
                        for (int i = 0; i < collectionList.Count; i++)
                        {
                            IssueholdReportQueryResultCollectionVO collection = collectionList[i];

                            // Each response item becomes one row, appended in list order; nothing
                            // here re-sorts them.
                            DataRow dr = dataTable.NewRow();
                            //行字段赋值,判断条件防止模板更改后导致数据无法添加进来
                            if (dataTable.Columns.Contains("TradeDate")) dr["TradeDate"] = collection.TradeDate;
                            if (dataTable.Columns.Contains("CommodityID")) dr["CommodityID"] = collection.CommodityID;
                            if (dataTable.Columns.Contains("CommodityName")) dr["CommodityName"] = collection.CommodityName;
                            if (dataTable.Columns.Contains("HoldQuantity")) dr["HoldQuantity"] = collection.HoldQuantity;
                            if (dataTable.Columns.Contains("HoldMoney")) dr["HoldMoney"] = collection.HoldMoney;
                            if (dataTable.Columns.Contains("HoldAveragePrice")) dr["HoldAveragePrice"] = collection.HoldAveragePrice;
                            if (dataTable.Columns.Contains("OrderFreezeQuantity")) dr["OrderFreezeQuantity"] = collection.OrderFreezeQuantity;
                            if (dataTable.Columns.Contains("BankingPinFreezeNumber")) dr["BankingPinFreezeNumber"] = collection.BankingPinFreezeNumber;
                            if (dataTable.Columns.Contains("SettlementEntryNumber")) dr["SettlementEntryNumber"] = collection.SettlementEntryNumber;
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
        private void AddTotalRow(DataView dataView, string columnName, IssueholdReportQueryResultVO result)
        {
            // Base handling runs first. The row below is then appended through the same view that
            // FillData binds to the grid.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView dr = dataView.AddNew();
                // Totals come from server-side sums in the result, not from adding up the rows
                // shown. With RecordCount 25, the name cell reads 共25条. TradeDate and
                // HoldAveragePrice stay empty on this row. These columns are written without a
                // Contains check, so they must exist in the table.
                dr["CommodityID"] = ResourceFields.Totalize;
                dr["CommodityName"] = string.Format("共{0}条",result.RecordCount);
                dr["HoldQuantity"] = result.HoldTotalNumber;
                dr["HoldMoney"] = result.HoldTotalMoney;
                dr["OrderFreezeQuantity"] = result.OrderFreezeTotalNumber;
                dr["BankingPinFreezeNumber"] = result.BankingPinFreezeTotalNumber;
                dr["SettlementEntryNumber"] = result.SettlementEntryTotalNumber;
            }
        }

        /// <summary>
        /// 持仓汇总查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Issues the query built from the current sort column and the default direction;
            // nothing is returned here.
            reportForm.dataQuery.IssueHoldSumReportQuery(this.SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 封装持仓汇总查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">升降序</param>
        /// <returns>持仓汇总查询条件VO</returns>
        private IssueholdReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Dates come from the shared CommonConditionVO. Page size and page index come from the
            // grid, where index 1 is the first page, as btnQuery_Click sets it.
            IssueholdReportConditionVO condtion = new IssueholdReportConditionVO();
            condtion.StartDate = CommonConditionVO.dtpStart;
            condtion.EndDate = CommonConditionVO.dtpEnd;
            condtion.PageNum = dgvHoldSumInfoReport.NumPerPage;
            condtion.Curpage = (int)dgvHoldSumInfoReport.PageIndex;
            condtion.SortField = sortField;
            // Case-insensitive: "DESC" or "Desc" gives 1, and any other text such as "asc" gives
            // 0. sortDirect must not be null because ToLowerInvariant is called on it.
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
            // Starts a fresh query from the first page rather than from the page last viewed.
            dgvHoldSumInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        /// <summary>
        /// 双击显示隐藏表格
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">事件参数</param>
        private void lbHoldSum_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the current height in tempHeight before shrinking to the label's
            // height, and expanding restores it. Reversing those two steps would lose the expanded
            // height.
            if (dgvHoldSumInfoReport.Visible)
            {
                tempHeight = this.Height;
                dgvHoldSumInfoReport.Visible = false;
                this.Height = lbHoldSum.Height;
            }
            else
            {
                dgvHoldSumInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the context menu, then lets the base class release
            // the rest.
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
            this.dgvHoldSumInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbHoldSum = new System.Windows.Forms.Label();
            this.cmsIssueHoldSumInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // dgvHoldSumInfoReport
            // 
            this.dgvHoldSumInfoReport.AutoSize = true;
            this.dgvHoldSumInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvHoldSumInfoReport.DataSource = null;
            this.dgvHoldSumInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHoldSumInfoReport.EnablePerPage = false;
            this.dgvHoldSumInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvHoldSumInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvHoldSumInfoReport.Name = "dgvHoldSumInfoReport";
            this.dgvHoldSumInfoReport.NumPerPage = 10;
            this.dgvHoldSumInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvHoldSumInfoReport.TabIndex = 1;
            // 
            // lbHoldSum
            // 
            this.lbHoldSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHoldSum.Location = new System.Drawing.Point(0, 1);
            this.lbHoldSum.Name = "lbHoldSum";
            this.lbHoldSum.Size = new System.Drawing.Size(854, 28);
            this.lbHoldSum.TabIndex = 1;
            this.lbHoldSum.Text = "持仓汇总(发售系统)";
            this.lbHoldSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHoldSum.DoubleClick += new System.EventHandler(this.lbHoldSum_DoubleClick);
            // 
            // cmsIssueHoldSumInfoReport
            // 
            this.cmsIssueHoldSumInfoReport.Name = "cmsIssueHoldSumInfoReport";
            this.cmsIssueHoldSumInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueHoldSumInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvHoldSumInfoReport);
            this.Controls.Add(this.lbHoldSum);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueHoldSumInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
