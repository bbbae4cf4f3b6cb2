/*
 * Shows a paged grid of delivery records, headed by a title label that collapses or expands the
 * grid on double-click. The constructor loads one fixed column layout and hands the grid and its
 * context menu to the SubReportsAbstract base. DataQuerys sends a ReactDeliveryConditionVO built
 * from the shared date range, page size, page index and sort settings. FillData turns a
 * ReactDeliveryReportQueryResponseVO into a DataTable whose columns come from dicColumnInfo, swaps
 * coded fields for lookup text, appends a totals row and binds the view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using SYSCommon;
using SYSCommon.Library;
using ReportSystem.VO;

namespace ReportSystem.ReportControl.ReactReports
{
    public partial class ReactDeliveryInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ReactDeliveryInfoReport()
        {
            // Creates the grid, label and menu that the rest of the constructor uses.
            InitializeComponent();

            DataGridViewCommon.SetDgvStyle(dgvReactDeliveryInfoReport, this);
            // Stores this report's paging grid, its inner dgvDefine grid and the node name in
            // fields inherited from SubReportsAbstract, so inherited members work on this grid.
            currentDgvPage = dgvReactDeliveryInfoReport;
            currentDgv = dgvReactDeliveryInfoReport.dgvDefine;
            nodeName = "ReactDeliveryInfoReport";

            // Loads a single column layout for every user, whatever their identity type.
            InitColumnInfo("ReactDeliveryInfoReport.ini", "ReactDeliveryInfoReport");
            InitContextMenuStrip(cmsReactDeliveryInfoReport);
            SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            this.lbReactDeliveryInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbReactDeliveryInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 设置Label的Visible属性
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            this.lbReactDeliveryInfo.Visible = isShow;
        }

        /// <summary>
        /// 更新视图显示数据
        /// </summary>
        /// <param name="o"></param>
        public override void FillData(Object o)
        {
            // Re-enables the paging buttons before the response is examined, even if it is empty
            // or of another type.
            this.dgvReactDeliveryInfoReport.EnableBtn();

            // The as cast gives null for any other object type, which leads to a table with
            // columns but no rows and no totals row.
            ReactDeliveryReportQueryResponseVO resp = o as ReactDeliveryReportQueryResponseVO;
            dataSet = GetQuoteDeliveryReportDataSet(resp);
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dataView = new DataView(dataSet.Tables[0]);
                // The count comes from Result.TotalCount; the private overload below adds the
                // totals row.
                if (dataView != null && dataView.Count > 0 && resp != null)
                {
                    this.dgvReactDeliveryInfoReport.TotalCount = resp.Result.TotalCount;
                    AddTotalRow(dataView, "CommodityID", resp.Result);
                }
                // Binds dataView, which holds the totals row added by AddNew.
                this.dgvReactDeliveryInfoReport.DataSource = dataView;
                // Sizes the label against the grid's ControlHeight once the data is bound.
                SetControlStyle(lbReactDeliveryInfo, dgvReactDeliveryInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 读取XML文件信息列，创建dataTable
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetQuoteDeliveryReportDataSet(ReactDeliveryReportQueryResponseVO resp)
        {

            // Created before the try so that both the normal path and the catch return it, which
            // means this method never returns null.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable tableHaveValue = new DataTable("ReactDelivery");

                // Adds one column per entry in the inherited dicColumnInfo, named by the entry's
                // key and typed by DataGridViewCommon.GetColumnType from its DataType. The
                // Contains checks below then skip any field that has no configured column.
                foreach (KeyValuePair<string, ColItemInfo> item in dicColumnInfo)
                {
                    Type type = DataGridViewCommon.GetColumnType(item.Value.DataType);
                    System.Data.DataColumn dcol = new DataColumn(item.Key, type);
                    tableHaveValue.Columns.Add(dcol);
                }

                dataSet.Tables.Add(tableHaveValue);

                // A null response, a null list or a list with zero items returns a table that has
                // columns but no rows.
                if (resp == null || resp.ResultList == null || resp.ResultList.ReactDeliveryReportQueryList == null || resp.ResultList.ReactDeliveryReportQueryList.Count <= 0)
                {
                    return dataSet;
                }

                List<ReactDeliveryReportQueryResultCollectionVO> list = resp.ResultList.ReactDeliveryReportQueryList;
                // Builds one DataRow per result item, in list order.
                for (int i = 0; i < list.Count; i++)
                {
                    ReactDeliveryReportQueryResultCollectionVO delivery = list[i];
                    DataRow row = tableHaveValue.NewRow();

                    if (tableHaveValue.Columns.Contains("TradeDate"))
                    {
                        row["TradeDate"] = delivery.TradeDate;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementApplicationNumber"))
                    {
                        row["SettlementApplicationNumber"] = delivery.SettlementApplicationNumber;
                    }
                    if (tableHaveValue.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = delivery.CommodityID;
                    }
                    if (tableHaveValue.Columns.Contains("CommodityName"))
                    {
                        row["CommodityName"] = delivery.CommodityName;
                    }
                    // Several columns read a field with a different name: Count takes Quantity,
                    // Contract takes HoldNumber, DeliveryAdvance takes SettlementDeposit and
                    // DeliveryFee takes Fee.
                    if (tableHaveValue.Columns.Contains("Count"))
                    {
                        row["Count"] = delivery.Quantity;
                    }
                    if (tableHaveValue.Columns.Contains("BuySell"))
                    {
                        // BuySell, SettlementType and SettlementState each store the text looked
                        // up in a ResourceFields table by the item's code, not the code itself.
                        row["BuySell"] = ResourceFields.BuySell[delivery.BuySell];
                    }
                    if (tableHaveValue.Columns.Contains("SettlementPrice"))
                    {
                        row["SettlementPrice"] = delivery.SettlementPrice;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementType"))
                    {
                        row["SettlementType"] = ResourceFields.SettlementType[delivery.SettlementType];
                    }
                    if (tableHaveValue.Columns.Contains("Contract"))
                    {
                        row["Contract"] = delivery.HoldNumber;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementPayment"))
                    {
                        row["SettlementPayment"] = delivery.SettlementPayment;
                    }
                    if (tableHaveValue.Columns.Contains("DeliveryAdvance"))
                    {
                        row["DeliveryAdvance"] = delivery.SettlementDeposit;
                    }
                    if (tableHaveValue.Columns.Contains("TaxMoney"))
                    {
                        row["TaxMoney"] = delivery.TaxMoney;
                    }
                    if (tableHaveValue.Columns.Contains("DeliveryFee"))
                    {
                        row["DeliveryFee"] = delivery.Fee;
                    }
                    if (tableHaveValue.Columns.Contains("Dedit"))
                    {
                        row["Dedit"] = delivery.Dedit;
                    }
                    if (tableHaveValue.Columns.Contains("ApplyForTime"))
                    {
                        row["ApplyForTime"] = delivery.ApplyForTime;
                    }
                    if (tableHaveValue.Columns.Contains("SettlementState"))
                    {
                        row["SettlementState"] = ResourceFields.QuoteDeliveryState[delivery.SettlementState];
                    }
                    // The row is added only after all its cells are set, so an item that throws
                    // partway through is never added.
                    tableHaveValue.Rows.Add(row);
                }

                return dataSet;
            }
            catch (Exception)
            {
                // Any exception ends the loop and returns the rows added so far, so the grid shows
                // a partial list.
                return dataSet;
            }

        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, QuotedeliveryReportQueryResultVO result)
        {
            // The base version runs first, and this method then appends one summary row at the end
            // of the view.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                DataRowView newRow = dataView.AddNew();
                // CommodityID holds the total label and CommodityName holds the count text, so a
                // TotalCount of 8 gives "共8条". The date, price, type, state and time cells stay
                // empty in this row.
                newRow["CommodityID"] = ResourceFields.Totalize;
                newRow["CommodityName"] = String.Format("共{0}条", result.TotalCount);
                newRow["Count"] = result.TotalDeliveryQty;
                newRow["SettlementPayment"] = result.TotalDeliveryPayment;
                newRow["DeliveryAdvance"] = result.TotalDeliveryMargin;
                newRow["DeliveryFee"] = result.TotalFee;
                newRow["TaxMoney"] = result.TotalTax;
                newRow["Dedit"] = result.TotalDedit;
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void DataQuerys()
        {
            // Builds the condition from the inherited sortColumnName and defaultSort. FillData is
            // the member here that takes the matching response type.
            reportForm.dataQuery.ReactDeliveryReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private ReactDeliveryConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReactDeliveryConditionVO vo = new ReactDeliveryConditionVO();

            // The dates come from static CommonConditionVO fields shared across reports.
            vo.StartDate = CommonConditionVO.dtpStart;
            vo.EndDate = CommonConditionVO.dtpEnd;

            // PageNum is the page size (10 in the designer), and Curpage is the current page index
            // cast to int.
            vo.PageNum = dgvReactDeliveryInfoReport.NumPerPage;
            vo.Curpage = (int)dgvReactDeliveryInfoReport.PageIndex;

            vo.SortField = sortField;

            // The comparison ignores case, so "DESC" or "desc" gives 1, and any other text gives
            // 0.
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

        #region ---------事 件---------
        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so that a new query does not reuse an earlier page index.
            this.dgvReactDeliveryInfoReport.PageIndex = 1;
            DataQuerys();
        }


        /// <summary>
        /// 显示或隐藏Dgv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbQuoteDeliveryInfo_DoubleClick(object sender, EventArgs e)
        {
            // To collapse, the height is saved before shrinking to the label's height. For
            // example, 453 is saved and the control shrinks to 20.
            if (this.dgvReactDeliveryInfoReport.Visible == true)
            {
                this.tempHeight = this.Height;
                this.dgvReactDeliveryInfoReport.Visible = false;
                this.Height = this.lbReactDeliveryInfo.Height;
            }
            else
            {
                // To expand, the height saved at the last collapse is restored.
                this.dgvReactDeliveryInfoReport.Visible = true;
                this.Height = this.tempHeight;
            }
        }

        #endregion
    }
}
