/*
 * Shows a paged grid of trade detail records from an issue trade detail query, with a totals row
 * taken from the response's aggregate fields. The constructor sets the initial sort column and
 * calls base class helpers with an ini file name and the context menu. DataQuerys sends a
 * condition built from the shared date range, the grid's paging state and the current sort.
 * FillData turns the response into a one-table data set with GetIssueTradeDetailDataSet, adds the
 * totals row and binds the view. Double-clicking the header label collapses or restores the
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using ReportSystem.VO;
using ReportSystem.Library;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using System.Linq;

namespace ReportSystem.ReportControl.IssueReports
{
    /// <summary>
    /// TradeDetail:
    /// </summary>
    public class IssueTradeDetailInfoReport : SubReportsAbstract
    {
        public IssueTradeDetailInfoReport()
        {
            // InitializeComponent must come first, because the styling, the grid references and
            // the context menu below all use controls it creates.
            this.InitializeComponent();
            DataGridViewCommon.SetDgvStyle(this.dgvIssueTradeDetailInfoReport, this);
            // "TI" is the sort field SetCondition sends unless the base class fields are changed.
            this.sortColumnName = "TI";
            this.currentDgvPage = this.dgvIssueTradeDetailInfoReport;
            this.currentDgv = this.dgvIssueTradeDetailInfoReport.dgvDefine;

            // nodeName, the ini file name and its section name are handed to inherited helpers
            // that set up the column information.
            this.nodeName = "IssueTradeDetailInfoReport";
            this.InitColumnInfo("IssueTradeDetailInfoReport.ini", "IssueTradeDetailInfoReport");
            this.InitContextMenuStrip(cmsIssueTradeDetailInfoReport);

            this.ColumnTitleClick();
            SetColor();
        }
        private void SetColor()
        {
            this.lbTradeDetail.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbTradeDetail.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 是否显示总况
        /// </summary>
        /// <param name="isShow">是:true; 否:false</param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbTradeDetail.Visible = isShow;
        }

        /// <summary>
        /// 填充内容
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(object o)
        {
            // Buttons are enabled first, so they respond again even when the response is null or
            // of another type.
            this.dgvIssueTradeDetailInfoReport.EnableBtn();
            IssuetradedetailReportQueryResponseVO resp = o as IssuetradedetailReportQueryResponseVO;
            // The data set is replaced on every call; for a null or empty response it still holds
            // the empty table, unless CreateDataTable throws, so the grid is rebound and shows no
            // rows.
            this.dataSet = this.GetIssueTradeDetailDataSet(resp);
            if (this.dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(this.dataSet.Tables[0]);
                // The total count and totals row are set only when at least one row came back, so
                // an empty result shows no totals row.
                if (dataView != null && dataView.Count > 0)
                {
                    if (resp != null)
                    {
                        // RecordCount sets the pager's total, and the totals row is keyed on the
                        // CommodityID column.
                        dgvIssueTradeDetailInfoReport.TotalCount = resp.Result.RecordCount;
                        this.AddTotalRow(dataView, "CommodityID", resp.Result);
                    }
                }
                // The view that now includes the totals row is bound, so the totals appear as the
                // last grid row.
                dgvIssueTradeDetailInfoReport.DataSource = dataView;

                SetControlStyle(lbTradeDetail, dgvIssueTradeDetailInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 创建数据
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetIssueTradeDetailDataSet(IssuetradedetailReportQueryResponseVO resp)
        {
            // The table comes from the inherited CreateDataTable and is added to the set before
            // the response is checked, so an empty response still returns the set with that table.
            // Each field is written only when the table has a column of that name, so columns
            // absent from the table are skipped without error. Any exception stops the loop and
            // returns the rows added so far, for example an index outside a ResourceFields array.
            DataSet data = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("IssueTradeDetail");

                this.CreateDataTable(dataTable);
                data.Tables.Add(dataTable);

                if (resp == null || resp.ResultList == null || resp.ResultList.IssuetradedetailReportQueryList == null || resp.ResultList.IssuetradedetailReportQueryList.Count <= 0)
                {
                    return data;
                }

                List<IssuetradedetailReportQueryResultCollectionVO> list = resp.ResultList.IssuetradedetailReportQueryList;

                for (int i = 0; i < list.Count; i++)
                {
                    IssuetradedetailReportQueryResultCollectionVO temp = list[i];
                    DataRow newRow = dataTable.NewRow();

                    if (dataTable.Columns.Contains("TradeDate"))
                    {
                        newRow["TradeDate"] = temp.TradeDate;
                    }
                    if (dataTable.Columns.Contains("TransactionNumber"))
                    {
                        newRow["TransactionNumber"] = temp.TransactionNumber;
                    }

                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        newRow["CommodityID"] = temp.CommodityID;
                    }

                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        newRow["CommodityName"] = temp.CommodityName;
                    }
                    if (dataTable.Columns.Contains("TransactionTime"))
                    {
                        newRow["TransactionTime"] = temp.TransactionTime;
                    }
                    if (dataTable.Columns.Contains("BuySell"))
                    {
                        // BuySell is converted to int and used as an index into
                        // ResourceFields.BuySell, so its value must be a valid index into that
                        // array; 0 picks the first entry.
                        newRow["BuySell"] = ResourceFields.BuySell[Convert.ToInt32(temp.BuySell)];
                    }


                    if (dataTable.Columns.Contains("IssueTransactionPrice"))
                    {
                        // Column names differ from the response property names in places:
                        // IssueTransactionPrice takes TransactionPrice, and IssueRingOutProfitLoss
                        // takes RingOutProfitLoss.
                        newRow["IssueTransactionPrice"] = temp.TransactionPrice;
                    }
                    if (dataTable.Columns.Contains("TransactionQuantity"))
                    {
                        newRow["TransactionQuantity"] = temp.TransactionQuantity;
                    }
                    if (dataTable.Columns.Contains("TradePayment"))
                    {
                        newRow["TradePayment"] = temp.TradePayment;
                    }

                    if (dataTable.Columns.Contains("TradeFee"))
                    {
                        newRow["TradeFee"] = temp.TradeFee;
                    }
                    if (dataTable.Columns.Contains("AddFee"))
                    {
                        newRow["AddFee"] = temp.AddFee;
                    }

                    if (dataTable.Columns.Contains("IssueRingOutProfitLoss"))
                    {
                        newRow["IssueRingOutProfitLoss"] = temp.RingOutProfitLoss;
                    }

                    if (dataTable.Columns.Contains("TransactionType"))
                    {
                        // TransactionType is mapped the same way, as an int index into
                        // ResourceFields.IssueTradeType.
                        newRow["TransactionType"] = ResourceFields.IssueTradeType[Convert.ToInt32(temp.TransactionType)];
                    }
                    if (dataTable.Columns.Contains("RingOutAddedTax"))
                    {
                        newRow["RingOutAddedTax"] = temp.RingOutAddedTax;
                    }

                    if (dataTable.Columns.Contains("HoldPrice"))
                    {
                        newRow["HoldPrice"] = temp.HoldPrice;
                    }
                    if (dataTable.Columns.Contains("HoldTime"))
                    {
                        newRow["HoldTime"] = temp.HoldTime;
                    }

                    if (dataTable.Columns.Contains("Premium"))
                    {
                        newRow["Premium"] = temp.Premium;
                    }

                    if (dataTable.Columns.Contains("WarehouseFee"))
                    {
                        newRow["WarehouseFee"] = temp.WarehouseFee;
                    }

                    if (dataTable.Columns.Contains("TrusteeFee"))
                    {
                        newRow["TrusteeFee"] = temp.TrusteeFee;
                    }

                    dataTable.Rows.Add(newRow);
                }

                return data;
            }
            catch (Exception)
            {
                return data;
            }
        }

        /// <summary>
        /// 增加总况数据
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        private void AddTotalRow(DataView dataView, string columnName, IssuetradedetailReportQueryResultVO result)
        {
            // The base totals step runs first. If the view has rows, a row is then appended
            // through the view, with Totalize in CommodityID, a count text in CommodityName and
            // the response totals in the amount columns. For RecordCount 25 the name cell reads
            // "共25条". These columns are set without a Contains check, so the table must have each
            // of them.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format ("共{0}条", result.RecordCount);
                drv["TradePayment"] = result.TotalTradePayment;
                // The quantity column takes TotalTransactionNumber from the result.
                drv["TransactionQuantity"] = result.TotalTransactionNumber;
                drv["TradeFee"] = result.TotalFee;
                drv["AddFee"] = result.TotalAddlFee;
                drv["IssueRingOutProfitLoss"] = result.TotalRingOut;
                drv["RingOutAddedTax"] = result.TotalUnwindVAT;
                drv["Premium"] = result.TotalPremium;
                drv["WarehouseFee"] = result.TotalWarehouseFee;
                drv["TrusteeFee"] = result.TotalTrusteeFee;
            }
        }

        #region"Method"
        /// <summary>
        /// 按日期查询冲交收明细
        /// </summary>
        protected override void DataQuerys()
        {
            // The sort column and direction come from the base class fields, starting with "TI"
            // set in the constructor.
            this.reportForm.dataQuery.IssueTradeDetailReportQuery(this.SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 按日期设置查询条件
        /// </summary>
        /// <returns></returns>
        private ReportService.VO.IssuetradedetailReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.IssuetradedetailReportConditionVO conditionInfo = new ReportService.VO.IssuetradedetailReportConditionVO();
            conditionInfo.StartDate = CommonConditionVO.dtpStart;
            conditionInfo.EndDate = CommonConditionVO.dtpEnd;
            // PageNum is the page size (10 as set in InitializeComponent) and Curpage is the
            // grid's current page index cast to int.
            conditionInfo.PageNum = this.dgvIssueTradeDetailInfoReport.NumPerPage;
            conditionInfo.Curpage = (int)this.dgvIssueTradeDetailInfoReport.PageIndex;
            conditionInfo.SortField = sortField;
            // Only "desc", in any letter case, gives SortDirect 1; any other direction gives 0.
            if ("desc".Equals(sortDirect.ToLowerInvariant())) conditionInfo.SortDirect = 1;
            else conditionInfo.SortDirect = 0;

            return conditionInfo;
        }
        #endregion

        #region"Event"
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Going back to page 1 makes a new query start from the first page.
            this.dgvIssueTradeDetailInfoReport.PageIndex = 1;
            this.DataQuerys();
        }

        /// <summary>
        /// 总况双击控件缩放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbTradeDetail_DoubleClick(object sender, EventArgs e)
        {
            // The first double-click stores the current height in tempHeight, hides the grid and
            // shrinks the control to the label's height. The next double-click shows the grid and
            // restores the stored height.
            if (this.dgvIssueTradeDetailInfoReport.Visible == true)
            {
                this.tempHeight = this.Height;
                this.dgvIssueTradeDetailInfoReport.Visible = false;
                this.Height = this.lbTradeDetail.Height;
            }
            else
            {
                this.dgvIssueTradeDetailInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container here owns the context menu created with it, so disposing
            // the container also disposes the menu.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created inside the components container and set as the grid's context menu; the
        /// constructor also passes it to InitContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsIssueTradeDetailInfoReport;
        private System.Windows.Forms.Label lbTradeDetail;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvIssueTradeDetailInfoReport;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsIssueTradeDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvIssueTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbTradeDetail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsIssueTradeDetailInfoReport
            // 
            this.cmsIssueTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsIssueTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvIssueTradeDetailInfoReport
            // 
            this.dgvIssueTradeDetailInfoReport.AutoSize = true;
            this.dgvIssueTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueTradeDetailInfoReport.ContextMenuStrip = this.cmsIssueTradeDetailInfoReport;
            this.dgvIssueTradeDetailInfoReport.DataSource = null;
            this.dgvIssueTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueTradeDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueTradeDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueTradeDetailInfoReport.Name = "dgvIssueTradeDetailInfoReport";
            this.dgvIssueTradeDetailInfoReport.NumPerPage = 10;
            this.dgvIssueTradeDetailInfoReport.Size = new System.Drawing.Size(871, 406);
            this.dgvIssueTradeDetailInfoReport.TabIndex = 1;
            // 
            // lbTradeDetail
            // 
            this.lbTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbTradeDetail.Name = "lbTradeDetail";
            this.lbTradeDetail.Size = new System.Drawing.Size(871, 28);
            this.lbTradeDetail.TabIndex = 1;
            this.lbTradeDetail.Text = "成交明细(发售系统)";
            this.lbTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTradeDetail.DoubleClick += new System.EventHandler(this.lbTradeDetail_DoubleClick);
            // 
            // IssueTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueTradeDetailInfoReport);
            this.Controls.Add(this.lbTradeDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(871, 435);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
