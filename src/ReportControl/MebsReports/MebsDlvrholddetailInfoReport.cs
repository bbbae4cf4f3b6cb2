/*
 * Shows delivery-holding report rows in a paged grid under a header label. The constructor
 * connects the grid to the base report fields and loads the column layout from an ini file.
 * DataQuerys builds a query condition from the shared date range and the grid's paging and sort
 * state, then passes it to the report form's query object. FillData takes a response object,
 * copies its rows into a one-table DataSet whose columns come from CreateDataTable, appends a
 * totals row and binds the result. Double-clicking the header label collapses the grid or restores
 * it, using tempHeight to keep the height in between.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;

using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;

using SYSCommon;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.MebsReports
{
    /// <summary>
    /// 交收持仓
    /// </summary>
    public class MebsDlvrholddetailInfoReport : ReportSystem.ReportControl.SubReportsAbstract
    {
        public MebsDlvrholddetailInfoReport()
        {
            // InitializeComponent must run first, because every call below reads the grid, label
            // or menu it creates.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(this.dgvDlvrholddetailInfoReport, this);

            // This is the initial sort field that DataQuerys sends as SortField; the value is used
            // as it stands.
            sortColumnName = "DI";
            currentDgvPage = dgvDlvrholddetailInfoReport;
            currentDgv = dgvDlvrholddetailInfoReport.dgvDefine;
            nodeName = "MebsDlvrholddetailInfoReport";

            //订单报表

            InitColumnInfo("MebsDlvrholddetailInfoReport.ini", "MebsDlvrholddetailInfoReport");

            InitContextMenuStrip(cmsDlvrholddetailInfoReport);

            ColumnTitleClick();

            SetColor();
        }

        /// <summary>
        /// 设置Label属性
        /// </summary>
        private void SetColor()
        {
            lbDlvrholddetail.BackColor = SysColors.TabHeaderBackColor;
            lbDlvrholddetail.ForeColor = SysColors.TabHeaderForeColor;

        }

        /// <summary>
        /// 设置label可见性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbDlvrholddetail.Visible = isShow;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="o">订单交收持仓表</param>
        public override void FillData(Object o)
        {
            this.dgvDlvrholddetailInfoReport.EnableBtn();
            // The as-cast leaves resp null when o is any other type. In that case the builder
            // returns a table with no rows, and the guard below skips the totals.
            DlvrholddetailReportQueryResponseVO resp = o as DlvrholddetailReportQueryResponseVO;
            this.dataSet = this.GetDlvrholddetailReportDataSet(resp);

            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // Totals are added only when at least one data row exists and a response was
                // given. resp.Result is dereferenced at this point, so it must not be null.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount comes from the server's RecordCount rather than from
                    // dataView.Count, so paging covers all matching records and not only this
                    // page.
                    dgvDlvrholddetailInfoReport.TotalCount = resp.Result.RecordCount;
                    // "CommodityID" is the column that receives the totals label.
                    this.AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                this.dgvDlvrholddetailInfoReport.DataSource = dataView;
                this.SetControlStyle(lbDlvrholddetail, this.dgvDlvrholddetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 处理查询数据
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetDlvrholddetailReportDataSet(DlvrholddetailReportQueryResponseVO resp)
        {
            // The DataSet is created before the try block, so the method returns a DataSet object
            // on every path.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("MebsDlvrholddetail");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                // A null response or an empty list still returns the column-only table, so the
                // grid shows headers with no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.DlvrholddetailReportQueryList == null || resp.ResultList.DlvrholddetailReportQueryList.Count <= 0)
                    return dataSet;

                List<DlvrholddetailReportQueryResultCollectionVO> queryResult = resp.ResultList.DlvrholddetailReportQueryList;
                for (int i = 0; i < queryResult.Count; i++)
                {
                    DlvrholddetailReportQueryResultCollectionVO vo = queryResult[i];

                    DataRow row = dataTable.NewRow();

                    // A field is copied only when CreateDataTable produced that column, so fields
                    // missing from the configured layout are skipped rather than failing on the
                    // row indexer.
                    if (dataTable.Columns.Contains("TradeDay"))
                    {
                        row["TradeDay"] = vo.TradeDay;
                    }

                    if (dataTable.Columns.Contains("DelvieryID"))
                    {
                        row["DelvieryID"] = vo.DelvieryID;
                    }

                    if (dataTable.Columns.Contains("HoldingNO"))
                    {
                        row["HoldingNO"] = vo.HoldingNO;
                    }

                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = vo.CommodityID;
                    }

                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = vo.CommodityName;
                    }

                    if (dataTable.Columns.Contains("BuySell"))
                    {
                        // The side code is cast to int and used as an index into
                        // ResourceFields.BuySell to get its display text.
                        row["BuySell"] = ResourceFields.BuySell[(int)vo.BuySell];
                    }

                    if (dataTable.Columns.Contains("DelvieryQty"))
                    {
                        row["DelvieryQty"] = vo.DelvieryQty;
                    }

                    if (dataTable.Columns.Contains("HodingPrice"))
                    {
                        row["HodingPrice"] = vo.HodingPrice;
                    }

                    if (dataTable.Columns.Contains("PremValue"))
                    {
                        row["PremValue"] = vo.PremValue;
                    }

                    if (dataTable.Columns.Contains("DelvieryPrice"))
                    {
                        row["DelvieryPrice"] = vo.DelvieryPrice;
                    }

                    if (dataTable.Columns.Contains("DelvieryPL"))
                    {
                        row["DelvieryPL"] = vo.DelvieryPL;
                    }

                    if (dataTable.Columns.Contains("DelvieryAddTax"))
                    {
                        row["DelvieryAddTax"] = vo.DelvieryAddTax;
                    }

                    if (dataTable.Columns.Contains("DelvieryMargin"))
                    {
                        row["DelvieryMargin"] = vo.DelvieryMargin;
                    }

                    if (dataTable.Columns.Contains("DelvieryFee"))
                    {
                        row["DelvieryFee"] = vo.DelvieryFee;
                    }

                    if (dataTable.Columns.Contains("DelvieryLoan"))
                    {
                        row["DelvieryLoan"] = vo.DelvieryLoan;
                    }

                    if (dataTable.Columns.Contains("DeliveryWay"))
                    {
                        // DeliveryWay is turned into display text in the same way, by indexing
                        // ResourceFields.DeliveryWay.
                        row["DeliveryWay"] = ResourceFields.DeliveryWay[(int)vo.DeliveryWay];
                    }
                    
                    // The row is added only after all of its cells are set, so an exception part
                    // way through a row leaves that row out of the table.
                    dataTable.Rows.Add(row);
                }
                return dataSet;
            }
            catch (Exception)
            {

                // If anything throws, the rows built so far are returned instead of an error, and
                // FillData binds that partial table.
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName">操作名</param>

        private void AddTotalRow(DataView dataView, string columnName, DlvrholddetailReportQueryResultVO result)
        {
            // The base implementation runs before the totals row is added here.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew appends a row through the view. Only the quantity and money totals below
                // are set, and the price columns are left empty. The column layout must include
                // each column named here.
                DataRowView rowView = dataView.AddNew();
                rowView["CommodityID"] = ResourceFields.Totalize;
                // The text shows the server's record count over all pages, not the rows on this
                // page. For example, a RecordCount of 25 gives "共25条".
                rowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                rowView["DelvieryQty"] = result.AllDeliveryQty;
                rowView["DelvieryPL"] = result.AllDelvieryPL;
                rowView["DelvieryAddTax"] = result.AllDeliveryAddTax;
                rowView["DelvieryMargin"] = result.AllDeliveryMargin;
                rowView["DelvieryFee"] = result.AllDeliveryFee;
                rowView["DelvieryLoan"] = result.AllDeliveryLoan;
            }
        }

        protected override void DataQuerys()
        {
            // The current sort column and defaultSort direction are sent together with the date
            // and paging values.
            reportForm.dataQuery.MebsDlvrholddetailReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private DlvrholddetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            DlvrholddetailReportConditionVO condition = new DlvrholddetailReportConditionVO();

            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = this.dgvDlvrholddetailInfoReport.NumPerPage;
            // Pages are numbered from 1, because btnQuery_Click resets PageIndex to 1 for a new
            // query.
            condition.Curpage = (int)this.dgvDlvrholddetailInfoReport.PageIndex;
            condition.SortField = sortField;
            // The sort direction is compared without regard to case. For example, "DESC" becomes
            // "desc" and gives 1, while "asc" or any other string gives 0.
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
            // A new query goes back to the first page, so it never asks for the page the user was
            // last viewing.
            dgvDlvrholddetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbDlvrholddetail_DoubleClick(object sender, EventArgs e)
        {
            if (dgvDlvrholddetailInfoReport.Visible == true)
            {
                // The current height is saved before the collapse, so the restore branch can
                // return to it.
                tempHeight = this.Height;
                this.dgvDlvrholddetailInfoReport.Visible = false;
                // The control shrinks to the label's height, so only the header remains visible.
                this.Height = this.lbDlvrholddetail.Height;
            }
            else
            {
                this.dgvDlvrholddetailInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        #region 设计器
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDlvrholddetail = new System.Windows.Forms.Label();
            this.dgvDlvrholddetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsDlvrholddetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbDlvrholddetail
            // 
            this.lbDlvrholddetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDlvrholddetail.Location = new System.Drawing.Point(0, 1);
            this.lbDlvrholddetail.Name = "lbDlvrholddetail";
            this.lbDlvrholddetail.Size = new System.Drawing.Size(854, 28);
            this.lbDlvrholddetail.TabIndex = 4;
            this.lbDlvrholddetail.Text = "交收持仓(订单系统)";
            this.lbDlvrholddetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDlvrholddetail.DoubleClick += new System.EventHandler(this.lbDlvrholddetail_DoubleClick);
            // 
            // dgvDlvrholddetailInfoReport
            // 
            this.dgvDlvrholddetailInfoReport.AutoSize = true;
            this.dgvDlvrholddetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvDlvrholddetailInfoReport.ContextMenuStrip = this.cmsDlvrholddetailInfoReport;
            this.dgvDlvrholddetailInfoReport.DataSource = null;
            this.dgvDlvrholddetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDlvrholddetailInfoReport.EnablePerPage = false;
            this.dgvDlvrholddetailInfoReport.HasTotalRow = false;
            this.dgvDlvrholddetailInfoReport.IsShowTotalRow = false;
            this.dgvDlvrholddetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvDlvrholddetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvDlvrholddetailInfoReport.Name = "dgvDlvrholddetailInfoReport";
            this.dgvDlvrholddetailInfoReport.NumPerPage = 10;
            this.dgvDlvrholddetailInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvDlvrholddetailInfoReport.TabIndex = 7;
            // 
            // cmsDlvrholddetailInfoReport
            // 
            this.cmsDlvrholddetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsDlvrholddetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsDlvrholddetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvDlvrholddetailInfoReport);
            this.Controls.Add(this.lbDlvrholddetail);
            this.Name = "MebsDlvrholddetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbDlvrholddetail;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvDlvrholddetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsDlvrholddetailInfoReport;
        #endregion
    }
}
