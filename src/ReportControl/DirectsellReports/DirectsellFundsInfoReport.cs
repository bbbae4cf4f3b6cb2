/*
 * Shows a titled, paged grid of daily funds figures as one sub-report. The constructor picks one
 * of two column layouts and node names from CommonMemoryData.PLCountType. DataQuerys sends a
 * condition built from the shared date range and the grid's paging state through
 * reportForm.dataQuery. FillData turns a response into a DataTable, appends a totals row of summed
 * figures when rows exist, and binds it. Double-clicking the title label collapses the report to
 * the label or restores it.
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
using SYSCommon;
using SYSCommon.Library;
using UtilSendMessage;

namespace ReportSystem.ReportControl.DirectsellReports
{
    public class DirectsellFundsInfoReport : SubReportsAbstract
    {
        private System.ComponentModel.IContainer components;
        private Label lbFundsInfo;
        private MyDataGridViewPage dgvMebsFundsInfoReport;
        private ContextMenuStrip cmsMebsFundsInfoReport;

        public DirectsellFundsInfoReport()
        {
            InitializeComponent();

            // Styles the paging grid before the base-class fields below are set to it.
            DataGridViewCommon.SetDgvStyle(this.dgvMebsFundsInfoReport, this);

            // Initial sort field that DataQuerys passes to SetCondition.
            sortColumnName = "TD";
            currentDgvPage = dgvMebsFundsInfoReport;
            // The base class keeps both the paging wrapper and its inner grid; the inner grid
            // holds the columns.
            currentDgv = this.dgvMebsFundsInfoReport.dgvDefine;

            // PLCountType 0 loads the DirectsellFundsInfoReport layout and 1 loads the
            // DirectsellFundsPLInfoReport layout. Any other value runs neither branch, so this
            // constructor sets no node name and loads no columns.
            if (CommonMemoryData.GetInstance().PLCountType == 0)
            {
                nodeName = "DirectsellFundsInfoReport";
                // The ini file and section name decide which columns the table from
                // CreateDataTable has, and so which fields are filled below.
                this.InitColumnInfo("DirectsellFundsInfoReport.ini", "DirectsellFundsInfoReport");
            }
            else if (CommonMemoryData.GetInstance().PLCountType == 1)
            {
                nodeName = "DirectsellFundsPLInfoReport";
                this.InitColumnInfo("DirectsellFundsPLInfoReport.ini", "DirectsellFundsPLInfoReport");
            }
            // Attaches the base class's menu items to the menu that InitializeComponent sets on
            // the whole report control.
            this.InitContextMenuStrip(this.cmsMebsFundsInfoReport);
            ColumnTitleClick();

            SetColor();
        }

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        private void SetColor()
        {
            // Gives the title label the shared tab-header colours.
            lbFundsInfo.BackColor = SysColors.TabHeaderBackColor;
            lbFundsInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 设置Label的可见性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            // Hides or shows only the title strip; the grid is unaffected.
            lbFundsInfo.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // Re-enables the paging buttons before the new page is shown.
            dgvMebsFundsInfoReport.EnableBtn();

            // A null or differently typed argument leaves tempResp null, which still yields a data
            // set holding an empty table.
            DirectsellFundsInfoReportQueryResponseVO tempResp = o as DirectsellFundsInfoReportQueryResponseVO;
            this.dataSet = GetFundsInfoReportDataSet(tempResp);
            // GetFundsInfoReportDataSet returns a DataSet on every path, so this block always
            // runs.
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);

                // Count and totals are set only for a non-empty result.
                if (dataView != null && dataView.Count > 0 && tempResp != null)
                {
                    // TotalCount is the server's full RecordCount, not the number of rows on this
                    // page, so the pager can work out the page count.
                    dgvMebsFundsInfoReport.TotalCount = tempResp.Result.RecordCount;
                    // Puts the totals label under the TradeDate column.
                    this.AddTotalRow(dataView, "TradeDate", tempResp.Result);
                }

                // Binds after the totals row is added, so that row appears last in the grid.
                dgvMebsFundsInfoReport.DataSource = dataView;

                // Lays out the title label against the grid's height through the base class.
                SetControlStyle(lbFundsInfo, dgvMebsFundsInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// Creates the table from the base-class column definitions and copies one row per daily
        /// result. A null or empty response, or an empty TimebargainFundsInfoReportQueryList,
        /// returns the data set with an empty table. If an exception occurs mid-loop, the rows
        /// already added stay and the rest are dropped.
        /// </summary>
        private DataSet GetFundsInfoReportDataSet(DirectsellFundsInfoReportQueryResponseVO resp)
        {
            DataSet dataSet = new DataSet();
            try
            {

                DataTable dataTable = new DataTable("DirectsellGetFundsInfo");
                this.CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null ||
                    resp.ResultList.TimebargainFundsInfoReportQueryList == null || resp.ResultList.TimebargainFundsInfoReportQueryList.Count <= 0)
                {
                    return dataSet;
                }
                List<DirectsellFundsInfoReportResultCollectionVO> queryResultVO = resp.ResultList.TimebargainFundsInfoReportQueryList;

                for (int i = 0; i < queryResultVO.Count; i++)
                {
                    DirectsellFundsInfoReportResultCollectionVO result = queryResultVO[i];
                    DataRow dataRow = dataTable.NewRow();

                    // Each field is copied only when its column exists, so the two PLCountType
                    // layouts can share this code. Columns with the Directsell prefix map to
                    // result properties without it.
                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        dataRow["TradeDate"] = result.TradeDate;
                    }
                    if (dataTable.Columns.Contains("InitBalance"))
                    {
                        dataRow["InitBalance"] = result.InitBalance;
                    }
                    if (dataTable.Columns.Contains("InFunds"))
                    {
                        dataRow["InFunds"] = result.InFunds;
                    }
                    if (dataTable.Columns.Contains("OutFunds"))
                    {
                        dataRow["OutFunds"] = result.OutFunds;
                    }
                    // Current-day and previous-day margin and FL values are copied as separate
                    // columns; no difference is computed here.
                    if (dataTable.Columns.Contains("DirectsellCurDayMargin"))
                    {
                        dataRow["DirectsellCurDayMargin"] = result.CurDayMargin;
                    }
                    if (dataTable.Columns.Contains("DirectsellYesterdayMargin"))
                    {
                        dataRow["DirectsellYesterdayMargin"] = result.YesterdayMargin;
                    }
                    if (dataTable.Columns.Contains("DirectsellCurDayFL"))
                    {
                        dataRow["DirectsellCurDayFL"] = result.CurDayFL;
                    }
                    if (dataTable.Columns.Contains("DirectsellYesterdayFL"))
                    {
                        dataRow["DirectsellYesterdayFL"] = result.YesterdayFL;
                    }
                    if (dataTable.Columns.Contains("CurDayAddTax"))
                    {
                        dataRow["CurDayAddTax"] = result.CurDayAddTax;
                    }
                    if (dataTable.Columns.Contains("CurDayTradeFee"))
                    {
                        dataRow["CurDayTradeFee"] = result.CurDayTradeFee;
                    }
                    if (dataTable.Columns.Contains("DirectsellCurDayTransferPL"))
                    {
                        dataRow["DirectsellCurDayTransferPL"] = result.CurDayTransferPL;
                    }
                    if (dataTable.Columns.Contains("DirectsellCurDayHoldPL"))
                    {
                        dataRow["DirectsellCurDayHoldPL"] = result.CurDayHoldPL;
                    }
                    if (dataTable.Columns.Contains("DirectsellCurDayDeliveryMargin"))
                    {
                        dataRow["DirectsellCurDayDeliveryMargin"] = result.CurDayDeliveryMargin;
                    }
                    if (dataTable.Columns.Contains("DirectsellYesterDayDeliveryMargin"))
                    {
                        dataRow["DirectsellYesterDayDeliveryMargin"] = result.YesterDayDeliveryMargin;
                    }
                    // SettlementFeeDay is filled from the result property of the same name; in the
                    // totals row it is filled from CurDayAllDeliveryFee.
                    if (dataTable.Columns.Contains("SettlementFeeDay"))
                    {
                        dataRow["SettlementFeeDay"] = result.SettlementFeeDay;
                    }
                    if (dataTable.Columns.Contains("DirectsellCurDayDeliveryPL"))
                    {
                        dataRow["DirectsellCurDayDeliveryPL"] = result.CurDayDeliveryPL;
                    }
                    if (dataTable.Columns.Contains("CurDayLateFee"))
                    {
                        dataRow["CurDayLateFee"] = result.CurDayLateFee;
                    }
                    if (dataTable.Columns.Contains("CurDayDelayCoverFee"))
                    {
                        dataRow["CurDayDelayCoverFee"] = result.CurDayDelayCoverFee;
                    }
                    if (dataTable.Columns.Contains("CurDayStorageCharge"))
                    {
                        dataRow["CurDayStorageCharge"] = result.CurDayStorageCharge;
                    }
                    // Current balance and current capital are copied as the server sent them; this
                    // method does no arithmetic on any field.
                    if (dataTable.Columns.Contains("CurrentBalance"))
                    {
                        dataRow["CurrentBalance"] = result.CurrentBalance;
                    }
                    if (dataTable.Columns.Contains("CurrentCapital"))
                    {
                        dataRow["CurrentCapital"] = result.CurrentCapital;
                    }
                    if (dataTable.Columns.Contains("MinClearingReadyFunds"))
                    {
                        dataRow["MinClearingReadyFunds"] = result.MinClearingReadyFunds;
                    }
                    if (dataTable.Columns.Contains("ImpawnFund"))
                    {
                        dataRow["ImpawnFund"] = result.ImpawnFund;
                    }
                    // 当天转入总额、转出总额
                    if (dataTable.Columns.Contains("sameDayTransferOut"))
                    {
                        // These two column names start in lower case and must match the ini column
                        // names exactly, because Contains and the indexer use the name as written.
                        dataRow["sameDayTransferOut"] = result.sameDayTransferOut;
                    }
                    if (dataTable.Columns.Contains("sameDayTransferEnter"))
                    {
                        dataRow["sameDayTransferEnter"] = result.sameDayTransferEnter;
                    }
                    if (dataTable.Columns.Contains("CurDayPayOut"))
                    {
                        dataRow["CurDayPayOut"] = result.CurDayPayOut;
                    }
                    if (dataTable.Columns.Contains("CurDayPayIn"))
                    {
                        dataRow["CurDayPayIn"] = result.CurDayPayIn;
                    }
                    // 附加冻结保证金
                    if (dataTable.Columns.Contains("AddFunds"))
                    {
                        dataRow["AddFunds"] = result.AddFunds;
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

        private void AddTotalRow(DataView dataView, string columnName, DirectsellFundsInfoReportQueryResultVO result)
        {
            // The base method runs first; the figures below are then added as an extra row through
            // the view.
            base.AddTotalRow(dataView, columnName, result);

            // Skips the totals row for an empty view, the same condition FillData already checks.
            if (dataView.Count > 0)
            {
                DataRowView rowView = dataView.AddNew();
                rowView["TradeDate"] = ResourceFields.Totalize;
                // Writes the record count as text into the InitBalance column, so 37 records show
                // as "共37条" there.
                rowView["InitBalance"] = String.Format("共{0}条", result.RecordCount);
                // Only flow and fee columns get totals; balance, margin, capital and FL columns
                // stay empty in this row.
                rowView["InFunds"] = result.AllInFunds;
                rowView["OutFunds"] = result.AllOutFunds;
                // Column names and result property names differ here. CurDayTradeFee takes
                // CurDayAllTaderFee, CurDayLateFee takes CurDayAllPenalty, and CurDayDelayCoverFee
                // takes CurDayAllDelaryCover.
                rowView["CurDayTradeFee"] = result.CurDayAllTaderFee;
                rowView["DirectsellCurDayTransferPL"] = result.CurDayAllTransferPL;
                rowView["CurDayAddTax"] = result.CurDayAllAddTax;
                rowView["CurDayPayOut"] = result.CurDayTotalPayOut;
                rowView["CurDayPayIn"] = result.CurDayTotalPayIn;
                rowView["SettlementFeeDay"] = result.CurDayAllDeliveryFee;
                rowView["DirectsellCurDayDeliveryPL"] = result.CurDayAllDeliveryPL;
                rowView["CurDayLateFee"] = result.CurDayAllPenalty;
                rowView["CurDayDelayCoverFee"] = result.CurDayAllDelaryCover;
                rowView["CurDayStorageCharge"] = result.CurDayAllStorageCharge;
                // AddFunds is totalled from TotalAddFunds, matching the per-row AddFunds field.
                rowView["AddFunds"] = result.TotalAddFunds;
            }
        }

        /// <summary>
        /// Sends the current page request with the stored sort column and the base-class
        /// defaultSort.
        /// </summary>
        protected override void DataQuerys()
        {
            // 查询
            reportForm.dataQuery.DirectsellFundsInfoReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 组成查询条件
        /// </summary>
        private DirectsellFundsInfoReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            // Takes the date range from the shared CommonConditionVO fields and the page size and
            // number from the grid. With NumPerPage 10 and PageIndex 2, the request asks for page
            // 2 with 10 rows per page.
            DirectsellFundsInfoReportConditionVO vo = new DirectsellFundsInfoReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            vo.PageNum = dgvMebsFundsInfoReport.NumPerPage;
            vo.Curpage = (int)dgvMebsFundsInfoReport.PageIndex;
            vo.SortField = sortField;

            // Compares case-insensitively, so "DESC" gives 1, and "asc" or an empty string gives
            // 0. A null sortDirect throws here.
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
            dgvMebsFundsInfoReport.PageIndex = 1;

            DataQuerys();
        }

        /// <summary>
        /// 双击进入全屏（首列冻结）方式查看  
        ///  双击回复查看状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbFundsInfo_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvMebsFundsInfoReport.Visible)
            {
                // The full height is saved before the grid is hidden, so the next double-click can
                // restore it.
                tempHeight = this.Height;
                this.dgvMebsFundsInfoReport.Visible = false;
                // Collapses the report to just the title strip.
                this.Height = lbFundsInfo.Height;
            }
            else
            {
                this.dgvMebsFundsInfoReport.Visible = true;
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
        /// label takes the top 20 px and the grid fills the rest. Here the context menu is set on
        /// the whole report control, and the grid's NumPerPage of 10 becomes PageNum in
        /// SetCondition.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbFundsInfo = new Label();
            this.dgvMebsFundsInfoReport = new MyDataGridViewPage();
            this.cmsMebsFundsInfoReport = new ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbFundsInfo
            // 
            this.lbFundsInfo.Dock = DockStyle.Top;
            this.lbFundsInfo.Location = new Point(0, 1);
            this.lbFundsInfo.Name = "lbFundsInfo";
            this.lbFundsInfo.Size = new Size(732, 20);
            this.lbFundsInfo.TabIndex = 4;
            this.lbFundsInfo.Text = "资金状况(转期系统)";
            this.lbFundsInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.lbFundsInfo.DoubleClick += new EventHandler(this.lbFundsInfo_DoubleClick);
            // 
            // dgvMebsFundsInfoReport
            // 
            this.dgvMebsFundsInfoReport.AutoSize = true;
            this.dgvMebsFundsInfoReport.BtnMouseOverColor = Color.Blue;
            this.dgvMebsFundsInfoReport.DataSource = null;
            this.dgvMebsFundsInfoReport.Dock = DockStyle.Fill;
            this.dgvMebsFundsInfoReport.EnablePerPage = false;
            this.dgvMebsFundsInfoReport.HasTotalRow = false;
            this.dgvMebsFundsInfoReport.IsShowTotalRow = false;
            this.dgvMebsFundsInfoReport.Location = new Point(0, 21);
            this.dgvMebsFundsInfoReport.Name = "dgvMebsFundsInfoReport";
            this.dgvMebsFundsInfoReport.NumPerPage = 10;
            this.dgvMebsFundsInfoReport.Size = new Size(732, 315);
            this.dgvMebsFundsInfoReport.TabIndex = 7;
            // 
            // cmsMebsFundsInfoReport
            // 
            this.cmsMebsFundsInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsMebsFundsInfoReport.Size = new Size(61, 4);
            // 
            // DirectsellFundsInfoReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsFundsInfoReport;
            this.Controls.Add(this.dgvMebsFundsInfoReport);
            this.Controls.Add(this.lbFundsInfo);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "DirectsellFundsInfoReport";
            this.Padding = new Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
