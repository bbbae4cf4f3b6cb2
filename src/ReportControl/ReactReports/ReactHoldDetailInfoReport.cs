/*
 * Shows one page of contract-detail records in a paged grid under a title label, followed by a
 * totals row. DataQuerys sends a condition made of the shared date range, page size, page index
 * and sort to the report form's query object. FillData then turns the response list into a
 * DataTable shaped by the column configuration loaded in the constructor, appends a summary row
 * from the response's totals and binds it to the grid. Double-clicking the label hides the grid
 * and shrinks the control to the label, and a second double-click restores the height saved in
 * tempHeight.
 */
namespace ReportSystem.ReportControl.ReactReports
{
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using ReportProtocol.Zenvovel.VO.ReportResponseVO;
    using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
    using ReportProtocol.Zenvovel.VO.ReportResultVO;
    using ReportService.VO;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.VO;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class ReactHoldDetailInfoReport : SubReportsAbstract
    {
        private IContainer components;
        private MyDataGridViewPage dgvReactHoldDetailInfoReport;
        private ContextMenuStrip cmsReactHoldDetailInfoReport;
        private Label lbReactHoldDetail;

        /// <summary>
        /// Controls are created first because their references are passed to the base class
        /// straight afterwards; this report always loads a single column file, whatever the user
        /// type.
        /// </summary>
        public ReactHoldDetailInfoReport()
        {
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvReactHoldDetailInfoReport, this);
            base.currentDgvPage = this.dgvReactHoldDetailInfoReport;
            base.currentDgv = this.dgvReactHoldDetailInfoReport.dgvDefine;
            base.nodeName = "ReactHoldDetailInfoReport";
            base.InitColumnInfo("ReactHoldDetailInfoReport.ini", "ReactHoldDetailInfoReport");
            base.InitContextMenuStrip(this.cmsReactHoldDetailInfoReport);
            base.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// After the base version runs, and only when data rows exist, one more row is appended.
        /// The column named by columnName (CommodityID from FillData) gets the totalize caption,
        /// and CommodityName the record count, e.g. RecordCount 8 shows "共8条". The rest are server
        /// totals, such as DelistQuantity taking OpenPositionTotalNumber.
        /// </summary>
        private void AddTotalRow(DataView dataView, string columnName, ReactHoldDetailReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView view = dataView.AddNew();
                view[columnName] = ResourceFields.Totalize;
                view["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                view["ContractQuantity"] = result.TotalPositionNumber;
                view["FreezeNumber"] = result.TotalFreezeNumber;
                view["DelistQuantity"] = result.OpenPositionTotalNumber;
                view["OccupMargin"] = result.TotalPositionMargin;
                view["ContractPL"] = result.TotalFloat;
                view["ContractMoney"] = result.TotalPositionMoney;
                view["DeliveryLateFees"] = result.TotalDemurrage;
            }
        }

        /// <summary>
        /// Builds a set with one table named ReactHoldDetail whose columns come from the base
        /// class. A null or empty response list leaves that table empty, and any exception is
        /// caught and the partly filled set returned.
        /// </summary>
        private DataSet GetQuoteHoldDetailDataSet(ReactHoldDetailReportQueryResponseVO resp)
        {
            DataSet set = new DataSet();
            try
            {
                DataTable table = new DataTable("ReactHoldDetail");
                base.CreateDataTable(table);
                set.Tables.Add(table);
                if (((resp != null) && (resp.ResultList != null)) && ((resp.ResultList.ReactHoldDetailReportQueryList != null) && (resp.ResultList.ReactHoldDetailReportQueryList.Count > 0)))
                {
                    List<ReactHoldDetailReportQueryResultCollectionVO> list = resp.ResultList.ReactHoldDetailReportQueryList;
                    for (int i = 0; i < list.Count; i++)
                    {
                        ReactHoldDetailReportQueryResultCollectionVO vo = list[i];
                        DataRow row = table.NewRow();
                        // Each cell is set only if the configured table has that column, so
                        // columns removed from the ini file are skipped.
                        if (table.Columns.Contains("TradeDate"))
                        {
                            row["TradeDate"] = vo.TradeDate;
                        }
                        if (table.Columns.Contains("Contract"))
                        {
                            // The Contract column shows HoldNumber; other keys are renamed the
                            // same way, e.g. DelistPrice from OpenPositionPrice and OccupMargin
                            // from HoldDeposit.
                            row["Contract"] = vo.HoldNumber;
                        }
                        if (table.Columns.Contains("TransactionNumber"))
                        {
                            row["TransactionNumber"] = vo.TransactionNumber;
                        }
                        if (table.Columns.Contains("CommodityID"))
                        {
                            row["CommodityID"] = vo.CommodityID;
                        }
                        if (table.Columns.Contains("CommodityName"))
                        {
                            row["CommodityName"] = vo.CommodityName;
                        }
                        if (table.Columns.Contains("BuySell"))
                        {
                            // The numeric BuySell code is used as an index into
                            // ResourceFields.BuySell to get the displayed text, so each code must
                            // fall within that array's range.
                            row["BuySell"] = ResourceFields.BuySell[(int)vo.BuySell];
                        }
                        if (table.Columns.Contains("DelistPrice"))
                        {
                            row["DelistPrice"] = vo.OpenPositionPrice;
                        }
                        if (table.Columns.Contains("ContractPrice"))
                        {
                            row["ContractPrice"] = vo.HoldPrice;
                        }
                        if (table.Columns.Contains("ContractQuantity"))
                        {
                            row["ContractQuantity"] = vo.HoldQuantity;
                        }
                        if (table.Columns.Contains("FreezeNumber"))
                        {
                            row["FreezeNumber"] = vo.FreezeNumber;
                        }
                        if (table.Columns.Contains("DelistQuantity"))
                        {
                            row["DelistQuantity"] = vo.OpenPositionNumber;
                        }
                        if (table.Columns.Contains("ContractPositionTime"))
                        {
                            row["ContractPositionTime"] = vo.OpenPositionTime;
                        }
                        if (table.Columns.Contains("OccupMargin"))
                        {
                            row["OccupMargin"] = vo.HoldDeposit;
                        }
                        if (table.Columns.Contains("ContractPL"))
                        {
                            row["ContractPL"] = vo.FloatProfitLoss;
                        }
                        if (table.Columns.Contains("ContractMoney"))
                        {
                            row["ContractMoney"] = vo.HoldMoney;
                        }
                        if (table.Columns.Contains("DeliveryLateFees"))
                        {
                            row["DeliveryLateFees"] = vo.Demurrage;
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            catch (Exception)
            {
            }
            return set;
        }

        /// <summary>
        /// If the object is not a contract-detail response, mvo is null and the grid is bound to
        /// the empty table without a totals row.
        /// </summary>
        public override void FillData(object o)
        {
            this.dgvReactHoldDetailInfoReport.EnableBtn();
            ReactHoldDetailReportQueryResponseVO mvo = o as ReactHoldDetailReportQueryResponseVO;
            base.dataSet = this.GetQuoteHoldDetailDataSet(mvo);
            if (base.dataSet != null)
            {
                base.Visible = true;
                DataView dataView = new DataView(base.dataSet.Tables[0]);
                if (((dataView != null) && (dataView.Count > 0)) && (mvo != null))
                {
                    // TotalCount is the server's full record count, so paging covers every page,
                    // not only the rows returned here.
                    this.dgvReactHoldDetailInfoReport.TotalCount = mvo.Result.RecordCount;
                    // The totals caption goes into CommodityID, and the record count into
                    // CommodityName inside AddTotalRow.
                    this.AddTotalRow(dataView, "CommodityID", mvo.Result);
                }
                this.dgvReactHoldDetailInfoReport.DataSource = dataView;
                base.SetControlStyle(this.lbReactHoldDetail, this.dgvReactHoldDetailInfoReport.ControlHeight);
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsReactHoldDetailInfoReport = new ContextMenuStrip(this.components);
            this.dgvReactHoldDetailInfoReport = new MyDataGridViewPage();
            this.lbReactHoldDetail = new Label();
            base.SuspendLayout();
            this.cmsReactHoldDetailInfoReport.Name = "cmsHoldDetail";
            this.cmsReactHoldDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            this.dgvReactHoldDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvReactHoldDetailInfoReport.ContextMenuStrip = this.cmsReactHoldDetailInfoReport;
            this.dgvReactHoldDetailInfoReport.DataSource = null;
            this.dgvReactHoldDetailInfoReport.Dock = DockStyle.Fill;
            this.dgvReactHoldDetailInfoReport.EnablePerPage = false;
            this.dgvReactHoldDetailInfoReport.HasTotalRow = false;
            this.dgvReactHoldDetailInfoReport.IsShowTotalRow = false;
            this.dgvReactHoldDetailInfoReport.Location = new System.Drawing.Point(0, 0x15);
            this.dgvReactHoldDetailInfoReport.Name = "dgvReactHoldDetailInfoReport";
            this.dgvReactHoldDetailInfoReport.NumPerPage = 10;
            this.dgvReactHoldDetailInfoReport.Size = new System.Drawing.Size(0x2f6, 0x13f);
            this.dgvReactHoldDetailInfoReport.TabIndex = 1;
            this.lbReactHoldDetail.Dock = DockStyle.Top;
            this.lbReactHoldDetail.Location = new System.Drawing.Point(0, 1);
            this.lbReactHoldDetail.Name = "lbReactHoldDetail";
            this.lbReactHoldDetail.Size = new System.Drawing.Size(0x2f6, 20);
            this.lbReactHoldDetail.TabIndex = 2;
            this.lbReactHoldDetail.Text = "合同明细(现货应价系统)";
            this.lbReactHoldDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReactHoldDetail.DoubleClick += new EventHandler(this.lbQuoteHoldDetail_DoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.dgvReactHoldDetailInfoReport);
            base.Controls.Add(this.lbReactHoldDetail);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "ReactHoldDetailInfoReport";
            base.Padding = new Padding(0, 1, 0, 0);
            base.Size = new System.Drawing.Size(0x2f6, 0x154);
            base.ResumeLayout(false);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starts a new query at page 1 so an earlier page index is not reused.
            this.dgvReactHoldDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        private void lbQuoteHoldDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgvReactHoldDetailInfoReport.Visible)
            {
                // Saving the height before shrinking to the label is what lets the else branch
                // restore the grid at its former size.
                base.tempHeight = base.Height;
                this.dgvReactHoldDetailInfoReport.Visible = false;
                base.Height = this.lbReactHoldDetail.Height;
            }
            else
            {
                this.dgvReactHoldDetailInfoReport.Visible = true;
                base.Height = base.tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal override void SetLabelVisible(bool isShow)
        {
            // Lets the host hide or show the title label independently of the grid.
            this.lbReactHoldDetail.Visible = isShow;
        }

        private void SetColor()
        {
            this.lbReactHoldDetail.BackColor = SysColors.TabHeaderBackColor;
            this.lbReactHoldDetail.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// Fills the condition from the shared dates, page size and page index. "desc" in any
        /// letter case sets SortDirect to 1, and every other direction string sets 0.
        /// </summary>
        private ReactHoldDetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReactHoldDetailReportConditionVO vo = new ReactHoldDetailReportConditionVO();
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;
            vo.PageNum = this.dgvReactHoldDetailInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvReactHoldDetailInfoReport.PageIndex;
            vo.SortField = sortField;
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.SortDirect = 1;
                return vo;
            }
            vo.SortDirect = 0;
            return vo;
        }

        protected override void DataQuerys()
        {
            // Sorting uses the inherited sortColumnName and defaultSort values current at the time
            // of the call.
            base.reportForm.dataQuery.ReactHoldDetailReportQuery(this.SetCondition(base.sortColumnName, base.defaultSort));
        }
    }
}
