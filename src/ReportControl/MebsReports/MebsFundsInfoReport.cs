/*
 * Shows the funds-status report in a paged grid, following the same flow as the other report
 * panels: constructor setup, then DataQuerys to request data, then FillData to bind the result.
 * Its special feature is a column layout chosen at construction from CommonMemoryData's
 * PLCountType, which selects one of two ini files and node names. FillData copies each funds
 * record into a DataTable, adding only the columns that the chosen layout defines, and then
 * appends a totals row keyed on TradeDate. Several totals come from response fields whose names
 * differ from the column they fill.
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
    /// 资金状况（订单）
    /// </summary>
    public class MebsFundsInfoReport : ReportSystem.ReportControl.SubReportsAbstract
    {
        public MebsFundsInfoReport()
        {
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(this.dgvMebsFundsInfoReport, this);
            // This is the initial sort field that DataQuerys sends as SortField; the value is used
            // as it stands.
            sortColumnName = "TD";
            currentDgvPage = dgvMebsFundsInfoReport;
            currentDgv = dgvMebsFundsInfoReport.dgvDefine;
            // When PLCountType is 0, the plain layout is loaded; when it is 1, the PL layout is
            // loaded. Any other value skips InitColumnInfo entirely, so nodeName keeps whatever
            // value the base class holds.
            if (CommonMemoryData.GetInstance().PLCountType == 0)
            {
                nodeName = "MebsFundsInfoReport";
                InitColumnInfo("MebsFundsInfoReport.ini", "MebsFundsInfoReport");
            }
            else if (CommonMemoryData.GetInstance().PLCountType == 1)
            {
                nodeName = "MebsFundsPLInfoReport";
                InitColumnInfo("MebsFundsPLInfoReport.ini", "MebsFundsPLInfoReport");
            }
            InitContextMenuStrip(cmsMebsFundsInfoReport);

            ColumnTitleClick();

            SetColor();
        }

        /// <summary>
        /// 设置Label属性
        /// </summary>
        private void SetColor()
        {
            lbFundsInfo.BackColor = SysColors.TabHeaderBackColor;
            lbFundsInfo.ForeColor = SysColors.TabHeaderForeColor;

        }

        /// <summary>
        /// 设置lable可见性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbFundsInfo.Visible = isShow;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        /// <param name="o">订单资金状况表</param>
        public override void FillData(Object o)
        {
            this.dgvMebsFundsInfoReport.EnableBtn();
            // Any object other than this response type becomes null here. The builder then returns
            // a table with no rows, and the totals step is skipped.
            TimebargainFundsInfoReportQueryResponseVO resp = o as TimebargainFundsInfoReportQueryResponseVO;
            this.dataSet = this.GetFundsInfoReportDataSet(resp);

            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // Totals are added only when at least one row exists and a response was given.
                // resp.Result is dereferenced at this point, so it must not be null.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    // The pager uses the server-side RecordCount, not the number of rows on this
                    // page.
                    dgvMebsFundsInfoReport.TotalCount = resp.Result.RecordCount;
                    // "TradeDate" is the column that receives the totals label.
                    this.AddTotalRow(dataView, "TradeDate", resp.Result);
                }
                this.dgvMebsFundsInfoReport.DataSource = dataView;
                this.SetControlStyle(lbFundsInfo, this.dgvMebsFundsInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 处理查询数据
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetFundsInfoReportDataSet(TimebargainFundsInfoReportQueryResponseVO resp)
        {
            // The DataSet exists before the try block, so every path, including the catch, returns
            // a DataSet object.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("MebsGetFundsInfo");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                // A missing or empty list returns the table with its columns and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.TimebargainFundsInfoReportQueryList == null || resp.ResultList.TimebargainFundsInfoReportQueryList.Count <= 0)
                    return dataSet;

                List<TimebargainFundsInfoReportResultCollectionVO> queryResult = resp.ResultList.TimebargainFundsInfoReportQueryList;
                for (int i = 0; i < queryResult.Count; i++)
                {
                    TimebargainFundsInfoReportResultCollectionVO vo = queryResult[i];

                    DataRow row = dataTable.NewRow();

                    // Each Contains check skips any field that the selected ini layout does not
                    // define. This is what lets the plain layout and the PL layout share one
                    // filling loop.
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = vo.TradeDate;
                    }

                    if (dataTable.Columns.Contains("InitBalance"))
                    {
                        row["InitBalance"] = vo.InitBalance;
                    }

                    if (dataTable.Columns.Contains("InFunds"))
                    {
                        row["InFunds"] = vo.InFunds;
                    }

                    if (dataTable.Columns.Contains("OutFunds"))
                    {
                        row["OutFunds"] = vo.OutFunds;
                    }

                    if (dataTable.Columns.Contains("CurDayMargin"))
                    {
                        row["CurDayMargin"] = vo.CurDayMargin;
                    }

                    if (dataTable.Columns.Contains("YesterdayMargin"))
                    {
                        row["YesterdayMargin"] = vo.YesterdayMargin;
                    }

                    if (dataTable.Columns.Contains("CurDayFL"))
                    {
                        row["CurDayFL"] = vo.CurDayFL;
                    }

                    if (dataTable.Columns.Contains("YesterdayFL"))
                    {
                        row["YesterdayFL"] = vo.YesterdayFL;
                    }

                    if (dataTable.Columns.Contains("CurDayAddTax"))
                    {
                        row["CurDayAddTax"] = vo.CurDayAddTax;
                    }

                    if (dataTable.Columns.Contains("CurDayTradeFee"))
                    {
                        row["CurDayTradeFee"] = vo.CurDayTradeFee;
                    }

                    if (dataTable.Columns.Contains("CurDayTransferPL"))
                    {
                        row["CurDayTransferPL"] = vo.CurDayTransferPL;
                    }

                    if (dataTable.Columns.Contains("CurDayHoldPL"))
                    {
                        row["CurDayHoldPL"] = vo.CurDayHoldPL;
                    }

                    if (dataTable.Columns.Contains("CurDayDeliveryMargin"))
                    {
                        row["CurDayDeliveryMargin"] = vo.CurDayDeliveryMargin;
                    }

                    if (dataTable.Columns.Contains("YesterDayDeliveryMargin"))
                    {
                        row["YesterDayDeliveryMargin"] = vo.YesterDayDeliveryMargin;
                    }

                    if (dataTable.Columns.Contains("SettlementFeeDay"))
                    {
                        row["SettlementFeeDay"] = vo.SettlementFeeDay;
                    }

                    if (dataTable.Columns.Contains("CurDayDeliveryPL"))
                    {
                        row["CurDayDeliveryPL"] = vo.CurDayDeliveryPL;
                    }

                    if (dataTable.Columns.Contains("CurDayLateFee"))
                    {
                        row["CurDayLateFee"] = vo.CurDayLateFee;
                    }

                    if (dataTable.Columns.Contains("CurDayStorageCharge"))
                    {
                        row["CurDayStorageCharge"] = vo.CurDayStorageCharge;
                    }

                    if (dataTable.Columns.Contains("CurrentBalance"))
                    {
                        row["CurrentBalance"] = vo.CurrentBalance;
                    }

                    if (dataTable.Columns.Contains("CurrentCapital"))
                    {
                        row["CurrentCapital"] = vo.CurrentCapital;
                    }

                    if (dataTable.Columns.Contains("MinClearingReadyFunds"))
                    {
                        row["MinClearingReadyFunds"] = vo.MinClearingReadyFunds;
                    }

                    if (dataTable.Columns.Contains("ImpawnFund"))
                    {
                        row["ImpawnFund"] = vo.ImpawnFund;
                    }

                    if (dataTable.Columns.Contains("CurDayPayOut"))
                    {
                        row["CurDayPayOut"] = vo.CurDayPayOut;
                    }

                    if (dataTable.Columns.Contains("CurDayPayIn"))
                    {
                        row["CurDayPayIn"] = vo.CurDayPayIn;
                    }

                    if (dataTable.Columns.Contains("AddFunds"))
                    {
                        row["AddFunds"] = vo.AddFunds;
                    }
                    
                    // The row is added only after all of its cells are set, so an exception part
                    // way through a row leaves that row out.
                    dataTable.Rows.Add(row);
                }
                return dataSet;
            }
            catch (Exception)
            {

                // An exception stops the loop, and the rows built so far are returned for FillData
                // to bind.
                return dataSet;
            }
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName">操作名</param>

        private void AddTotalRow(DataView dataView, string columnName, TimebargainFundsInfoReportQueryResultVO result)
        {
            // The base implementation runs first, and then the totals row is appended here.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew appends a row through the view. Only the flow columns named below get
                // totals; balance, margin and capital columns such as CurrentBalance stay empty in
                // this row. Each named column must exist in the layout.
                DataRowView rowView = dataView.AddNew();
                rowView["TradeDate"] = ResourceFields.Totalize;
                // The record-count text goes into the InitBalance cell, next to the label. For
                // example, a RecordCount of 12 gives "共12条".
                rowView["InitBalance"] = string.Format("共{0}条", result.RecordCount);
                rowView["InFunds"] = result.AllInFunds; ;
                rowView["OutFunds"] = result.AllOutFunds;
                // The fee total is read from CurDayAllTaderFee. The field names on the two sides
                // of these assignments do not always match.
                rowView["CurDayTradeFee"] = result.CurDayAllTaderFee;
                rowView["CurDayTransferPL"] = result.CurDayAllTransferPL;
                rowView["CurDayAddTax"] = result.CurDayAllAddTax;
                rowView["CurDayPayOut"] = result.CurDayTotalPayOut;
                rowView["CurDayPayIn"] = result.CurDayTotalPayIn;
                // SettlementFeeDay receives CurDayAllDeliveryFee, and CurDayLateFee below receives
                // CurDayAllPenalty. Any rename on either side has to keep these pairings.
                rowView["SettlementFeeDay"] = result.CurDayAllDeliveryFee;
                rowView["CurDayDeliveryPL"] = result.CurDayAllDeliveryPL;
                rowView["CurDayLateFee"] = result.CurDayAllPenalty;
                rowView["CurDayStorageCharge"] = result.CurDayAllStorageCharge;
                rowView["AddFunds"] = result.TotalAddFunds;
            }
        }

        protected override void DataQuerys()
        {
            // The query is sent with the current sort column and the defaultSort direction.
            reportForm.dataQuery.MebsFundsInfoReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="sortDirect"></param>
        /// <returns></returns>
        private TimebargainFundsInfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            TimebargainFundsInfoReportConditionVO condition = new TimebargainFundsInfoReportConditionVO();

            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;

            // The page size is taken from the grid's NumPerPage, which InitializeComponent sets to
            // 10.
            condition.PageNum = dgvMebsFundsInfoReport.NumPerPage;
            condition.Curpage = (int)this.dgvMebsFundsInfoReport.PageIndex;
            condition.SortField = sortField;
            // The direction is compared without regard to case, so "Desc" and "DESC" give 1, while
            // any other text, including "asc", gives 0.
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
            // Pages are numbered from 1, and each new query goes back to the first page.
            dgvMebsFundsInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            if (dgvMebsFundsInfoReport.Visible == true)
            {
                // The current height is saved before the collapse, so the restore branch can
                // return to it.
                tempHeight = this.Height;
                this.dgvMebsFundsInfoReport.Visible = false;
                // The control shrinks to the label's height, so only the header remains visible.
                this.Height = this.lbFundsInfo.Height;
            }
            else
            {
                this.dgvMebsFundsInfoReport.Visible = true;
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
            // Components are released only on an explicit Dispose call, not when disposing is
            // false.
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
            this.lbFundsInfo = new System.Windows.Forms.Label();
            this.dgvMebsFundsInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsMebsFundsInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbFundsInfo
            // 
            this.lbFundsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFundsInfo.Location = new System.Drawing.Point(0, 1);
            this.lbFundsInfo.Name = "lbFundsInfo";
            this.lbFundsInfo.Size = new System.Drawing.Size(854, 28);
            this.lbFundsInfo.TabIndex = 4;
            this.lbFundsInfo.Text = "资金状况(订单系统)";
            this.lbFundsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFundsInfo.DoubleClick += new System.EventHandler(this.lbFundsInfo_DoubleClick);
            // 
            // dgvMebsFundsInfoReport
            // 
            this.dgvMebsFundsInfoReport.AutoSize = true;
            this.dgvMebsFundsInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsFundsInfoReport.DataSource = null;
            this.dgvMebsFundsInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsFundsInfoReport.EnablePerPage = false;
            this.dgvMebsFundsInfoReport.HasTotalRow = false;
            this.dgvMebsFundsInfoReport.IsShowTotalRow = false;
            this.dgvMebsFundsInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvMebsFundsInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMebsFundsInfoReport.Name = "dgvMebsFundsInfoReport";
            this.dgvMebsFundsInfoReport.NumPerPage = 10;
            this.dgvMebsFundsInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvMebsFundsInfoReport.TabIndex = 7;
            // 
            // cmsMebsFundsInfoReport
            // 
            this.cmsMebsFundsInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsMebsFundsInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsFundsInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsFundsInfoReport;
            this.Controls.Add(this.dgvMebsFundsInfoReport);
            this.Controls.Add(this.lbFundsInfo);
            this.Name = "MebsFundsInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbFundsInfo;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvMebsFundsInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsMebsFundsInfoReport;
        #endregion
    }
}
