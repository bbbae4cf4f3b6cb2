/*
 * Shows the subscription records of the issue system as a paged grid under a title label.
 * SetCondition builds a query from the date range, page size, page number and sort settings, and
 * DataQuerys sends it through reportForm.dataQuery. FillData takes a response, turns its list into
 * a one-table DataSet, adds the base page total and a grand-total row, and binds the view to the
 * grid. Double-clicking the title folds the control down to the label height, and the next
 * double-click restores it through tempHeight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ReportService.VO;
using ReportProtocol.Zenvovel.VO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System.ComponentModel;
using ReportSystem.Library;
using ReportSystem.Handle;
using UtilLog;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 申购统计表
    /// </summary>
	public class IssueReissueOrderInfoReport : SubReportsAbstract
	{
        /// <summary>
        /// Designer container; only the context menu is created with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paged grid. Its inner dgvDefine goes to the base as currentDgv, and its NumPerPage and
        /// PageIndex feed the query condition.
        /// </summary>
        private MyDataGridViewPage dgvIssueReissueInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsIssueReissueInfoReport;
        /// <summary>
        /// Title strip docked above the grid; double-clicking it folds or unfolds the grid.
        /// </summary>
        private System.Windows.Forms.Label lbReissueOrder;

        public IssueReissueOrderInfoReport()
		{
			// Must run first, because every step below touches the designer controls.
			InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssueReissueInfoReport, this);
            // Default sort key, sent as SortField until a column-header click changes
            // sortColumnName.
            sortColumnName = "TD";//排序根据的默认字段
            currentDgvPage = dgvIssueReissueInfoReport;
            currentDgv = dgvIssueReissueInfoReport.dgvDefine;

            //导出报表文件,ini文件中的Node
            nodeName = "IssueReissueOrderInfoReport";
            // Loads column settings for this report from the named ini file and section.
            InitColumnInfo("IssueReissueOrderInfoReport.ini", "IssueReissueOrderInfoReport");
            InitContextMenuStrip(cmsIssueReissueInfoReport);

            //本类中可使用的列头单击程序
            this.ColumnTitleClick();
            // Colours the title with the shared tab-header colours.
            SetColor();
		}

        private void SetColor()
        {
            this.lbReissueOrder.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbReissueOrder.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 根据查询条件是否显示标题
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbReissueOrder.Visible = isShow;
        }

        /// <summary>
        /// 显示数据(覆盖方式)
        /// </summary>
        /// <param name="o">查询结果</param>
        public override void FillData(object o)
        {
            this.dgvIssueReissueInfoReport.EnableBtn();
            // as yields null for a null argument or another response type; the dataset builder
            // then returns an empty table instead of throwing.
            ReissueapplyReportQueryResponseVO retVal = o as ReissueapplyReportQueryResponseVO;
            dataSet = GetIssueReissueInfoDataSet(retVal);
            if (dataSet == null)
            {
                return;
            }

            this.Visible = true;

            DataView dataView = new DataView(dataSet.Tables[0]);
            // Totals and TotalCount are applied only when there is at least one row. An empty
            // result binds an empty view and leaves TotalCount unchanged.
            if (dataView != null && dataView.Count > 0 && retVal != null)
            {
                this.dgvIssueReissueInfoReport.TotalCount = retVal.Result.RecordCount;
                // Adds the page total and the grand total to the view before it is bound, so they
                // show with the data rows.
                this.AddTotalRow(dataView, "CommodityID", retVal.Result);
            }

            //绑定数据
            dgvIssueReissueInfoReport.DataSource = dataView;
            // Runs after binding and passes the title label and the grid's ControlHeight to the
            // base styling step.
            SetControlStyle(lbReissueOrder, this.dgvIssueReissueInfoReport.ControlHeight);
        }

        /// <summary>
        /// 把结果集(申购统计表)转为DataSet数据集
        /// </summary>
        /// <param name="resp">结果集(申购统计表)</param>
        /// <returns>申购统计表：已转化的结果集数据集</returns>
        private DataSet GetIssueReissueInfoDataSet(ReissueapplyReportQueryResponseVO resp)
        {
            // Created outside the try, so a DataSet comes back on every path, including the catch.
            DataSet result = new DataSet();

            //增加DataTable
            try
            {
                DataTable firstDataTable = new DataTable("IssueReissue");
                // The base method defines the columns. Each field below is written only when its
                // column exists, so an absent column is skipped and does not fail.
                CreateDataTable(firstDataTable);
                result.Tables.Add(firstDataTable);

                // A null response, a null list or zero items all return the table with its columns
                // and no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.ReissueapplyReportQueryList == null || resp.ResultList.ReissueapplyReportQueryList.Count <= 0)
                {
                    return result;
                }

                List<ReissueapplyReportQueryResultCollectionVO> ordList = resp.ResultList.ReissueapplyReportQueryList;
                for (int i = 0; i < ordList.Count; i++)
                {
                    ReissueapplyReportQueryResultCollectionVO order = ordList[i];
                    DataRow firstRow = firstDataTable.NewRow();
                    if (firstDataTable.Columns.Contains("TradeDate"))
                    {
                        firstRow["TradeDate"] = order.TradeDate;
                    }

                    if (firstDataTable.Columns.Contains("PurchaseID"))
                    {
                        firstRow["PurchaseID"] = order.PurchaseID;
                    }
                    if (firstDataTable.Columns.Contains("CommodityID"))
                    {
                        firstRow["CommodityID"] = order.CommodityID;
                    }
                    if (firstDataTable.Columns.Contains("CommodityName"))
                    {
                        firstRow["CommodityName"] = order.CommodityName;
                    }
                    if (firstDataTable.Columns.Contains("SubscribeStartDate"))
                    {
                        firstRow["SubscribeStartDate"] = order.SubscribeStartDate;
                    }
                    if (firstDataTable.Columns.Contains("SubscribeEndDate"))
                    {
                        firstRow["SubscribeEndDate"] = order.SubscribeEndDate;
                    }
                    if (firstDataTable.Columns.Contains("SubscribeType"))
                    {
                        // Stores the entry of ResourceFields.IssueReissueOrderState indexed by
                        // SubscribeType, not the raw code.
                        firstRow["SubscribeType"] = ReportSystem.Library.ResourceFields.IssueReissueOrderState[order.SubscribeType];
                    }
                    if (firstDataTable.Columns.Contains("PurchasePrice"))
                    {
                        firstRow["PurchasePrice"] = order.PurchasePrice;
                    }
                    if (firstDataTable.Columns.Contains("PurchaseQuantity"))
                    {
                        firstRow["PurchaseQuantity"] = order.PurchaseQuantity;
                    }
                    if (firstDataTable.Columns.Contains("PurchaseTime"))
                    {
                        firstRow["PurchaseTime"] = order.PurchaseTime;
                    }
                    if (firstDataTable.Columns.Contains("LuckyNumber"))
                    {
                        firstRow["LuckyNumber"] = order.LuckyNumber;
                    }
                    if (firstDataTable.Columns.Contains("FreezePayment"))
                    {
                        firstRow["FreezePayment"] = order.FreezePayment;
                    }
                    if (firstDataTable.Columns.Contains("FreezeFee"))
                    {
                        firstRow["FreezeFee"] = order.FreezeFee;
                    }
                    if (firstDataTable.Columns.Contains("OfficialReceiptsPayment"))
                    {
                        firstRow["OfficialReceiptsPayment"] = order.OfficialReceiptsPayment;
                    }
                    if (firstDataTable.Columns.Contains("OfficialReceiptsFee"))
                    {
                        firstRow["OfficialReceiptsFee"] = order.OfficialReceiptsFee;
                    }
                    if (firstDataTable.Columns.Contains("RevokeTime"))
                    {
                        firstRow["RevokeTime"] = order.RevokeTime;
                    }

                    // Rows keep the order of the response list.
                    firstDataTable.Rows.Add(firstRow);
                }

                return result;
            }
            catch (Exception)
            {
                // An exception while filling returns the dataset with the rows added before it,
                // and the error is not passed on.
                return result;
            }
        }

        /// <summary>
        /// 给数据视图添加合计行
        /// </summary>
        /// <param name="dataView">结果集及数据视图</param>
        /// <param name="columnName">合计到某列下面，若为空则在第一行</param>
        private void AddTotalRow(DataView dataView, string columnName, ReissueapplyReportQueryResultVO result)
        {
            //添加一条本页合计
            base.AddTotalRow(dataView, columnName, result);

            // The grand total fills only the summary columns and leaves the others empty. For
            // example, RecordCount 25 puts the Totalize label under CommodityID and 共25条 under
            // CommodityName.
            if (dataView.Count > 0)
            {
                DataRowView dataRow = dataView.AddNew();
                dataRow["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                dataRow["CommodityName"] = string.Format("共{0}条", result.RecordCount);

                // These totals come from the server result, not from summing the rows on this
                // page.
                dataRow["PurchaseQuantity"] = result.ApplyForTotalQuantity;
                dataRow["LuckyNumber"] = result.LuckyNumberTotalQuantity;
                dataRow["FreezePayment"] = result.TotalFreezePayment;
                dataRow["FreezeFee"] = result.TotalFreezeFee;
                dataRow["OfficialReceiptsPayment"] = result.OfficialReceiptsTotalPayment;
                dataRow["OfficialReceiptsFee"] = result.OfficialReceiptsTotalFee;
            }

        }

        /// <summary>
        /// 查询，子类查询方法
        /// </summary>
        protected override void DataQuerys()
        {
            // Sorts by the current sortColumnName and the direction held in defaultSort.
            reportForm.dataQuery.IssueReissueOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private ReissueapplyReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReissueapplyReportConditionVO condition = new ReissueapplyReportConditionVO();

            // The date range comes from CommonConditionVO, not from this control.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            // PageNum carries the page size, which the designer sets to 10, and Curpage carries
            // the page index that btnQuery_Click resets to 1.
            condition.PageNum = this.dgvIssueReissueInfoReport.NumPerPage;
            condition.Curpage = (int)this.dgvIssueReissueInfoReport.PageIndex;
            condition.SortField = sortField;
            // Compared without case: "DESC" or "desc" gives 1, while "asc" or any other text gives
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

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to the first page so a new query does not reuse the old page number.
            this.dgvIssueReissueInfoReport.PageIndex = 1;

            DataQuerys();
        }

        private void lbReissueOrder_DoubleClick(object sender, EventArgs e)
        {
            if (dgvIssueReissueInfoReport.Visible)
            {
                // The full height is saved before collapsing so the next double-click can restore
                // it; collapsed, only the label shows.
                tempHeight = this.Height;
                this.dgvIssueReissueInfoReport.Visible = false;
                this.Height = lbReissueOrder.Height;
            }
            else
            {
                this.dgvIssueReissueInfoReport.Visible = true;
                // Restores the height saved at collapse.
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, not on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label docks to the top at 28 pixels, and the grid fills the rest from y 29 under the
        /// 1-pixel top padding. The label is added after the grid, so it is docked first and the
        /// grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsIssueReissueInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvIssueReissueInfoReport = new MyDataGridViewPage();
            this.lbReissueOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsIssueReissueInfoReport
            // 
            this.cmsIssueReissueInfoReport.Name = "cmsIssueReissueInfoReport";
            this.cmsIssueReissueInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvIssueReissueInfoReport
            // 
            this.dgvIssueReissueInfoReport.AutoSize = true;
            this.dgvIssueReissueInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueReissueInfoReport.ContextMenuStrip = this.cmsIssueReissueInfoReport;
            this.dgvIssueReissueInfoReport.DataSource = null;
            this.dgvIssueReissueInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueReissueInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueReissueInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueReissueInfoReport.Name = "dgvIssueReissueInfoReport";
            this.dgvIssueReissueInfoReport.NumPerPage = 10;
            this.dgvIssueReissueInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueReissueInfoReport.TabIndex = 4;
            // 
            // lbReissueOrder
            // 
            this.lbReissueOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReissueOrder.Location = new System.Drawing.Point(0, 1);
            this.lbReissueOrder.Name = "lbReissueOrder";
            this.lbReissueOrder.Size = new System.Drawing.Size(854, 28);
            this.lbReissueOrder.TabIndex = 1;
            this.lbReissueOrder.Text = "申购记录(发售系统)";
            this.lbReissueOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReissueOrder.DoubleClick += new System.EventHandler(this.lbReissueOrder_DoubleClick);
            // 
            // IssueReissueOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueReissueInfoReport);
            this.Controls.Add(this.lbReissueOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueReissueOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
