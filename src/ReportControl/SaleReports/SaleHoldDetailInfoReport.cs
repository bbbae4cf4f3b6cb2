/*
 * Shows a paged grid of sale-side holding detail rows under a header label. DataQuerys sends a
 * condition built by SetCondition from the shared date range, the sort settings and the grid's
 * paging state. FillData receives a response object and copies each result item into a DataTable
 * whose columns come from CreateDataTable. It then appends one summary row from the response
 * totals and binds the view to the grid. Double-clicking the label collapses the control to the
 * label's height, and the next double-click restores the saved height. Inherited members such as
 * dataSet, sortColumnName, defaultSort and tempHeight carry state between these steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using System.Collections.Generic;
using System.ComponentModel;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 出售方存货明细
    /// </summary>
    public class SaleHoldDetailInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent, so Dispose releases it together
        /// with the container.
        /// </summary>
        private IContainer components;
        private MyDataGridViewPage dgvSaleHoldDetailInfoReport;
        private ContextMenuStrip cmsSaleHoldDetailInfoReport;
        private Label lbHoldDetail;

        public SaleHoldDetailInfoReport()
        {
            // Must run first, because every control field stays null until it is created here and
            // all the following lines read them.
            this.InitializeComponent();
            //设置界面表格控件样式
            DataGridViewCommon.SetDgvStyle(dgvSaleHoldDetailInfoReport, this);
            // Default sort column, sent as SortField by DataQuerys.
            sortColumnName = "HT";
            // Both the paging wrapper and its inner grid are handed to the base class before the
            // base set-up calls below run.
            currentDgvPage = dgvSaleHoldDetailInfoReport;
            currentDgv = dgvSaleHoldDetailInfoReport.dgvDefine;
            nodeName = "SaleHoldDetailInfoReport";
            InitColumnInfo("SaleHoldDetailInfoReport.ini", "SaleHoldDetailInfoReport");
            InitContextMenuStrip(this.cmsSaleHoldDetailInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // Uses the shared tab-header colours from the system palette.
            lbHoldDetail.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbHoldDetail.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Hides or shows only the header label and leaves the grid's visibility as it is.
            lbHoldDetail.Visible = isShow;
        }

        /// <summary>
        /// 查询完成后展示数据
        /// </summary>
        /// <param name="o">Object</param>
        public override void FillData(object o)
        {
            // Re-enables the pager buttons whatever the response holds, including an empty or
            // unexpected one.
            dgvSaleHoldDetailInfoReport.EnableBtn();
            // A null response, or one of another type, gives resp == null, which produces an empty
            // table and skips the total row below.
            var resp = o as SaleholddetailReportQueryResponseVO;
            dataSet = GetIssueHoldDetailReportDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                var dataView = new DataView(dataSet.Tables[0]);
                // TotalCount and the summary row are set only when at least one data row exists.
                // An empty result still binds an empty view and leaves TotalCount at its previous
                // value.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // Taken from the server's RecordCount rather than the view, so the summary row
                    // added next does not change it.
                    dgvSaleHoldDetailInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvSaleHoldDetailInfoReport.DataSource = dataView;
                SetControlStyle(lbHoldDetail, dgvSaleHoldDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取托管报表明细数据集 
        /// </summary>
        /// <param name="resp">查询响应VO</param>
        /// <returns>返回托管查询数据集</returns>
        private DataSet GetIssueHoldDetailReportDataSet(SaleholddetailReportQueryResponseVO resp)
        {
            // Created outside the try so the catch can still return it. An exception inside the
            // loop keeps the rows already added and returns them.
            var dataSet = new DataSet();
            try
            {
                //托管明细查询结果数据表
                var dataTable = new DataTable("SaleHoldDetail");

                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                // A missing response, missing result list or empty list returns a table that has
                // all its columns but no rows, so FillData can still bind it.
                if (resp == null || resp.ResultList == null ||
                    resp.ResultList.SaleholddetailReportQueryList == null || resp.ResultList.SaleholddetailReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<SaleholddetailReportQueryResultCollectionVO> list = resp.ResultList.SaleholddetailReportQueryList;
                for (int i = 0; i < list.Count; i++)
                {
                    var vo = list[i];
                    DataRow dataRow = dataTable.NewRow();
                    // Each field is copied only if CreateDataTable produced that column. A layout
                    // without the column skips the value instead of throwing on the indexer.
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dataRow["TradeDate"] = vo.TradeDate;
                    }
                    if (dataTable.Columns.Contains("SaleHoldNumber"))
                    {
                        // Grid column names differ from the result properties, for example
                        // SaleHoldNumber takes HoldNumber and BuyQuantity takes
                        // OpenWarehouseQuantity.
                        dataRow["SaleHoldNumber"] = vo.HoldNumber;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = vo.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = vo.CommodityName;
                    }
                    if (dataTable.Columns.Contains("SaleHoldPrice"))
                    {
                        dataRow["SaleHoldPrice"] = vo.Price;
                    }
                    if (dataTable.Columns.Contains("BuyQuantity"))
                    {
                        dataRow["BuyQuantity"] = vo.OpenWarehouseQuantity;
                    }
                    if (dataTable.Columns.Contains("SaleHoldQty"))
                    {
                        dataRow["SaleHoldQty"] = vo.HoldQuantity;
                    }
                    if (dataTable.Columns.Contains("SettlementQuantity"))
                    {
                        dataRow["SettlementQuantity"] = vo.SettlementQuantity;
                    }
                    if (dataTable.Columns.Contains("HoldTime"))
                    {
                        dataRow["HoldTime"] = vo.HoldTime;
                    }
                    if (dataTable.Columns.Contains("SaleHoldMoney"))
                    {
                        dataRow["SaleHoldMoney"] = vo.HoldMoney;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, SaleholddetailReportQueryResultVO result)
        {
            // The base version runs before this report appends its own summary row.
            base.AddTotalRow(dataView, columnName, result);
            //添加合计列
            if (dataView.Count > 0)
            {
                // Columns are written by name without the Contains checks used above, so each of
                // them must exist in the table or the indexer throws.
                DataRowView drv = dataView.AddNew();
                //行合计信息
                drv["CommodityID"] = ResourceFields.Totalize;
                // Shows the server's record count, for example RecordCount 25 gives "共25条". Price,
                // date and time columns stay empty in this row.
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["BuyQuantity"] = result.WarehouseTotalQuantity;
                drv["SaleHoldQty"] = result.HoldTotalQuantity;
                drv["SettlementQuantity"] = result.SettlementTotalQuantity;
                drv["SaleHoldMoney"] = result.HoldTotalMoney;
            }
        }

        protected override void DataQuerys()
        {
            // Only sends the request. The current sort column and the inherited defaultSort
            // direction go into the condition.
            reportForm.dataQuery.SaleHoldDetailReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序字段</param>
        /// <param name="sortDirect">排序方式</param>
        /// <returns>带查询条件VO</returns>
        private SaleholddetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            var condition = new SaleholddetailReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvSaleHoldDetailInfoReport.NumPerPage;
            // PageIndex is cast to int. PageNum is the page size, set to 10 in
            // InitializeComponent.
            condition.Curpage = (int)dgvSaleHoldDetailInfoReport.PageIndex;
            condition.SortField = sortField;
            // The comparison ignores case, so "desc", "DESC" or "Desc" give 1 and any other text,
            // such as "asc", gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                condition.SortDirect = 1;
            }
            else
            {
                condition.SortDirect = 0;
            }
            return condition;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Restarts at page 1 so that an old page index is not sent with a new query.
            dgvSaleHoldDetailInfoReport.PageIndex = 1;
            DataQuerys();
        }
        private void lbHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleHoldDetailInfoReport.Visible)
            {
                // The expanded height is saved only when collapsing, so the else branch returns to
                // the height from before the last collapse.
                tempHeight = this.Height;
                dgvSaleHoldDetailInfoReport.Visible = false;
                this.Height = lbHoldDetail.Height;
            }
            else
            {
                dgvSaleHoldDetailInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill grid is added before the Top label because WinForms docks later-added controls
        /// first. This lets the label take its 28-pixel strip and the grid fill the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lbHoldDetail = new Label();
            this.dgvSaleHoldDetailInfoReport = new MyDataGridViewPage();
            this.cmsSaleHoldDetailInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbHoldDetail
            // 
            this.lbHoldDetail.Dock = DockStyle.Top;
            this.lbHoldDetail.Location = new Point(0, 1);
            this.lbHoldDetail.Name = "lbHoldDetail";
            this.lbHoldDetail.Size = new Size(854, 28);
            this.lbHoldDetail.TabIndex = 1;
            this.lbHoldDetail.Text = "存货明细(直供系统)";
            this.lbHoldDetail.TextAlign = ContentAlignment.MiddleCenter;
            this.lbHoldDetail.DoubleClick += new EventHandler(this.lbHoldDetail_DoubleClick);
            // 
            // dgvSaleHoldDetailInfoReport
            // 
            this.dgvSaleHoldDetailInfoReport.AutoSize = true;
            this.dgvSaleHoldDetailInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvSaleHoldDetailInfoReport.ContextMenuStrip = this.cmsSaleHoldDetailInfoReport;
            this.dgvSaleHoldDetailInfoReport.DataSource = null;
            this.dgvSaleHoldDetailInfoReport.Dock = DockStyle.Fill;
            this.dgvSaleHoldDetailInfoReport.EnablePerPage = false;
            this.dgvSaleHoldDetailInfoReport.Location = new Point(0, 29);
            this.dgvSaleHoldDetailInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvSaleHoldDetailInfoReport.Name = "dgvSaleHoldDetailInfoReport";
            this.dgvSaleHoldDetailInfoReport.NumPerPage = 10;
            this.dgvSaleHoldDetailInfoReport.Size = new Size(854, 447);
            this.dgvSaleHoldDetailInfoReport.TabIndex = 4;
            // 
            // cmsSaleHoldDetailInfoReport
            // 
            this.cmsSaleHoldDetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsSaleHoldDetailInfoReport.Size = new Size(61, 4);
            // 
            // SaleHoldDetailInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleHoldDetailInfoReport);
            this.Controls.Add(this.lbHoldDetail);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "SaleHoldDetailInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
