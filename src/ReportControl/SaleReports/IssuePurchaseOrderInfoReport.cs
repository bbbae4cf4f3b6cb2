/*
 * Shows the issue-system purchase (subscription) report in a paged grid under a header label.
 * DataQuerys builds a purchase-order condition from the static date range, the grid's page size
 * and index and the sort state, and passes it to reportForm.dataQuery. FillData casts its argument
 * to a purchase-order response and converts the result list into a one-table DataSet. When rows
 * exist it appends a base total row and a summary row of quantity and money totals, then binds the
 * view to the grid. The constructor registers the grid, column settings and context menu with the
 * SubReportsAbstract base, which holds dataSet, the sort state and tempHeight. Double-clicking the
 * label hides the grid and shrinks the control to the label's height, and the next double-click
 * restores it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportService.VO;
using ReportSystem.Library;
using ReportSystem.VO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using SYSCommon.Library;
using ReportSystem.Handle;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 发售系统-申购情况报表
    /// </summary>
    public partial class IssuePurchaseOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// InitializeComponent has to come first, because the grid and context menu it creates are
        /// used by each of the following calls.
        /// </summary>
        public IssuePurchaseOrderInfoReport()
        {
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvIssuePurchaseOrderInfoReport, this);
            // Default sort key. SetCondition sends it unchanged as SortField.
            this.sortColumnName = "TD";
            // The base class keeps both the paging wrapper and its inner dgvDefine grid for its
            // shared column, menu and sort handling.
            this.currentDgvPage = this.dgvIssuePurchaseOrderInfoReport;
            this.currentDgv = this.dgvIssuePurchaseOrderInfoReport.dgvDefine;
            this.nodeName = "IssuePurchaseOrderInfoReport"; //发售系统-申购情况报表
            // Column settings come from this ini file and section. They are loaded before the
            // context menu and header-click handling are attached.
            this.InitColumnInfo("IssuePurchaseOrderInfoReport.ini", "IssuePurchaseOrderInfoReport");
            this.InitContextMenuStrip(cmsIssuePurchaseOrderInfoReport);
            this.ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            lbPurchaseOrder.BackColor = SysColors.TabHeaderBackColor;
            lbPurchaseOrder.ForeColor = SysColors.TabHeaderForeColor;
        }

        #region SetLabelVisible/FillData

        /// <summary>
        /// Changes only the header label's visibility. The grid is not affected.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbPurchaseOrder.Visible = isShow;
        }

        public override void FillData(object o)
        {
            // EnableBtn is called on the pager grid before the new data is processed.
            dgvIssuePurchaseOrderInfoReport.EnableBtn();
            // A null argument or an object of another type becomes null here.
            // GetIssuePurchaseOrderInfoDataSet answers that with an empty table.
            PurchaseorderReportQueryResponseVO rep = o as PurchaseorderReportQueryResponseVO;
            dataSet = this.GetIssuePurchaseOrderInfoDataSet(rep);

            // The converter returns a DataSet on every path, so this block runs on every call.
            if (dataSet != null)
            {
                this.Visible = true;

                DataView dataView = new DataView(dataSet.Tables[0]);

                // dataView was just created and cannot be null. The totals are added only when the
                // view has rows and a response exists.
                if (dataView != null && dataView.Count > 0 && rep != null)
                {
                    // The pager total is taken from the response's RecordCount rather than from
                    // the view's row count.
                    dgvIssuePurchaseOrderInfoReport.TotalCount = rep.Result.RecordCount;
                    AddTotalRow(dataView, ColName.CommodityID, rep.Result); 
                }
                // Binding comes after the totals are appended, so the grid shows the total and
                // summary rows.
                dgvIssuePurchaseOrderInfoReport.DataSource = dataView;
                SetControlStyle(lbPurchaseOrder, dgvIssuePurchaseOrderInfoReport.ControlHeight);
            }
        }
        #endregion

        #region GetIssuePurchaseOrderInfoDataSet

        /// <summary>
        /// Produces a DataSet with one table named "IssuePurchaseOrder", with columns defined by
        /// the base CreateDataTable. A null response, ResultList or list, or an empty list returns
        /// the table with no rows. Every field is guarded by Columns.Contains, so only columns the
        /// table defines are filled.
        /// </summary>
        private DataSet GetIssuePurchaseOrderInfoDataSet(PurchaseorderReportQueryResponseVO resp)
        {
            var myDataSet = new DataSet();
            try
            {
                var dtMyDataTable = new DataTable("IssuePurchaseOrder");
                CreateDataTable(dtMyDataTable);

                myDataSet.Tables.Add(dtMyDataTable);//基本信息
                if (resp == null || resp.ResultList == null || resp.ResultList.PurchaseorderReportQueryList == null || resp.ResultList.PurchaseorderReportQueryList.Count <= 0)
                    return myDataSet;

                //返回的结果集合
                List<PurchaseorderReportQueryResultCollectionVO> lst = resp.ResultList.PurchaseorderReportQueryList;

                for (int i=0; i < lst.Count;i++)
                {
                    PurchaseorderReportQueryResultCollectionVO item = lst[i];
                    DataRow dataRow = dtMyDataTable.NewRow();

                    if (dtMyDataTable.Columns.Contains(ColName.TradeDate))
                    {
                        dataRow[ColName.TradeDate] = item.TradeDate;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.PurchaseID))
                    {
                        dataRow[ColName.PurchaseID] = item.PurchaseID;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.CommodityID))
                    {
                        dataRow[ColName.CommodityID] = item.CommodityID;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.CommodityName))
                    {
                        dataRow[ColName.CommodityName] = item.CommodityName;
                    }
                    // The end date is written before the start date, which does not matter because
                    // each value is written by column name.
                    if (dtMyDataTable.Columns.Contains(ColName.SubscribeEndDate))
                    {
                        dataRow[ColName.SubscribeEndDate] = item.SubscribeEndDate;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.SubscribeStartDate))
                    {
                        dataRow[ColName.SubscribeStartDate] = item.SubscribeStartDate;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.State))
                    {
                        // The state code becomes display text through the
                        // ResourceFields.IssueReissueOrderState lookup. A lookup that throws ends
                        // the loop in the catch below.
                        dataRow[ColName.State] = ResourceFields.IssueReissueOrderState[item.State];
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.PurchasePrice))
                    {
                        dataRow[ColName.PurchasePrice] = item.PurchasePrice;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.PurchaseQuantity))
                    {
                        dataRow[ColName.PurchaseQuantity] = item.PurchaseQuantity;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.LuckyNumber))
                    {
                        dataRow[ColName.LuckyNumber] = item.LuckyNumber;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.FreezePayment))
                    {
                        dataRow[ColName.FreezePayment] = item.FreezePayment;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.FreezeFee))
                    {
                        dataRow[ColName.FreezeFee] = item.FreezeFee;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OfficialReceiptsPayment))
                    {
                        dataRow[ColName.OfficialReceiptsPayment] = item.OfficialReceiptsPayment;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.OfficialReceiptsFee))
                    {
                        dataRow[ColName.OfficialReceiptsFee] = item.OfficialReceiptsFee;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.PurchaseTime))
                    {
                        dataRow[ColName.PurchaseTime] = item.PurchaseTime;
                    }
                    if (dtMyDataTable.Columns.Contains(ColName.RevokeTime))
                    {
                        dataRow[ColName.RevokeTime] = item.RevokeTime;
                    }
                    // Each row is added only after all of its guarded fields are set. An exception
                    // part-way through an item leaves that item out.
                    dtMyDataTable.Rows.Add(dataRow);
                }

                return myDataSet;
            }
            catch (Exception)
            {
                // On any exception, the DataSet is returned with the rows added so far. For
                // example, a failure on the fifth item keeps four rows and drops the rest.
                return myDataSet;
            }
        }



        #endregion

        #region AddTotalRow
        /// <summary>
        /// Calls the base class's total row first. It then appends a summary row only if the view
        /// still has rows after that call.
        /// </summary>
        private void AddTotalRow(DataView dataView, String columnName, PurchaseorderReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);//加入总计行

            //加入统计行
            if (dataView.Count > 0)
            {
                // The summary row writes CommodityID, CommodityName and six total columns directly
                // by name, without a Contains check.
                DataRowView drNew = dataView.AddNew();
                drNew[ColName.CommodityID] = ResourceFields.Totalize;
                // The record count is formatted into the name column. RecordCount 12 gives "共12条".
                drNew[ColName.CommodityName] = String.Format("共{0}条", result.RecordCount);//记录条数
                // Purchase quantity total and lucky-number total come from OrderTotalQuantity and
                // LuckyNumber on the result.
                drNew[ColName.PurchaseQuantity] = result.OrderTotalQuantity;//申购总量
                drNew[ColName.LuckyNumber] = result.LuckyNumber;//中签总量
                // The frozen and received payment and fee totals map one to one from the result's
                // Total and OfficialReceipts fields.
                drNew[ColName.FreezePayment] = result.TotalFreezePayment;//冻结资金总额
                drNew[ColName.FreezeFee] = result.TotalFreezeFee;//冻结手续费总额
                drNew[ColName.OfficialReceiptsPayment] = result.OfficialReceiptsTotalPayment;//收讫资金总额
                drNew[ColName.OfficialReceiptsFee] = result.OfficialReceiptsTotalFee;//收讫手续费总额
            }
        }
        #endregion
        
        #region DataQuerys
        
        /// <summary>
        /// The condition uses the base sortColumnName and defaultSort. Any result of the dataQuery
        /// call is not used here.
        /// </summary>
        protected override void DataQuerys()
        {
            this.reportForm.dataQuery.IssuePurchaseOrderReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// Direction is matched without regard to case: "desc" or "Desc" gives 1, and every other
        /// string gives 0.
        /// </summary>
        private PurchaseorderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            PurchaseorderReportConditionVO vo = new PurchaseorderReportConditionVO();
            // The start and end dates are read from static CommonConditionVO fields.
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            // PageNum carries the page size (NumPerPage, 10 in the designer). Curpage is the long
            // PageIndex cast to int.
            vo.PageNum = this.dgvIssuePurchaseOrderInfoReport.NumPerPage;
            vo.Curpage = (int)this.dgvIssuePurchaseOrderInfoReport.PageIndex;
            vo.SortField = sortField;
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

        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The page index is reset to 1 before querying, so a fresh query starts from the first
            // page.
            dgvIssuePurchaseOrderInfoReport.PageIndex = 1L;
            this.DataQuerys();
        }

        /// <summary>
        /// 执行双击隐藏或显示表格操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbPurchaseOrder_DoubleClick(object sender, EventArgs e)
        {
            //如果table是显示状态则隐藏
            if (this.dgvIssuePurchaseOrderInfoReport.Visible)
            {
                //记录当前的高度
                this.tempHeight = this.Height;

                //隐藏表格
                this.dgvIssuePurchaseOrderInfoReport.Visible = false;

                //设置高度为标签的高度
                this.Height = this.lbPurchaseOrder.Height;
            }
            else //否则显示
            {
                //显示表格
                this.dgvIssuePurchaseOrderInfoReport.Visible = true;

                //恢复至原来的高度
                this.Height = this.tempHeight;
            }
        }
    }
}
