/*
 * Shows a paged, sortable report grid under a title label, and fills it from a query response.
 * DataQuerys builds a condition from the shared date range in CommonConditionVO, the grid's page
 * size and page index, and the current sort settings, then hands it to reportForm.dataQuery.
 * FillData takes a response object and turns its result list into a one-table DataSet whose
 * columns come from the base class's CreateDataTable. When there are rows, it appends a totals row
 * and sets the pager's total count, then binds the view to the grid. Double-clicking the title
 * label collapses the grid or restores it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportSystem.ReportControl.SaleReports
{
    /// <summary>
    /// 中签记录报表
    /// </summary>
    public class SaleReissueTradeInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paging wrapper whose inner dgvDefine is the real grid; its PageIndex and NumPerPage feed
        /// SetCondition, and FillData writes its TotalCount and DataSource.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleReissueTradeInfoReport;
        private Label lbReissueTrade;
        private ContextMenuStrip cmsSaleReissueTradeInfoReport;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SaleReissueTradeInfoReport()
        {
            // InitializeComponent must run first, because every following line reads a control it
            // creates and those fields are null until then.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvSaleReissueTradeInfoReport, this);

            // Starting sort field that SetCondition sends with defaultSort on each query.
            this.sortColumnName = "TD";
            this.currentDgvPage = this.dgvSaleReissueTradeInfoReport;
            this.currentDgv = dgvSaleReissueTradeInfoReport.dgvDefine; //最中要的DataGridView
            this.nodeName = "SaleReissueTradeInfoReport";
            this.InitColumnInfo("SaleReissueTradeInfoReport.ini", "SaleReissueTradeInfoReport");
            this.InitContextMenuStrip(cmsSaleReissueTradeInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            lbReissueTrade.BackColor = SysColors.TabHeaderBackColor;
            lbReissueTrade.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        ///  标题是否显示
        /// </summary>
        /// <param name="isShow">是否显示</param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbReissueTrade.Visible = isShow;
        }
        #endregion
        #region  绑定数据

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="o">数据对象</param>
        public override void FillData(object o)
        {
            dgvSaleReissueTradeInfoReport.EnableBtn();

            // The `as` cast yields null for any other response type, which leads to an empty table
            // and no totals row instead of an exception.
            SaleReissuetradeReportQueryResponseVO resp = o as SaleReissuetradeReportQueryResponseVO;

            // Once CreateDataTable has run, the returned set holds exactly one table, read below
            // as Tables[0]; for null or empty input that table has no rows.
            this.dataSet = GetIssueReissueTradeInfoDataSet(resp);

            if (null != this.dataSet)
            {
                this.Visible = true;
                DataView dv = new DataView(this.dataSet.Tables[0]);
                // Totals are added only when rows came back; an empty result binds an empty view
                // and leaves TotalCount at its previous value.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    // TotalCount comes from the server's RecordCount, not from dv.Count, which
                    // holds only the rows returned for this page.
                    dgvSaleReissueTradeInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dv, "CommodityID", resp.Result);
                }

                this.dgvSaleReissueTradeInfoReport.DataSource = dv;

                //此处要将标题栏的宽度设成DataGridView的宽度
                this.SetControlStyle(this.lbReissueTrade, this.dgvSaleReissueTradeInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 将Resp里的数据转化成DataSet数据集合
        /// </summary>
        /// <param name="resp">查询返回的对象</param>
        /// <returns>数据集合</returns>
        private DataSet GetIssueReissueTradeInfoDataSet(SaleReissuetradeReportQueryResponseVO resp)
        {
            // The set is created outside the try so the catch can return it; rows added before a
            // failure stay in it, and the row being filled at that moment is dropped.
            DataSet dS = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleReissueTrade");
                this.CreateDataTable(dt);
                dS.Tables.Add(dt);
                //数据为空时返回
                if (null == resp || resp.ResultList == null || resp.ResultList.SaleReissuetradeReportQueryList == null
                    || resp.ResultList.SaleReissuetradeReportQueryList.Count <= 0)
                {
                    // A null response, null list holder, null list or empty list all give a table
                    // with columns but no rows.
                    return dS;
                }
                List<SaleReissuetradeReportQueryResultCollectionVO> list = resp.ResultList.SaleReissuetradeReportQueryList;

                for (int i = 0; i < list.Count; i++)
                {
                    SaleReissuetradeReportQueryResultCollectionVO vo = list[i];
                    DataRow dr = dt.NewRow();
                    // A field is copied only if CreateDataTable made that column, so absent
                    // columns are skipped instead of throwing.
                    if (dt.Columns.Contains("TradeDate")) //交易日期
                    {
                        dr["TradeDate"] = vo.TradeDate;
                    }
                    if (dt.Columns.Contains("TransactionNumber")) //成交编号
                    {
                        dr["TransactionNumber"] = vo.TransactionNumber;
                    }
                    if (dt.Columns.Contains("SalePurchaseID")) //申购编号
                    {
                        // Column and response names differ here and below: SalePurchaseID receives
                        // ApplicationID, and the Checked* columns receive Transaction* values.
                        dr["SalePurchaseID"] = vo.ApplicationID;
                    }
                    if (dt.Columns.Contains("CommodityID")) //商品代码
                    {
                        dr["CommodityID"] = vo.CommodityID;
                    }
                    if (dt.Columns.Contains("SaleSubscribeStartDate")) //申购起始日期
                    {
                        dr["SaleSubscribeStartDate"] = vo.SubscribeStartDate;
                    }
                    if (dt.Columns.Contains("CommodityName")) //商品名称
                    {
                        dr["CommodityName"] = vo.CommodityName;
                    }
                    if (dt.Columns.Contains("SaleSubscribeEndDate")) //申购结束日期
                    {
                        dr["SaleSubscribeEndDate"] = vo.SubscribeEndDate;
                    }
                    if (dt.Columns.Contains("CheckedPrice")) //成交价格
                    {
                        dr["CheckedPrice"] = vo.TransactionPrice;
                    }
                    if (dt.Columns.Contains("CheckedQuantity")) //成交数量
                    {
                        dr["CheckedQuantity"] = vo.TransactionQuantity;
                    }
                    if (dt.Columns.Contains("CheckedTime")) //成交时间
                    {
                        dr["CheckedTime"] = vo.TransactionTime;
                    }
                    if (dt.Columns.Contains("TransactionPayment")) //成交金额
                    {
                        dr["TransactionPayment"] = vo.TransactionPayment;
                    }
                    if (dt.Columns.Contains("Fee")) //费用
                    {
                        dr["Fee"] = vo.Fee;
                    }
                    dt.Rows.Add(dr);
                }
                return dS;

            }
            catch (Exception)
            {
                // The exception is swallowed, and the caller gets the rows added so far with no
                // sign that the result is partial.
                return dS;
            }
        }

        /// <summary>
        /// 添加统计行
        /// </summary>
        /// <param name="dataView">数据集合</param>
        /// <param name="columnName">主要关键字</param>
        /// <param name="result">统计结果</param>
        private void AddTotalRow(DataView dataView, string columnName, SaleReissuetradeReportQueryResultVO result)
        {
            base.AddTotalRow(dataView, columnName, result);

            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                // The key column holds the totals label and the name column the record count; for
                // example, RecordCount 25 gives "共25条". Only quantity, payment and fee take the
                // server's totals, and other columns stay empty.
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["CheckedQuantity"] = result.TransactionTotalQuantity;
                drv["TransactionPayment"] = result.TransactionTotalPayment;
                drv["Fee"] = result.TotalFee;
            }
        }
        #endregion

        #region 调用WebService方法
        /// <summary>
        /// 调用WebService方法
        /// </summary>
        protected override void DataQuerys()
        {
            // sortColumnName and defaultSort are read at call time, so the values they hold then
            // are the ones sent.
            reportForm.dataQuery.SaleReissueTradeReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }
        #endregion

        #region 设置查询条件
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序根据的字段</param>
        /// <param name="sortDirect">排序方式</param>
        /// <returns></returns>
        private SaleReissuetradeReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleReissuetradeReportConditionVO condition = new SaleReissuetradeReportConditionVO();
            // The range comes from the shared static CommonConditionVO, so reports reading it
            // query the same dates.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvSaleReissueTradeInfoReport.NumPerPage;
            condition.Curpage = (int)dgvSaleReissueTradeInfoReport.PageIndex;
            condition.SortField = sortField;
            // sortDirect must not be null, since ToLowerInvariant is called on it; "desc" in any
            // letter case gives 1, and anything else, such as "asc" or "", gives 0.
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
        #endregion

        #region 控件事件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //查询时，自动跳转到第一页
            dgvSaleReissueTradeInfoReport.PageIndex = 1;
            // The page is reset first so a new search does not ask for the page index left from
            // the previous result.
            this.DataQuerys();
        }
        private void lbReissueTrade_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleReissueTradeInfoReport.Visible)
            {
                // The full height is saved before shrinking so the next double-click can restore
                // it; collapsed, the control is only as tall as the label.
                tempHeight = this.Height;
                dgvSaleReissueTradeInfoReport.Visible = false;
                this.Height = lbReissueTrade.Height;
            }
            else
            {
                dgvSaleReissueTradeInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
        #endregion

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Fill-docked grid is added before the Top-docked label, and WinForms docks
        /// later-added controls first, so the label takes the top strip and the grid fills the
        /// rest; swapping the Add calls would let the grid take the whole area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSaleReissueTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleReissueTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbReissueTrade = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvSaleReissueTradeInfoReport
            // 
            this.dgvSaleReissueTradeInfoReport.AutoSize = true;
            this.dgvSaleReissueTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleReissueTradeInfoReport.ContextMenuStrip = this.cmsSaleReissueTradeInfoReport;
            this.dgvSaleReissueTradeInfoReport.DataSource = null;
            this.dgvSaleReissueTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleReissueTradeInfoReport.EnablePerPage = false;
            this.dgvSaleReissueTradeInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleReissueTradeInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleReissueTradeInfoReport.Name = "dgvSaleReissueTradeInfoReport";
            this.dgvSaleReissueTradeInfoReport.NumPerPage = 10;
            this.dgvSaleReissueTradeInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSaleReissueTradeInfoReport.TabIndex = 6;
            // 
            // cmsSaleReissueTradeInfoReport
            // 
            this.cmsSaleReissueTradeInfoReport.Name = "cmsIssueReissueTradeInfoReport";
            this.cmsSaleReissueTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbReissueTrade
            // 
            this.lbReissueTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReissueTrade.Location = new System.Drawing.Point(0, 1);
            this.lbReissueTrade.Name = "lbReissueTrade";
            this.lbReissueTrade.Size = new System.Drawing.Size(854, 28);
            this.lbReissueTrade.TabIndex = 1;
            this.lbReissueTrade.Text = "中签记录(直供系统)";
            this.lbReissueTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReissueTrade.DoubleClick += new System.EventHandler(this.lbReissueTrade_DoubleClick);
            // 
            // SaleReissueTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleReissueTradeInfoReport);
            this.Controls.Add(this.lbReissueTrade);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleReissueTradeInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
