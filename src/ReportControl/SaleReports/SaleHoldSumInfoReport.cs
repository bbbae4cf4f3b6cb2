/*
 * Shows a paged, sortable grid of hold summary rows, one per commodity, under a header label that
 * collapses and expands the grid on double-click. DataQuerys builds a SaleholdReportConditionVO
 * from the shared date range, the grid's page size and page index, and the current sort column and
 * direction, then passes it to reportForm.dataQuery. FillData receives the response as a plain
 * object and turns its list into a one-table DataSet. It then appends a totals row from the
 * response's own sums and binds the result to the grid through a DataView. The constructor points
 * the inherited grid fields at this control's grid and loads the column configuration named after
 * this report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportSystem.ReportControl.SaleReports
{
    public class SaleHoldSumInfoReport : SubReportsAbstract
    {
        /// <summary> 
        /// 设计器变量。
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Paged grid; the constructor hands it and its inner dgvDefine grid to the inherited
        /// currentDgvPage and currentDgv fields, and SetCondition reads its NumPerPage and
        /// PageIndex.
        /// </summary>
        private MyDataGridViewPage dgvHoldSumInfoReport;
        private ContextMenuStrip cmsSaleHoldSumInfoReport;
        private Label lbHoldSum;

        public SaleHoldSumInfoReport()
        {
            // Must come first: the grid, menu and label fields stay null until InitializeComponent
            // creates them, and every call below uses them.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvHoldSumInfoReport, this);

            // Points the inherited grid fields at this control's grid before the configuration
            // calls below, none of which is passed the grid itself.
            currentDgvPage = dgvHoldSumInfoReport;
            currentDgv = dgvHoldSumInfoReport.dgvDefine;
            nodeName = "SaleHoldSumInfoReport";
            InitColumnInfo("SaleHoldSumInfoReport.ini", "SaleHoldSumInfoReport");

            InitContextMenuStrip(cmsSaleHoldSumInfoReport);
            ColumnTitleClick();
            SetColor();
            // Initial value of sortColumnName, which DataQuerys sends as SortField.
            sortColumnName = "TD";
        }

        /// <summary>
        /// 控件样色风格设置
        /// </summary>
        private void SetColor()
        {
            lbHoldSum.BackColor = SysColors.TabHeaderBackColor;
            lbHoldSum.ForeColor = SysColors.TabHeaderForeColor;
        }

        internal override void SetLabelVisible(bool isShow)
        {
            lbHoldSum.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // EnableBtn runs before any check, so it happens even when the response is missing or
            // empty.
            dgvHoldSumInfoReport.EnableBtn();
            // A null or non-matching object gives null here; the helper then returns an empty
            // table, so the grid is bound to a view with no rows.
            SaleholdReportQueryResponseVO resp = o as SaleholdReportQueryResponseVO;
            dataSet = GetIssueHoldSumReportDataSet(resp);
            if (dataSet != null)
            {
                Visible = true;
                // The helper adds its table to the DataSet on every path, so Tables[0] is always
                // present.
                DataView dataView = new DataView(dataSet.Tables[0]);
                //控制分页行数与合计行始终显示在最后一行
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // TotalCount comes from the response's RecordCount rather than from the rows
                    // on hand; with no rows, neither it nor the totals row is set.
                    dgvHoldSumInfoReport.TotalCount = resp.Result.RecordCount;
                    // Resolves to the private overload below, whose parameter type matches
                    // resp.Result exactly.
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                dgvHoldSumInfoReport.DataSource = dataView;

                SetControlStyle(lbHoldSum, dgvHoldSumInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Builds the one-table DataSet for FillData. The table is added to ds before anything can
        /// fail, so every return, including the catch, hands back a DataSet with Tables[0]; a
        /// failure partway keeps the rows added so far.
        /// </summary>
        private DataSet GetIssueHoldSumReportDataSet(SaleholdReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                var dt = new DataTable("SaleHoldSum");
                // CreateDataTable decides which columns exist; the Contains checks below fill only
                // those, because setting a DataRow value by an unknown column name throws.
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                // A null response, a null list or an empty list all return the table with its
                // columns and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.SaleholdReportQueryList == null ||
                    resp.ResultList.SaleholdReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<SaleholdReportQueryResultCollectionVO> list = resp.ResultList.SaleholdReportQueryList;

                for (var i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    DataRow dr = dt.NewRow();

                    // Each guarded assignment copies one response field into its column; several
                    // column names differ from the property names, e.g. SaleHoldQuantity takes
                    // HoldQuantity.
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = item.TradeDate;
                    }

				    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = item.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = item.CommodityName;
                    }

                    if (dt.Columns.Contains("SaleHoldQuantity"))
                    {
                        dr["SaleHoldQuantity"] = item.HoldQuantity;
                    }
				    if(dt.Columns.Contains("SaleHoldMoney"))
				    {
                        dr["SaleHoldMoney"] = item.HoldMoney;
				    }
                    if (dt.Columns.Contains("SaleHoldAveragePrice"))
                    {
                        dr["SaleHoldAveragePrice"] = item.HoldAveragePrice;
                    }
                    if (dt.Columns.Contains("SaleOrderFreezeQuantity"))
                    {
                        dr["SaleOrderFreezeQuantity"] = item.OrderFreezeQuantity;
                    }
                    if (dt.Columns.Contains("BankingPinFreezeNumber"))
                    {
                        dr["BankingPinFreezeNumber"] = item.BankingPinFreezeNumber;
                    }
                    if (dt.Columns.Contains("SettlementEntryNumber"))
                    {
                        dr["SettlementEntryNumber"] = item.SettlementEntryNumber;
                    }

                    // NewRow only creates a detached row; it joins the table here.
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }

        /// <summary>
        /// Runs the base overload first, then appends one totals row to the view. The totals come
        /// from the response's own fields (HoldTotalNumber, HoldTotalMoney and the rest), not from
        /// summing the displayed rows; TradeDate and SaleHoldAveragePrice stay empty on this row.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, SaleholdReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                var newRowView = dataView.AddNew();
                // CommodityID carries the ResourceFields.Totalize marker, the same column FillData
                // passes as columnName.
                newRowView["CommodityID"] = ResourceFields.Totalize;
                // Shows the record count, e.g. RecordCount 37 gives 共37条.
                newRowView["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                newRowView["SaleHoldQuantity"] = result.HoldTotalNumber;
                newRowView["SaleHoldMoney"] = result.HoldTotalMoney;
                newRowView["SaleOrderFreezeQuantity"] = result.OrderFreezeTotalNumber;
                newRowView["BankingPinFreezeNumber"] = result.BankingPinFreezeTotalNumber;
                newRowView["SettlementEntryNumber"] = result.SettlementEntryTotalNumber;
            }
        }

        protected override void DataQuerys()
        {
            // defaultSort is the direction text that SetCondition maps to 0 or 1.
            reportForm.dataQuery.SaleHoldSumReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// Packs the shared date range, paging and sort into the request object; sortDirect must
        /// not be null, since ToLowerInvariant is called on it.
        /// </summary>
        private SaleholdReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            var condition = new SaleholdReportConditionVO();
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size (NumPerPage, 10 in the designer); Curpage takes the
            // page index cast to int.
            condition.PageNum = dgvHoldSumInfoReport.NumPerPage;
            condition.Curpage = (int)dgvHoldSumInfoReport.PageIndex;
            condition.SortField = sortField;
            // Case-insensitive: "DESC" or "Desc" give 1, and any other text, such as "asc", gives
            // 0.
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


        #region Windows窗体设计器生成的代码

        private void btnQuery_Click(object sender, EventArgs e)
        {
            //重置页码为1
            dgvHoldSumInfoReport.PageIndex = 1;
            // The page index is already reset, so SetCondition sends Curpage 1.
            DataQuerys();
        }

        /// <summary>
        /// Collapses the control to its header label or restores it. tempHeight is saved before
        /// Height changes, so expanding returns to the height the control had when it was
        /// collapsed.
        /// </summary>
        private void lbHoldSum_DoubleClick(object sender, EventArgs e)
        {
            if (dgvHoldSumInfoReport.Visible)
            {
                tempHeight = Height;
                dgvHoldSumInfoReport.Visible = false;
                Height = lbHoldSum.Height;
            }
            else
            {
                dgvHoldSumInfoReport.Visible = true;
                Height = tempHeight;
            }
        }

        #endregion

        #region 自动生成部分

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, which was created with it as container, so
            // disposing it disposes the menu too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsSaleHoldSumInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvHoldSumInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbHoldSum = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsHold
            // 
            this.cmsSaleHoldSumInfoReport.Name = "cmsHold";
            this.cmsSaleHoldSumInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvHoldSumInfoReport
            // 
            this.dgvHoldSumInfoReport.AutoSize = true;
            this.dgvHoldSumInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvHoldSumInfoReport.ContextMenuStrip = this.cmsSaleHoldSumInfoReport;
            this.dgvHoldSumInfoReport.DataSource = null;
            this.dgvHoldSumInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHoldSumInfoReport.EnablePerPage = false;
            this.dgvHoldSumInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvHoldSumInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvHoldSumInfoReport.Name = "dgvHoldSumInfoReport";
            this.dgvHoldSumInfoReport.NumPerPage = ((long)(10));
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
            this.lbHoldSum.Text = "存货汇总(直供系统)";
            this.lbHoldSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHoldSum.DoubleClick += new System.EventHandler(this.lbHoldSum_DoubleClick);
            // 
            // SaleHoldSumInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvHoldSumInfoReport);
            this.Controls.Add(this.lbHoldSum);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleHoldSumInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
