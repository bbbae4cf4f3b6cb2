/*
 * Shows a titled, paged grid of delivery holding detail rows as one sub-report. The constructor
 * builds the label, grid and menu, then points the base-class fields (sort column, grid, node
 * name) at them and loads the column layout from an ini file. DataQuerys sends a condition built
 * from the shared date range and the grid's paging state through reportForm.dataQuery. FillData
 * turns a response into a DataTable, appends a totals row when rows exist, and binds it to the
 * grid. Double-clicking the title label collapses the report to the label or restores it.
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
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using UtilSendMessage;

namespace ReportSystem.ReportControl.DirectsellReports
{
    public class DirectsellDlvrholddetailInfoReport : SubReportsAbstract
    {
        private System.ComponentModel.IContainer components;
        private Label lbDlvrholddetail;
        private MyDataGridViewPage dgvDlvrholddetailInfoReport;
        private ContextMenuStrip cmsDlvrholddetailInfoReport;

        public DirectsellDlvrholddetailInfoReport()
        {
            InitializeComponent();

            // Styles the paging grid before the base-class fields below are set to it.
            DataGridViewCommon.SetDgvStyle(this.dgvDlvrholddetailInfoReport, this);

            // Initial sort field that DataQuerys passes to SetCondition.
            sortColumnName = "DI";
            // The base class keeps both the paging wrapper and its inner grid (dgvDefine); the
            // inner grid is the one with the columns.
            currentDgvPage = dgvDlvrholddetailInfoReport;
            currentDgv = this.dgvDlvrholddetailInfoReport.dgvDefine;
            nodeName = "DirectsellDlvrholddetailInfoReport";
            // Loads the column set from the named ini file and section. The table built later by
            // CreateDataTable is checked column by column, so only fields listed there are filled.
            this.InitColumnInfo("DirectsellDlvrholddetailInfoReport.ini", "DirectsellDlvrholddetailInfoReport");
            // Attaches the base class's menu items to the menu that InitializeComponent put on the
            // grid.
            this.InitContextMenuStrip(this.cmsDlvrholddetailInfoReport);
            ColumnTitleClick();

            SetColor();
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        private void SetColor()
        {
            // Gives the title label the shared tab-header colours.
            lbDlvrholddetail.BackColor = SysColors.TabHeaderBackColor;
            lbDlvrholddetail.ForeColor = SysColors.TabHeaderForeColor;
        }


        /// <summary>
        /// 设置Label的可见性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            // Hides or shows only the title strip; the grid is unaffected.
            lbDlvrholddetail.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // Re-enables the paging buttons before the new page is shown.
            dgvDlvrholddetailInfoReport.EnableBtn();

            // A null or differently typed argument leaves tempResp null, which still yields a data
            // set holding an empty table.
            DirectsellDlvrholddetailReportQueryResponseVO tempResp = o as DirectsellDlvrholddetailReportQueryResponseVO;
            this.dataSet = GetDlvrholddetailReportDataSet(tempResp);
            // GetDlvrholddetailReportDataSet returns a DataSet on every path, so this block always
            // runs.
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);

                // The total count and the totals row are set only when rows exist.
                if (dataView != null && dataView.Count > 0 && tempResp != null)
                {
                    // The total comes from the server's RecordCount, not from the rows on this
                    // page, so the pager can count pages.
                    dgvDlvrholddetailInfoReport.TotalCount = tempResp.Result.RecordCount;
                    // Puts the totals label under the CommodityID column.
                    this.AddTotalRow(dataView, "CommodityID", tempResp.Result);
                }

                // Binds after the totals row is added, so that row shows as the last grid row.
                dgvDlvrholddetailInfoReport.DataSource = dataView;

                SetControlStyle(lbDlvrholddetail, dgvDlvrholddetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Creates the table from the base-class column definitions and then copies one row per
        /// result. A null or empty response returns the data set with an empty table. If an
        /// exception occurs mid-loop, the rows already added are kept and the rest are dropped.
        /// </summary>
        private DataSet GetDlvrholddetailReportDataSet(DirectsellDlvrholddetailReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {

                DataTable dataTable = new DataTable("DirectsellDlvrholddetail");
                this.CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null ||
                    resp.ResultList.DlvrholddetailReportQueryList == null || resp.ResultList.DlvrholddetailReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<DirectsellDlvrholddetailReportQueryResultCollectionVO> queryResultVO = resp.ResultList.DlvrholddetailReportQueryList;

                for (int i = 0; i < queryResultVO.Count; i++)
                {
                    DirectsellDlvrholddetailReportQueryResultCollectionVO result = queryResultVO[i];
                    DataRow dataRow = dataTable.NewRow();

                    // Each field is written only if its column exists, so the ini column list
                    // decides which values appear. Grid column names such as DirectsellDelvieryID
                    // map to result properties without the prefix.
                    if (dataTable.Columns.Contains("TradeDay"))
                    {
                        dataRow["TradeDay"] = result.TradeDay;
                    }
                    if (dataTable.Columns.Contains("DirectsellDelvieryID"))
                    {
                        dataRow["DirectsellDelvieryID"] = result.DelvieryID;
                    }
                    if (dataTable.Columns.Contains("DirectsellHoldingNO"))
                    {
                        dataRow["DirectsellHoldingNO"] = result.HoldingNO;
                    }
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = result.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        dataRow["CommodityName"] = result.CommodityName;
                    }
                    if (dataTable.Columns.Contains("BuySell"))
                    {
                        // The numeric BuySell value is used as an index into
                        // ResourceFields.BuySell to get its display text. A value outside that
                        // array throws, which ends the loop through the catch.
                        dataRow["BuySell"] = ResourceFields.BuySell[(int)result.BuySell];
                    }
                    if (dataTable.Columns.Contains("DelvieryQty"))
                    {
                        dataRow["DelvieryQty"] = result.DelvieryQty;
                    }
                    if (dataTable.Columns.Contains("DirectsellHodingPrice"))
                    {
                        dataRow["DirectsellHodingPrice"] = result.HodingPrice;
                    }
                    if (dataTable.Columns.Contains("PremValue"))
                    {
                        dataRow["PremValue"] = result.PremValue;
                    }
                    if (dataTable.Columns.Contains("DelvieryPrice"))
                    {
                        dataRow["DelvieryPrice"] = result.DelvieryPrice;
                    }
                    if (dataTable.Columns.Contains("DirectsellDelvieryPL"))
                    {
                        dataRow["DirectsellDelvieryPL"] = result.DelvieryPL;
                    }
                    if (dataTable.Columns.Contains("DelvieryAddTax"))
                    {
                        dataRow["DelvieryAddTax"] = result.DelvieryAddTax;
                    }
                    if (dataTable.Columns.Contains("DirectsellDelvieryMargin"))
                    {
                        dataRow["DirectsellDelvieryMargin"] = result.DelvieryMargin;
                    }
                    if (dataTable.Columns.Contains("DelvieryFee"))
                    {
                        dataRow["DelvieryFee"] = result.DelvieryFee;
                    }
                    if (dataTable.Columns.Contains("DelvieryLoan"))
                    {
                        dataRow["DelvieryLoan"] = result.DelvieryLoan;
                    }
                    if (dataTable.Columns.Contains("DeliveryWay"))
                    {
                        // DeliveryWay is turned into display text the same way, by indexing
                        // ResourceFields.DeliveryWay.
                        dataRow["DeliveryWay"] = ResourceFields.DeliveryWay[(int)result.DeliveryWay];
                    }
                    // The row joins the table only after all its fields are set.
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        private void AddTotalRow(DataView dataView, string columnName, DirectsellDlvrholddetailReportQueryResultVO result)
        {
            // The base method runs first; the row below is then added through the view.
            base.AddTotalRow(dataView, columnName, result);

            // Skips the totals row for an empty view, the same condition FillData already checks.
            if (dataView.Count > 0)
            {
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ResourceFields.Totalize;
                // Puts the record count as text under CommodityName; a RecordCount of 37 shows as
                // "共37条". Columns not set here stay empty in the totals row.
                rowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                rowView["DelvieryQty"] = result.AllDeliveryQty;
                rowView["DirectsellDelvieryPL"] = result.AllDelvieryPL;
                rowView["DelvieryAddTax"] = result.AllDeliveryAddTax;
                rowView["DirectsellDelvieryMargin"] = result.AllDeliveryMargin;
                rowView["DelvieryFee"] = result.AllDeliveryFee;
                rowView["DelvieryLoan"] = result.AllDeliveryLoan;
            }
        }

        /// <summary>
        /// Sends the current page request with the stored sort column and the base-class
        /// defaultSort.
        /// </summary>
        protected override void DataQuerys()
        {
            // 查询
            reportForm.dataQuery.DirectsellDlvrholddetailReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 组成查询条件
        /// </summary>
        private DirectsellDlvrholddetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Takes the date range from the shared CommonConditionVO fields and the page size and
            // number from the grid. With NumPerPage 10 and PageIndex 3, the request asks for page
            // 3 with 10 rows per page.
            DirectsellDlvrholddetailReportConditionVO vo = new DirectsellDlvrholddetailReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            vo.PageNum = dgvDlvrholddetailInfoReport.NumPerPage;
            vo.Curpage = (int)dgvDlvrholddetailInfoReport.PageIndex;
            vo.SortField = sortField;

            // Compares case-insensitively, so "DESC" or "desc" gives 1 and any other text gives 0.
            // A null sortDirect throws here.
            if (sortDirect.ToLowerInvariant().Equals("desc"))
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
        /// button确认查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A fresh query starts from the first page.
            dgvDlvrholddetailInfoReport.PageIndex = 1;

            DataQuerys();
        }

        /// <summary>
        /// 双击进入全屏（首列冻结）方式查看  
        ///  双击回复查看状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbDlvrholddetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvDlvrholddetailInfoReport.Visible)
            {
                // The full height is saved before the control shrinks, so the second double-click
                // can restore it.
                tempHeight = this.Height;
                this.dgvDlvrholddetailInfoReport.Visible = false;
                // Collapses the report to just the title strip.
                this.Height = lbDlvrholddetail.Height;
            }
            else
            {
                this.dgvDlvrholddetailInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which is created with it as its container. The
            // label and grid are disposed by the base Control.Dispose as child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the label. WinForms docks the last-added control first, so the
        /// label takes the top 20 px and the grid fills the rest. The grid's NumPerPage of 10
        /// becomes PageNum in SetCondition.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDlvrholddetail = new Label();
            this.dgvDlvrholddetailInfoReport = new MyDataGridViewPage();
            this.cmsDlvrholddetailInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbDlvrholddetail
            // 
            this.lbDlvrholddetail.Dock = DockStyle.Top;
            this.lbDlvrholddetail.Location = new Point(0, 1);
            this.lbDlvrholddetail.Name = "lbDlvrholddetail";
            this.lbDlvrholddetail.Size = new Size(732, 20);
            this.lbDlvrholddetail.TabIndex = 4;
            this.lbDlvrholddetail.Text = "交收存货(转期系统)";
            this.lbDlvrholddetail.TextAlign = ContentAlignment.MiddleCenter;
            this.lbDlvrholddetail.DoubleClick += new EventHandler(this.lbDlvrholddetail_DoubleClick);
            // 
            // dgvDlvrholddetailInfoReport
            // 
            this.dgvDlvrholddetailInfoReport.AutoSize = true;
            this.dgvDlvrholddetailInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvDlvrholddetailInfoReport.ContextMenuStrip = this.cmsDlvrholddetailInfoReport;
            this.dgvDlvrholddetailInfoReport.DataSource = null;
            this.dgvDlvrholddetailInfoReport.Dock = DockStyle.Fill;
            this.dgvDlvrholddetailInfoReport.EnablePerPage = false;
            this.dgvDlvrholddetailInfoReport.HasTotalRow = false;
            this.dgvDlvrholddetailInfoReport.IsShowTotalRow = false;
            this.dgvDlvrholddetailInfoReport.Location = new Point(0, 21);
            this.dgvDlvrholddetailInfoReport.Name = "dgvDlvrholddetailInfoReport";
            this.dgvDlvrholddetailInfoReport.NumPerPage = 10;
            this.dgvDlvrholddetailInfoReport.Size = new Size(732, 315);
            this.dgvDlvrholddetailInfoReport.TabIndex = 7;
            // 
            // cmsDlvrholddetailInfoReport
            // 
            this.cmsDlvrholddetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsDlvrholddetailInfoReport.Size = new Size(61, 4);
            // 
            // DirectsellDlvrholddetailInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvDlvrholddetailInfoReport);
            this.Controls.Add(this.lbDlvrholddetail);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "DirectsellDlvrholddetailInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
