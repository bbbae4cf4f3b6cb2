/*
 * Turns a SaleSpecassignReportQueryResponseVO into a paged grid with a totals row, under a header
 * label that can collapse the grid. DataQuerys builds a SaleSpecassignReportConditionVO from the
 * shared start and end dates, the grid's page size and page index, and the current sort, then
 * passes it to reportForm.dataQuery. FillData copies each result item into a row of a DataTable,
 * wraps the table in a DataView, adds a summary row when there is data, and binds the view to the
 * grid. The constructor fills in the inherited fields (sort column, grid references, node name)
 * only after InitializeComponent has built the controls.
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

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// One paged grid and one header label; the label docks to the top and the grid fills the space
    /// below it.
    /// </summary>
    public class SaleSpecAssignOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Container that owns the context menu; Dispose releases it.
        /// </summary>
        private IContainer components;
        private MyDataGridViewPage dgvSaleSpecAssignOrderInfoReport;
        /// <summary>
        /// Header label; a double-click on it hides or shows the grid and resizes the panel to
        /// match.
        /// </summary>
        private Label lbSpecAssignOrder;
        private ContextMenuStrip cmsSaleSpecAssignOrderInfoReport;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SaleSpecAssignOrderInfoReport()
        {
            // Runs before everything else, because the later steps use the controls it creates.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvSaleSpecAssignOrderInfoReport, this);

            // Sort column used as SortField whenever DataQuerys builds a condition.
            sortColumnName = "TD";
            currentDgvPage = dgvSaleSpecAssignOrderInfoReport;
            // The inner grid is given to the base class along with the paging wrapper.
            currentDgv = dgvSaleSpecAssignOrderInfoReport.dgvDefine;
            nodeName = "SaleSpecAssignOrderInfoReport";
            InitColumnInfo("SaleSpecAssignOrderInfoReport.ini", "SaleSpecAssignOrderInfoReport");//  初始化VisibleControlItem
            InitContextMenuStrip(cmsSaleSpecAssignOrderInfoReport);//初始化右键菜单，在ColumnInfoSet后执行

            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // Takes its colours from the shared tab header settings.
            lbSpecAssignOrder.BackColor = SysColors.TabHeaderBackColor;
            lbSpecAssignOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Shows or hides just the label; the grid keeps its own visibility.
            lbSpecAssignOrder.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"> 出货商查询定向配货相关信息返回对象</param>
        public override void FillData(object o)
        {
            dgvSaleSpecAssignOrderInfoReport.EnableBtn();
            // A response of any other type becomes null, which leads to a table with no rows.
            SaleSpecassignReportQueryResponseVO resp = o as SaleSpecassignReportQueryResponseVO;
            dataSet = GetIssueSpecAssignOrderInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // With no data rows, the view is bound as it is: no pager total and no summary
                // row.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The pager count comes from RecordCount in the result rather than from the
                    // view, so it can exceed the 10 rows shown per page.
                    dgvSaleSpecAssignOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", resp.Result);
                }

                // The summary row is already in the view when it is bound, so it appears as the
                // last row.
                this.dgvSaleSpecAssignOrderInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbSpecAssignOrder,this.dgvSaleSpecAssignOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取定向配货的数据集
        /// </summary>
        /// <param name="resp">定向配货相关信息</param>
        /// <returns></returns>
        private DataSet GetIssueSpecAssignOrderInfoDataSet(SaleSpecassignReportQueryResponseVO resp)
        {
            // Declared outside the try block so that the normal return and the catch return hand
            // back the same data set.
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleSpecAssignOrder");
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // A null response, list holder or list, or an empty list, returns the table with
                // columns and no rows.
                if (resp == null || resp.ResultList == null
                    || resp.ResultList.SaleSpecassignReportQueryList == null
                    || resp.ResultList.SaleSpecassignReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<SaleSpecassignReportQueryResultCollectionVO> specAssignOrder = resp.ResultList.SaleSpecassignReportQueryList;
                DataRow row;
                for (int i = 0; i < specAssignOrder.Count; i++)
                {
                    SaleSpecassignReportQueryResultCollectionVO spec = specAssignOrder[i];
                    row = dt.NewRow();
                    // Each copy is guarded by Contains because the DataRow indexer throws
                    // ArgumentException for a column the table does not have.
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = spec.TradeDate;
                    }
                    if (dt.Columns.Contains("SaleRationID"))
                    {
                        // Names differ between table and item: the Sale… columns take RationID,
                        // SpecPlanID, RationStartTime, RationEndTime, SpecAssignPrice,
                        // RationQuantity, RationPayment and RationFee.
                        row["SaleRationID"] = spec.RationID;
                    }
                    if (dt.Columns.Contains("SaleSpecPlanID"))
                    {
                        row["SaleSpecPlanID"] = spec.SpecPlanID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = spec.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = spec.CommodityName;
                    }
                    if (dt.Columns.Contains("SaleRationStartTime"))
                    {
                        row["SaleRationStartTime"] = spec.RationStartTime;
                    }
                    if (dt.Columns.Contains("SaleRationEndTime"))
                    {
                        row["SaleRationEndTime"] = spec.RationEndTime;
                    }
                    if (dt.Columns.Contains("SaleSpecAssignPrice"))
                    {
                        row["SaleSpecAssignPrice"] = spec.SpecAssignPrice;
                    }
                    if (dt.Columns.Contains("SaleRationQuantity"))
                    {
                        row["SaleRationQuantity"] = spec.RationQuantity;
                    }
                    if (dt.Columns.Contains("CreationTime"))
                    {
                        row["CreationTime"] = spec.CreationTime;
                    }
                    if (dt.Columns.Contains("SaleRationPayment"))
                    {
                        row["SaleRationPayment"] = spec.RationPayment;
                    }
                    if (dt.Columns.Contains("SaleRationFee"))
                    {
                        row["SaleRationFee"] = spec.RationFee;
                    }
                    dt.Rows.Add(row);
                }
                return ds;
            }
            catch (Exception)
            {
                // If an exception occurs, copying stops; the rows already added are kept and
                // returned.
                return ds;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"> 出货商查询定向配货相关信息结果集</param>
        private void AddTotalRow(DataView dataView, string columnName, SaleSpecassignReportQueryResultVO result)
        {
            // The base handling runs first, and then this report's summary row is appended.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // The new row goes at the end of the view; only the five columns below are filled
                // and the rest stay empty.
                DataRowView newRow = dataView.AddNew();
                newRow["CommodityID"] = ResourceFields.Totalize;
                // Example: a RecordCount of 8 gives 共8条.
                newRow["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // Quantity, payment and fee totals are read from the result, not added up from the
                // visible rows.
                newRow["SaleRationQuantity"] = result.TotalRationQuantity;
                newRow["SaleRationPayment"] = result.TotalRationPayment;
                newRow["SaleRationFee"] = result.TotalRationFee;
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // The current sortColumnName and defaultSort are used each time, so a sort change
            // shows up in the next request.
            reportForm.dataQuery.SaleSpecAssignOrderReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 数据查询条件设置
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private SaleSpecassignReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleSpecassignReportConditionVO vo = new SaleSpecassignReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            // The page size goes into PageNum and the current page into Curpage; the index is cast
            // to int.
            vo.PageNum = this.dgvSaleSpecAssignOrderInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvSaleSpecAssignOrderInfoReport.PageIndex;
            vo.SortField = sortField;
            // Lower-cased before comparing, so "Desc" gives 1, while "asc" or anything else gives
            // 0.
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

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starts a fresh query from the first page instead of the page left over from the
            // previous query.
            dgvSaleSpecAssignOrderInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbSpecAssignOrder_DoubleClick(object sender, EventArgs e)
        {
            // On collapse the current height is kept in tempHeight and the panel shrinks to the
            // label; on expand that height is restored.
            if (this.dgvSaleSpecAssignOrderInfoReport.Visible)
            {
                tempHeight = this.Height;
                this.dgvSaleSpecAssignOrderInfoReport.Visible = false;
                this.Height = this.lbSpecAssignOrder.Height;
            }
            else
            {
                this.dgvSaleSpecAssignOrderInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the context menu created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context menu is attached to the grid here, and adding the grid before the label
        /// makes the label dock to the top first and the grid fill the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgvSaleSpecAssignOrderInfoReport = new MyDataGridViewPage();
            this.cmsSaleSpecAssignOrderInfoReport = new ContextMenuStrip(this.components);
            this.lbSpecAssignOrder = new Label();
            this.SuspendLayout();
            // 
            // dgvSaleSpecAssignOrderInfoReport
            // 
            this.dgvSaleSpecAssignOrderInfoReport.AutoSize = true;
            this.dgvSaleSpecAssignOrderInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvSaleSpecAssignOrderInfoReport.ContextMenuStrip = this.cmsSaleSpecAssignOrderInfoReport;
            this.dgvSaleSpecAssignOrderInfoReport.DataSource = null;
            this.dgvSaleSpecAssignOrderInfoReport.Dock = DockStyle.Fill;
            this.dgvSaleSpecAssignOrderInfoReport.EnablePerPage = false;
            this.dgvSaleSpecAssignOrderInfoReport.Location = new Point(0, 29);
            this.dgvSaleSpecAssignOrderInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvSaleSpecAssignOrderInfoReport.Name = "dgvSaleSpecAssignOrderInfoReport";
            this.dgvSaleSpecAssignOrderInfoReport.NumPerPage = 10;
            this.dgvSaleSpecAssignOrderInfoReport.Size = new Size(854, 447);
            this.dgvSaleSpecAssignOrderInfoReport.TabIndex = 6;
            // 
            // cmsSaleSpecAssignOrderInfoReport
            // 
            this.cmsSaleSpecAssignOrderInfoReport.Name = "cmsIssueSpecAssignOrderInfoReport";
            this.cmsSaleSpecAssignOrderInfoReport.Size = new Size(61, 4);
            // 
            // lbSpecAssignOrder
            // 
            this.lbSpecAssignOrder.Dock = DockStyle.Top;
            this.lbSpecAssignOrder.Location = new Point(0, 1);
            this.lbSpecAssignOrder.Name = "lbSpecAssignOrder";
            this.lbSpecAssignOrder.Size = new Size(854, 28);
            this.lbSpecAssignOrder.TabIndex = 1;
            this.lbSpecAssignOrder.Text = "定向配货记录(直供系统)";
            this.lbSpecAssignOrder.TextAlign = ContentAlignment.MiddleCenter;
            this.lbSpecAssignOrder.DoubleClick += new EventHandler(this.lbSpecAssignOrder_DoubleClick);
            // 
            // SaleSpecAssignOrderInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleSpecAssignOrderInfoReport);
            this.Controls.Add(this.lbSpecAssignOrder);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "SaleSpecAssignOrderInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
