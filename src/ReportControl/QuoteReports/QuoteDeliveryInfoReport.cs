/*
 * Shows quote-system delivery records in a paged grid under a title label. The constructor builds
 * the controls, points the inherited grid fields at this grid and loads the column set from an ini
 * file. That column set must be loaded before FillData, because GetQuoteDeliveryReportDataSet
 * creates one DataTable column per configured entry. DataQuerys sends a condition built from the
 * shared date range, the grid's page settings and the sort state. FillData turns a response into
 * rows, appends a totals row when rows exist and binds the view to the grid; double-clicking the
 * label collapses or restores the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.QuoteReports
{
    /// <summary>
    /// 交收报表(报价系统)
    /// </summary>
    public class QuoteDeliveryInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Container that owns the context menu created in InitializeComponent; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvQuoteDeliveryInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsQuoteDeliveryInfoReport;
        private Label lbQuoteDeliveryInfo;

        /// <summary>
        /// 交收报表(报价系统)
        /// </summary>
        public QuoteDeliveryInfoReport()
        {
            // InitializeComponent must run first, since every following call uses the grid, menu
            // or label it creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvQuoteDeliveryInfoReport, this);
            
            // Points the inherited grid fields at this report's paging grid and its inner
            // dgvDefine grid, so base-class logic works on this control's grid.
            currentDgvPage = dgvQuoteDeliveryInfoReport;
            currentDgv = dgvQuoteDeliveryInfoReport.dgvDefine;
            nodeName = "QuoteDeliveryInfoReport";

            // Loads the configured columns into dicColumnInfo. GetQuoteDeliveryReportDataSet later
            // creates exactly these columns, so a field whose column is absent from the ini is
            // never shown.
            InitColumnInfo("QuoteDeliveryInfoReport.ini", "QuoteDeliveryInfoReport");
            InitContextMenuStrip(cmsQuoteDeliveryInfoReport);
            SetColor();
        }


        private void SetColor()
        {
            this.lbQuoteDeliveryInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbQuoteDeliveryInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 没有数据时，不显示
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbQuoteDeliveryInfo.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        public override void FillData(object o)
        {
            dgvQuoteDeliveryInfoReport.EnableBtn();

            // A null or other-typed argument leaves resp null. The data set then has columns but
            // no rows, the totals step is skipped and the grid is bound to an empty view.
            QuotedeliveryReportQueryResponseVO resp = o as QuotedeliveryReportQueryResponseVO;
            dataSet = GetQuoteDeliveryReportDataSet(resp);
       
            if (dataSet != null)
            {
                this.Visible = true;
                DataView dvSource = new DataView(dataSet.Tables[0]);
                // TotalCount and the totals row are set only when there is at least one row and a
                // response; otherwise TotalCount keeps the value from the previous fill.
                if (dvSource != null && dvSource.Count > 0 && resp != null)
                {
                    dgvQuoteDeliveryInfoReport.TotalCount = resp.Result.TotalCount;
                    AddTotalRow(dvSource, "CommodityID", resp.Result);
                }

                // The grid is bound to dvSource, which holds the totals row added by AddNew.
                dgvQuoteDeliveryInfoReport.DataSource = dvSource;
                SetControlStyle(this.lbQuoteDeliveryInfo, dgvQuoteDeliveryInfoReport.ControlHeight);
            }

        }

        /// <summary>
        /// 将交收返回数据对象转换为交收查询DataSet对象
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetQuoteDeliveryReportDataSet(QuotedeliveryReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("QuoteDelivery");
                // Column order and types come from the configuration, with each entry's DataType
                // string mapped to a .NET type by GetColumnType.
                foreach (KeyValuePair<string, ColItemInfo> kvp in dicColumnInfo)
                {
                    Type colType = DataGridViewCommon.GetColumnType(kvp.Value.DataType);
                    DataColumn dc = new DataColumn(kvp.Key, colType);
                    dt.Columns.Add(dc);
                }

                ds.Tables.Add(dt);

                // Returning the table with columns but no rows still lets the grid show its
                // headers for an empty result.
                if (resp == null || resp.ResultList == null || resp.ResultList.QuotedeliveryReportQueryList == null ||
                    resp.ResultList.QuotedeliveryReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.QuotedeliveryReportQueryResultCollectionVO> lstQuoteDeliveryReport = resp.ResultList.QuotedeliveryReportQueryList;

                // Each record becomes one row. A field is copied only when its column was
                // configured, so a column left out of the ini is skipped rather than raising an
                // error.
                for (int i = 0; i < lstQuoteDeliveryReport.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.QuotedeliveryReportQueryResultCollectionVO quoteDelivery = lstQuoteDeliveryReport[i];

                    DataRow dr = dt.NewRow();
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = quoteDelivery.TradeDate;
                    }

                    if (dt.Columns.Contains("SettlementApplicationNumber"))
                    {
                        dr["SettlementApplicationNumber"] = quoteDelivery.SettlementApplicationNumber;
                    }

                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = quoteDelivery.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = quoteDelivery.CommodityName;
                    }

                    if (dt.Columns.Contains("Quantity"))
                    {
                        dr["Quantity"] = quoteDelivery.Quantity;
                    }

                    if (dt.Columns.Contains("BuySell"))
                    {
                        // The direction code is shown as text by looking up its integer value in
                        // ResourceFields.BuySell.
                        dr["BuySell"] = ResourceFields.BuySell[(int)quoteDelivery.BuySell];
                    }

                    if (dt.Columns.Contains("SettlementPrice"))
                    {
                        dr["SettlementPrice"] = quoteDelivery.SettlementPrice;
                    }

                    if (dt.Columns.Contains("HoldNumber"))
                    {
                        dr["HoldNumber"] = quoteDelivery.HoldNumber;
                    }

                    if (dt.Columns.Contains("SettlementPayment"))
                    {
                        dr["SettlementPayment"] = quoteDelivery.SettlementPayment;
                    }

                    if (dt.Columns.Contains("SettlementDeposit"))
                    {
                        dr["SettlementDeposit"] = quoteDelivery.SettlementDeposit;
                    }

                    if (dt.Columns.Contains("TaxMoney"))
                    {
                        dr["TaxMoney"] = quoteDelivery.TaxMoney;
                    }

                    if (dt.Columns.Contains("DeliveryFee"))
                    {
                        // The DeliveryFee column is filled from the record's Fee property, so the
                        // column name and the property name differ.
                        dr["DeliveryFee"] = quoteDelivery.Fee;
                    }

                    if (dt.Columns.Contains("Dedit"))
                    {
                        dr["Dedit"] = quoteDelivery.Dedit;
                    }
                    
                    if (dt.Columns.Contains("ApplyForTime"))
                    {
                        dr["ApplyForTime"] = quoteDelivery.ApplyForTime;
                    }
                    if (dt.Columns.Contains("SettlementState"))
                    {
                        // The state code becomes display text through
                        // ResourceFields.QuoteDeliveryState.
                        dr["SettlementState"] = ResourceFields.QuoteDeliveryState[quoteDelivery.SettlementState];
                    }

                    dt.Rows.Add(dr);
                }

                return ds;
            }
            catch (Exception)
            {
                // Any exception, such as a failed lookup, returns the set as built so far. If the
                // third record fails, the table keeps the first two rows and drops the rest.
                return ds;
            }
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.QuotedeliveryReportQueryResultVO result)
        {
            // The base totals handling runs before the totals row is appended.
            base.AddTotalRow(dataView, columnName, result);
            if (dataView.Count > 0)
            {
                // AddNew appends a row to the view. The indexers below need every named column to
                // exist, so the ini must configure CommodityID, CommodityName, Quantity,
                // SettlementPayment, SettlementDeposit, DeliveryFee, TaxMoney and Dedit, or these
                // assignments throw.
                DataRowView drvNew = dataView.AddNew();

                drvNew["CommodityID"] = ResourceFields.Totalize;
                // With a TotalCount of 35 this cell reads 共35条.
                drvNew["CommodityName"] = String.Format("共{0}条", result.TotalCount);
                drvNew["Quantity"] = result.TotalDeliveryQty;
                drvNew["SettlementPayment"] = result.TotalDeliveryPayment;
                drvNew["SettlementDeposit"] = result.TotalDeliveryMargin;
                drvNew["DeliveryFee"] = result.TotalFee;
                drvNew["TaxMoney"] = result.TotalTax;
                drvNew["Dedit"] = result.TotalDedit;
            }
        }

        //查询
        protected override void DataQuerys()
        {
            // The request carries the inherited sortColumnName and defaultSort together with the
            // grid's current page settings.
            reportForm.dataQuery.QuoteDeliveryReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 交收（报价系统）查询
        /// </summary>
        /// <returns></returns>
        private QuotedeliveryReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            QuotedeliveryReportConditionVO quotedeliveryVO = new QuotedeliveryReportConditionVO();
            quotedeliveryVO.StartDate = CommonConditionVO.dtpStart;
            quotedeliveryVO.EndDate = CommonConditionVO.dtpEnd;
            quotedeliveryVO.PageNum = dgvQuoteDeliveryInfoReport.NumPerPage;
            // PageIndex is cast to int for the page number, while PageNum carries the page size
            // from NumPerPage, which is 10 as set in InitializeComponent.
            quotedeliveryVO.Curpage = (int)dgvQuoteDeliveryInfoReport.PageIndex;
            quotedeliveryVO.SortField = sortField;
            // The direction is matched case-insensitively, so "DESC" or "desc" gives 1 and any
            // other value gives 0. sortDirect must not be null, because ToLowerInvariant is called
            // on it.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                quotedeliveryVO.SortDirect = 1;
            }
            else
            {
                quotedeliveryVO.SortDirect = 0;
            }
            return quotedeliveryVO;
        }

        //报表查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 makes a new query start from the first page instead of the page
            // last viewed.
            dgvQuoteDeliveryInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// Height of the whole control, saved when the grid is collapsed so a later double-click
        /// can restore it.
        /// </summary>
        private int tempHeight=0;
        private void lbQuoteDeliveryInfo_DoubleClick(object sender, EventArgs e)
        {
            if (dgvQuoteDeliveryInfoReport.Visible)
            {
                // With the designer sizes, a 642-pixel control shrinks to the 28-pixel label
                // height and returns to 642 on the next double-click.
                tempHeight = this.Height;
                dgvQuoteDeliveryInfoReport.Visible = false;
                this.Height = lbQuoteDeliveryInfo.Height;
            }
            else
            {

                dgvQuoteDeliveryInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        #region 代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes the context menu, which was created with
                // the container as its owner.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, menu and label. The grid fills the space under the top-docked label
        /// and uses the menu as its context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsQuoteDeliveryInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvQuoteDeliveryInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbQuoteDeliveryInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsQuoteDeliveryInfoReport
            // 
            this.cmsQuoteDeliveryInfoReport.Name = "cmsFundFlow";
            this.cmsQuoteDeliveryInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvQuoteDeliveryInfoReport
            // 
            this.dgvQuoteDeliveryInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvQuoteDeliveryInfoReport.ContextMenuStrip = this.cmsQuoteDeliveryInfoReport;
            this.dgvQuoteDeliveryInfoReport.DataSource = null;
            this.dgvQuoteDeliveryInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuoteDeliveryInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvQuoteDeliveryInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvQuoteDeliveryInfoReport.Name = "dgvQuoteDeliveryInfoReport";
            this.dgvQuoteDeliveryInfoReport.NumPerPage = 10;
            this.dgvQuoteDeliveryInfoReport.Size = new System.Drawing.Size(833, 613);
            this.dgvQuoteDeliveryInfoReport.TabIndex = 1;
            // 
            // lbQuoteDeliveryInfo
            // 
            this.lbQuoteDeliveryInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteDeliveryInfo.Location = new System.Drawing.Point(0, 1);
            this.lbQuoteDeliveryInfo.Name = "lbQuoteDeliveryInfo";
            this.lbQuoteDeliveryInfo.Size = new System.Drawing.Size(833, 28);
            this.lbQuoteDeliveryInfo.TabIndex = 2;
            this.lbQuoteDeliveryInfo.Text = "交收报表(报价系统)";
            this.lbQuoteDeliveryInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuoteDeliveryInfo.DoubleClick += new System.EventHandler(this.lbQuoteDeliveryInfo_DoubleClick);
            // 
            // QuoteDeliveryInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvQuoteDeliveryInfoReport);
            this.Controls.Add(this.lbQuoteDeliveryInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "QuoteDeliveryInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(833, 642);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
