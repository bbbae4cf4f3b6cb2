/*
 * Shows the allotment records of the issue system in a paged grid under a title label, in the same
 * way as the subscription report. SetCondition packs dates, paging and sort into a condition for
 * IssueReissueTradeReportQuery. FillData converts the returned list into a one-table DataSet,
 * appends the page total and a grand-total row, and binds the view. The response uses Transaction
 * and Application names, so the builder maps them onto the table's PurchaseID and Checked columns.
 * A double-click on the title folds and restores the grid using tempHeight.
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
using UtilLog;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 中签统计表
    /// </summary>
	public class IssueReissueTradeInfoReport : SubReportsAbstract
	{
        /// <summary>
        /// Owns the context menu created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paged grid. Its dgvDefine is handed to the base as currentDgv, and NumPerPage and
        /// PageIndex go into the query.
        /// </summary>
        private MyDataGridViewPage dgvIssueReissueTradeInfoReport;
        /// <summary>
        /// Title strip above the grid; a double-click toggles the grid.
        /// </summary>
        private System.Windows.Forms.Label lbReissueTrade;
        private System.Windows.Forms.ContextMenuStrip cmsIssueReissueTradeInfoReport;

        public IssueReissueTradeInfoReport()
		{
			// The designer controls must exist before the base setup below uses them.
			InitializeComponent();

            ReportSystem.Handle.DataGridViewCommon.SetDgvStyle(dgvIssueReissueTradeInfoReport, this);
            // Initial sort key; a column-header click replaces it.
            sortColumnName = "TD";//排序根据的默认字段
            currentDgvPage = dgvIssueReissueTradeInfoReport;
            currentDgv = dgvIssueReissueTradeInfoReport.dgvDefine;

            //导出报表文件,ini文件中的Node
            nodeName = "IssueReissueTradeInfoReport";
            // Reads this report's column settings from the named ini file and section.
            InitColumnInfo("IssueReissueTradeInfoReport.ini", "IssueReissueTradeInfoReport");
            InitContextMenuStrip(cmsIssueReissueTradeInfoReport);

            //本类中可使用的列头单击程序
            this.ColumnTitleClick();

            SetColor();
		}

        private void SetColor()
        {
            this.lbReissueTrade.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            this.lbReissueTrade.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 根据查询条件是否显示标题
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbReissueTrade.Visible = isShow;
        }

        /// <summary>
        /// 显示数据(覆盖方式)
        /// </summary>
        /// <param name="o">查询结果</param>
        public override void FillData(object o)
        {
            this.dgvIssueReissueTradeInfoReport.EnableBtn();
            // A null or mismatched argument becomes null, and the builder answers that with an
            // empty table.
            ReissuetradeReportQueryResponseVO retVal = o as ReissuetradeReportQueryResponseVO;
            dataSet = GetIssueReissueTradeInfoDataSet(retVal);
            if (dataSet == null)
            {
                return;
            }

            this.Visible = true;

            DataView dataView = new DataView(dataSet.Tables[0]);
            // The record count and totals are set only when rows exist; otherwise an empty view is
            // bound and TotalCount keeps its old value.
            if (dataView != null && dataView.Count > 0 && retVal != null)
            {
                dgvIssueReissueTradeInfoReport.TotalCount = retVal.Result.RecordCount;
                // Totals are added to the view before binding so they are displayed with the data.
                this.AddTotalRow(dataView, "CommodityID", retVal.Result);
            }

            //绑定数据
            dgvIssueReissueTradeInfoReport.DataSource = dataView;


            // After binding, the title label and the grid's ControlHeight go to the base styling
            // step.
            SetControlStyle(lbReissueTrade, this.dgvIssueReissueTradeInfoReport.ControlHeight);
        }

        /// <summary>
        /// 把结果集(中签统计表)转为DataSet数据集
        /// </summary>
        /// <param name="resp">结果集(中签统计表)</param>
        /// <returns>中签统计表：已转化的结果集数据集</returns>
        private DataSet GetIssueReissueTradeInfoDataSet(ReissuetradeReportQueryResponseVO resp)
        {
            // Built before the try so both the normal path and the catch return it.
            DataSet result = new DataSet();

            //增加DataTable
            try
            {
                DataTable firstDataTable = new DataTable("IssueReissueTrade");
                // The columns come from the base method; each assignment below checks its column
                // first, so absent columns are skipped.
                CreateDataTable(firstDataTable);
                result.Tables.Add(firstDataTable);

                // Without a response, a list or any items, the table is returned with columns but
                // no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.ReissuetradeReportQueryList == null || resp.ResultList.ReissuetradeReportQueryList.Count <= 0)
                {
                    return result;
                }

                List<ReissuetradeReportQueryResultCollectionVO> ordList = resp.ResultList.ReissuetradeReportQueryList;
                for (int i = 0; i < ordList.Count; i++)
                {
                    ReissuetradeReportQueryResultCollectionVO order = ordList[i];
                    DataRow firstRow = firstDataTable.NewRow();
                    if (firstDataTable.Columns.Contains("TradeDate"))
                    {
                        firstRow["TradeDate"] = order.TradeDate;
                    }
                    if (firstDataTable.Columns.Contains("TransactionNumber"))
                    {
                        firstRow["TransactionNumber"] = order.TransactionNumber;
                    }
                    if (firstDataTable.Columns.Contains("PurchaseID"))
                    {
                        // The PurchaseID column is filled from ApplicationID.
                        firstRow["PurchaseID"] = order.ApplicationID;
                    }
                    if (firstDataTable.Columns.Contains("CommodityID"))
                    {
                        firstRow["CommodityID"] = order.CommodityID;
                    }
                    if (firstDataTable.Columns.Contains("SubscribeStartDate"))
                    {
                        firstRow["SubscribeStartDate"] = order.SubscribeStartDate;
                    }
                    if (firstDataTable.Columns.Contains("CommodityName"))
                    {
                        firstRow["CommodityName"] = order.CommodityName;
                    }
                    if (firstDataTable.Columns.Contains("SubscribeEndDate"))
                    {
                        firstRow["SubscribeEndDate"] = order.SubscribeEndDate;
                    }

                    if (firstDataTable.Columns.Contains("CheckedPrice"))
                    {
                        // The Checked columns take the Transaction price, quantity and time.
                        firstRow["CheckedPrice"] = order.TransactionPrice;
                    }
                    if (firstDataTable.Columns.Contains("CheckedQuantity"))
                    {
                        firstRow["CheckedQuantity"] = order.TransactionQuantity;
                    }
                    if (firstDataTable.Columns.Contains("CheckedTime"))
                    {
                        firstRow["CheckedTime"] = order.TransactionTime;
                    }
                    if (firstDataTable.Columns.Contains("TransactionPayment"))
                    {
                        firstRow["TransactionPayment"] = order.TransactionPayment;
                    }
                    if (firstDataTable.Columns.Contains("Fee"))
                    {
                        firstRow["Fee"] = order.Fee;
                    }
                    // Rows follow the order of the response list.
                    firstDataTable.Rows.Add(firstRow);
                }

                return result;
            }
            catch (Exception)
            {
                // An exception part way through still returns the rows already added, and the
                // error goes no further.
                return result;
            }
        }

        /// <summary>
        /// 给数据视图添加合计行
        /// </summary>
        /// <param name="dataView">结果集及数据视图</param>
        /// <param name="columnName">合计到某列下面，若为空则在第一行</param>
        private void AddTotalRow(DataView dataView, string columnName, ReissuetradeReportQueryResultVO result)
        {
            //添加一条本页合计
            base.AddTotalRow(dataView, columnName, result);

            // Only the summary columns are filled, so the other cells stay empty. With RecordCount
            // 7, CommodityID shows the Totalize label and CommodityName shows 共7条.
            if (dataView.Count > 0)
            {
                DataRowView dataRow = dataView.AddNew();
                dataRow["CommodityID"] = ReportSystem.Library.ResourceFields.Totalize;
                dataRow["CommodityName"] = string.Format("共{0}条", result.RecordCount);

                // Grand totals are taken from the server result, not summed from this page.
                dataRow["CheckedQuantity"] = result.TransactionTotalQuantity;
                dataRow["TransactionPayment"] = result.TransactionTotalPayment;
                dataRow["Fee"] = result.TotalFee;

            }

        }

        /// <summary>
        /// 查询，子类查询方法
        /// </summary>
        protected override void DataQuerys()
        {
            // Uses sortColumnName with the direction in defaultSort.
            reportForm.dataQuery.IssueReissueTradeReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private ReissuetradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReissuetradeReportConditionVO condition = new ReissuetradeReportConditionVO();

            // The period comes from CommonConditionVO, not from this control.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            // The page size is NumPerPage, 10 from the designer, and the page is PageIndex cast to
            // int.
            condition.PageNum = this.dgvIssueReissueTradeInfoReport.NumPerPage;
            condition.Curpage = (int)this.dgvIssueReissueTradeInfoReport.PageIndex;
            condition.SortField = sortField;
            // Case is ignored: "Desc" maps to 1, and "asc" or any other value maps to 0.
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
            // Starts at page 1 so a fresh query does not keep the previous page.
            this.dgvIssueReissueTradeInfoReport.PageIndex = 1;

            DataQuerys();
        }

        private void lbReissueTrade_DoubleClick(object sender, EventArgs e)
        {
            if (dgvIssueReissueTradeInfoReport.Visible)
            {
                // Height is saved before the grid is hidden so it can be restored; collapsed, the
                // control is just the label.
                tempHeight = this.Height;
                this.dgvIssueReissueTradeInfoReport.Visible = false;
                this.Height = lbReissueTrade.Height;
            }
            else
            {
                this.dgvIssueReissueTradeInfoReport.Visible = true;
                // Brings back the height saved when collapsing.
                this.Height = tempHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is docked to the top, 28 pixels high, and the grid fills below it at y 29 with
        /// 10 rows per page. Because the label is added last, it docks first and the grid fills
        /// what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvIssueReissueTradeInfoReport = new MyDataGridViewPage();
            this.lbReissueTrade = new System.Windows.Forms.Label();
            this.cmsIssueReissueTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // dgvIssueReissueTradeInfoReport
            // 
            this.dgvIssueReissueTradeInfoReport.AutoSize = true;
            this.dgvIssueReissueTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueReissueTradeInfoReport.ContextMenuStrip = this.cmsIssueReissueTradeInfoReport;
            this.dgvIssueReissueTradeInfoReport.DataSource = null;
            this.dgvIssueReissueTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueReissueTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueReissueTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueReissueTradeInfoReport.Name = "dgvIssueReissueTradeInfoReport";
            this.dgvIssueReissueTradeInfoReport.NumPerPage = 10;
            this.dgvIssueReissueTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueReissueTradeInfoReport.TabIndex = 6;
            // 
            // lbReissueTrade
            // 
            this.lbReissueTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReissueTrade.Location = new System.Drawing.Point(0, 1);
            this.lbReissueTrade.Name = "lbReissueTrade";
            this.lbReissueTrade.Size = new System.Drawing.Size(854, 28);
            this.lbReissueTrade.TabIndex = 1;
            this.lbReissueTrade.Text = "中签记录(发售系统)";
            this.lbReissueTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReissueTrade.DoubleClick += new System.EventHandler(this.lbReissueTrade_DoubleClick);
            // 
            // cmsIssueReissueTradeInfoReport
            // 
            this.cmsIssueReissueTradeInfoReport.Name = "cmsIssueReissueTradeInfoReport";
            this.cmsIssueReissueTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueReissueTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueReissueTradeInfoReport);
            this.Controls.Add(this.lbReissueTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueReissueTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
