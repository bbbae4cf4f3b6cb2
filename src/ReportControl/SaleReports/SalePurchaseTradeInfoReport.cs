/*
 * Turns a SalePurchasetradeReportQueryResponseVO into a paged grid with a totals row, under a
 * header label that can collapse the grid. DataQuerys builds a SalePurchasetradeReportConditionVO
 * from the shared date range, the grid's page size and page index, and the sort settings, then
 * hands it to reportForm.dataQuery. FillData copies each result item into a DataTable row and
 * binds a DataView of that table to the grid, adding one summary row when there is data. Fields
 * such as dataSet, sortColumnName and tempHeight are inherited from SubReportsAbstract, and the
 * constructor sets them after InitializeComponent has created the controls.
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
    /// Each instance pairs one paged grid with one header label; the grid fills the panel and the
    /// label docks to the top.
    /// </summary>
    public class SalePurchaseTradeInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu, which is created with this container, so Dispose releases it
        /// through here.
        /// </summary>
        private IContainer components;
        private MyDataGridViewPage dgvSalePurchaseTradeInfoReport;
        /// <summary>
        /// Header label; double-clicking it collapses or restores the grid.
        /// </summary>
        private Label lbPurchaseTrade;
        private ContextMenuStrip cmsSalePurchaseTradeInfoReport;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SalePurchaseTradeInfoReport()
        {
            // Must run first, because every later step reads or styles the controls created here.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvSalePurchaseTradeInfoReport, this);

            // Sort column sent as SortField in every query built by DataQuerys; defaultSort
            // supplies the direction.
            sortColumnName = "TD";
            // Registers this grid with the base class so its shared helpers act on this report's
            // grid.
            currentDgvPage = dgvSalePurchaseTradeInfoReport;
            currentDgv = dgvSalePurchaseTradeInfoReport.dgvDefine;
            nodeName = "SalePurchaseTradeInfoReport";
            InitColumnInfo("SalePurchaseTradeInfoReport.ini", "SalePurchaseTradeInfoReport");//  初始化VisibleControlItem
            InitContextMenuStrip(cmsSalePurchaseTradeInfoReport);// 初始化右键菜单，在ColumnInfoSet后执行

            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            // Uses the shared tab header colours for the label.
            lbPurchaseTrade.BackColor = SysColors.TabHeaderBackColor;
            lbPurchaseTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Only the header label is shown or hidden here; the grid's visibility is not touched.
            lbPurchaseTrade.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="o"> 收货商查询托管中签相关信息返回对象</param>
        public override void FillData(object o)
        {
            dgvSalePurchaseTradeInfoReport.EnableBtn();
            // The as cast gives null for any other object type, and the builder then returns a
            // table with columns but no rows.
            SalePurchasetradeReportQueryResponseVO resp = o as SalePurchasetradeReportQueryResponseVO;
            dataSet = GetIssuePurchaseTradeInfoDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The pager total and the summary row are set only when data rows exist; an empty
                // result binds an empty view without a totals row.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount comes from RecordCount in the result, not from dataView.Count, so
                    // the pager can report more records than the 10 rows of one page.
                    dgvSalePurchaseTradeInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dataView, "CommodityID", resp.Result);
                }

                // Binding comes after the summary row is added, so the grid shows that row last.
                this.dgvSalePurchaseTradeInfoReport.DataSource = dataView;
                this.SetControlStyle(this.lbPurchaseTrade,this.dgvSalePurchaseTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 获取托管中签的数据集
        /// </summary>
        /// <param name="resp">托管中签相关信息</param>
        /// <returns></returns>
        private DataSet GetIssuePurchaseTradeInfoDataSet(SalePurchasetradeReportQueryResponseVO resp)
        {
            // Created before the try block so that every path, including a caught exception,
            // returns this same object.
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("SalePurchaseTrade");
                CreateDataTable(dt);
                ds.Tables.Add(dt);
                // If any level of the response is missing or the list is empty, the result is the
                // table with its columns but no rows.
                if (resp == null || resp.ResultList == null
                    || resp.ResultList.SalePurchasetradeReportQueryList == null
                    || resp.ResultList.SalePurchasetradeReportQueryList.Count <= 0)
                {
                    return ds;
                }
                List<SalePurchasetradeReportQueryResultCollectionVO> specAssignOrder = resp.ResultList.SalePurchasetradeReportQueryList;
                DataRow row;
                for (int i = 0; i < specAssignOrder.Count; i++)
                {
                    SalePurchasetradeReportQueryResultCollectionVO spec = specAssignOrder[i];
                    row = dt.NewRow();
                    // A field is copied only when CreateDataTable made that column; writing to a
                    // column that is not there would throw ArgumentException.
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = spec.TradeDate;
                    }
                    if (dt.Columns.Contains("TransactionNumber"))
                    {
                        row["TransactionNumber"] = spec.TransactionNumber;
                    }
                    if (dt.Columns.Contains("SalePurchaseID"))
                    {
                        // Column and item names differ here: SalePurchaseID takes PurchaseID, and
                        // the two Sale… time columns take SubscribeStartTime and SubscribeEndTime.
                        row["SalePurchaseID"] = spec.PurchaseID;
                    }
                    if (dt.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = spec.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = spec.CommodityName;
                    }
                    if (dt.Columns.Contains("SaleSubscribeStartTime"))
                    {
                        row["SaleSubscribeStartTime"] = spec.SubscribeStartTime;
                    }
                    if (dt.Columns.Contains("SaleSubscribeEndTime"))
                    {
                        row["SaleSubscribeEndTime"] = spec.SubscribeEndTime;
                    }
                    if (dt.Columns.Contains("CheckedPrice"))
                    {
                        row["CheckedPrice"] = spec.CheckedPrice;
                    }
                    if (dt.Columns.Contains("CheckedQuantity"))
                    {
                        row["CheckedQuantity"] = spec.CheckedQuantity;
                    }
                    if (dt.Columns.Contains("CheckedTime"))
                    {
                        row["CheckedTime"] = spec.CheckedTime;
                    }
                    if (dt.Columns.Contains("TransactionPayment"))
                    {
                        row["TransactionPayment"] = spec.TransactionPayment;
                    }
                    if (dt.Columns.Contains("Fee"))
                    {
                        row["Fee"] = spec.Fee;
                    }
                    dt.Rows.Add(row);
                }
                return ds;
            }
            catch (Exception)
            {
                // An exception stops the copy; rows added before it stay in the table and are
                // still returned.
                return ds;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result">收货商查询托管中签相关信息结果集</param>
        private void AddTotalRow(DataView dataView, string columnName, SalePurchasetradeReportQueryResultVO result)
        {
            // The base step runs before this report's own summary row is appended.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew appends the summary row at the end of the view; any column not set below
                // stays empty.
                DataRowView newRow = dataView.AddNew();
                newRow["CommodityID"] = ResourceFields.Totalize;
                // Example: a RecordCount of 25 gives 共25条.
                newRow["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                // The totals come from the result object, not from summing the rows in the view.
                newRow["CheckedQuantity"] = result.TransactionTotalQuantity;
                newRow["TransactionPayment"] = result.TransactionTotalPayment;
                newRow["Fee"] = result.TotalFee;
            }
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        protected override void DataQuerys()
        {
            // sortColumnName and defaultSort are read on every call, so a changed sort takes
            // effect on the next query.
            reportForm.dataQuery.SalePurchaseTradeReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 数据查询条件设置
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private SalePurchasetradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SalePurchasetradeReportConditionVO vo = new SalePurchasetradeReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size and Curpage carries the page index; page 1 is the
            // first page.
            vo.PageNum = this.dgvSalePurchaseTradeInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvSalePurchaseTradeInfoReport.PageIndex;
            vo.SortField = sortField;
            // The check ignores case: "DESC" or "desc" gives 1, and "asc" or any other text gives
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
            // Resets to page 1 so that a new query does not keep the page number of the previous
            // result.
            dgvSalePurchaseTradeInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbPurchaseTrade_DoubleClick(object sender, EventArgs e)
        {
            // Collapsing saves the panel height in tempHeight and shrinks the panel to the label's
            // height; expanding puts the saved height back.
            if (this.dgvSalePurchaseTradeInfoReport.Visible)
            {
                tempHeight = this.Height;
                this.dgvSalePurchaseTradeInfoReport.Visible = false;
                this.Height = this.lbPurchaseTrade.Height;
            }
            else
            {
                this.dgvSalePurchaseTradeInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so the menu is released along with this control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the label, and WinForms docks later-added controls first, so
        /// the label takes the top strip and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgvSalePurchaseTradeInfoReport = new MyDataGridViewPage();
            this.lbPurchaseTrade = new Label();
            this.cmsSalePurchaseTradeInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // dgvSalePurchaseTradeInfoReport
            // 
            this.dgvSalePurchaseTradeInfoReport.AutoSize = true;
            this.dgvSalePurchaseTradeInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvSalePurchaseTradeInfoReport.DataSource = null;
            this.dgvSalePurchaseTradeInfoReport.Dock = DockStyle.Fill;
            this.dgvSalePurchaseTradeInfoReport.EnablePerPage = false;
            this.dgvSalePurchaseTradeInfoReport.Location = new Point(0, 29);
            this.dgvSalePurchaseTradeInfoReport.Margin = new Padding(3, 4, 3, 4);
            this.dgvSalePurchaseTradeInfoReport.Name = "dgvSalePurchaseTradeInfoReport";
            this.dgvSalePurchaseTradeInfoReport.NumPerPage = 10;
            this.dgvSalePurchaseTradeInfoReport.Size = new Size(854, 447);
            this.dgvSalePurchaseTradeInfoReport.TabIndex = 4;
            // 
            // lbPurchaseTrade
            // 
            this.lbPurchaseTrade.Dock = DockStyle.Top;
            this.lbPurchaseTrade.Location = new Point(0, 1);
            this.lbPurchaseTrade.Name = "lbPurchaseTrade";
            this.lbPurchaseTrade.Size = new Size(854, 28);
            this.lbPurchaseTrade.TabIndex = 1;
            this.lbPurchaseTrade.Text = "托管中签记录(直供系统)";
            this.lbPurchaseTrade.TextAlign = ContentAlignment.MiddleCenter;
            this.lbPurchaseTrade.DoubleClick += new EventHandler(this.lbPurchaseTrade_DoubleClick);
            // 
            // cmsSalePurchaseTradeInfoReport
            // 
            this.cmsSalePurchaseTradeInfoReport.Name = "cmsHold";
            this.cmsSalePurchaseTradeInfoReport.Size = new Size(61, 4);
            // 
            // SalePurchaseTradeInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvSalePurchaseTradeInfoReport);
            this.Controls.Add(this.lbPurchaseTrade);
            this.Margin = new Padding(3, 6, 3, 6);
            this.Name = "SalePurchaseTradeInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
