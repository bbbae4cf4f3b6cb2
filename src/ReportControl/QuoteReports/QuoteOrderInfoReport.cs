/*
 * Shows quote-system orders in a paged grid under a collapsible title label, following the same
 * flow as the delivery report. The constructor picks the column file by the current user's
 * IdentityType: "0" takes QuoteOrderInfoReport.ini and any other value takes
 * QuoteOrderInfoReportMemble.ini, both read under the same section name. DataQuerys sends a
 * condition built from the shared date range, the page settings and the sort state. FillData
 * converts the response into a DataTable, adds a totals row when rows exist and binds the result
 * to the grid. Many coded fields become display text through ResourceFields lookups.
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
using ReportSystem.ReportControl.QuoteReports;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.QuoteReports
{
    /// <summary>
    /// 委托(报价系统)
    /// </summary>
    public class QuoteOrderInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Container that owns the context menu; Dispose releases it together with the control.
        /// </summary>
        private IContainer components;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvQuoteOrderInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsQuoteOrderInfoReport;
        private Label lbQuoteOrderInfo;

        /// <summary>
        /// 委托(报价系统)
        /// </summary>
        public QuoteOrderInfoReport()
        {
            // Must come first, because the following calls use the grid, menu and label it
            // creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvQuoteOrderInfoReport, this);
            
            // Hands the paging grid and its inner dgvDefine grid to the inherited fields that the
            // base-class logic operates on.
            currentDgvPage = dgvQuoteOrderInfoReport;
            currentDgv = dgvQuoteOrderInfoReport.dgvDefine;
            nodeName = "QuoteOrderInfoReport";

            // Only the file name differs between the two branches, so the two kinds of user can be
            // given different column sets under one section.
            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType == "0")
            {
                InitColumnInfo("QuoteOrderInfoReport.ini", "QuoteOrderInfoReport");
            }
            else
            {
                InitColumnInfo("QuoteOrderInfoReportMemble.ini", "QuoteOrderInfoReport");
            }

            InitContextMenuStrip(cmsQuoteOrderInfoReport);
            ColumnTitleClick();
            SetColor();
        }

        private void SetColor()
        {
            this.lbQuoteOrderInfo.BackColor = SysColors.TabHeaderBackColor;
            this.lbQuoteOrderInfo.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        /// 没有数据时，不显示
        /// </summary>
        /// <param name="isShow"></param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbQuoteOrderInfo.Visible = isShow;
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        public override void FillData(object o)
        {
            dgvQuoteOrderInfoReport.EnableBtn();

            // A null or other-typed argument makes resp null. The table then has columns but no
            // rows, the totals are skipped and an empty view is bound.
            QuoteorderReportQueryResponseVO resp = o as QuoteorderReportQueryResponseVO;
            dataSet = GetQuoteOrderReportDataSet(resp);

            if (dataSet != null)
            {
                this.Visible = true;
                DataView dvSource = new DataView(dataSet.Tables[0]);
                // This report takes its count from RecordCount. TotalCount is updated only when
                // rows exist; otherwise it keeps its earlier value.
                if (dvSource != null && dvSource.Count > 0 && resp != null)
                {
                    dgvQuoteOrderInfoReport.TotalCount = resp.Result.RecordCount;
                    AddTotalRow(dvSource, "CommodityID", resp.Result);
                }

                dgvQuoteOrderInfoReport.DataSource = dvSource;
                SetControlStyle(this.lbQuoteOrderInfo, dgvQuoteOrderInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 将委托返回数据对象转换为委托查询DataSet对象
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private DataSet GetQuoteOrderReportDataSet(QuoteorderReportQueryResponseVO resp)
        {
            DataSet ds = new DataSet();
            try
            {
                DataTable dt = new DataTable("QuoteOrder");
                // Columns come from CreateDataTable. Every Contains check below depends on the
                // columns it added, and a field without a column is simply not copied.
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                // An empty or missing list still returns the column-only table, so the grid can
                // show headers.
                if (resp == null || resp.ResultList == null || resp.ResultList.QuoteorderReportQueryList == null ||
                    resp.ResultList.QuoteorderReportQueryList.Count <= 0)
                {
                    return ds;
                }

                List<ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.QuoteorderReportQueryResultCollectionVO> lstQuoteOrderReport = resp.ResultList.QuoteorderReportQueryList;

                for (int i = 0; i < lstQuoteOrderReport.Count; i++)
                {
                    ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.QuoteorderReportQueryResultCollectionVO quoteOrderResp = lstQuoteOrderReport[i];
                    DataRow dr = dt.NewRow();
                    if (dt.Columns.Contains("TradeDate"))
                    {
                        dr["TradeDate"] = quoteOrderResp.TradeDate;
                    }

                    if (dt.Columns.Contains("OrderNO"))
                    {
                        dr["OrderNO"] = quoteOrderResp.OrderNO;
                    }

                    if (dt.Columns.Contains("CommodityID"))
                    {
                        dr["CommodityID"] = quoteOrderResp.CommodityID;
                    }

                    if (dt.Columns.Contains("CommodityName"))
                    {
                        dr["CommodityName"] = quoteOrderResp.CommodityName;
                    }

                    if (dt.Columns.Contains("BuySell"))
                    {
                        // BuySell, OrderType, OrderPriceType and State codes are cast to int and
                        // looked up in their ResourceFields tables to get display text.
                        dr["BuySell"] = ResourceFields.BuySell[(int)quoteOrderResp.BuySell];
                    }

                    if (dt.Columns.Contains("OrderType"))
                    {
                        // The OrderType column is filled from the OpenClose table, and the
                        // OrderPriceType column from the OrderType table. Keep these pairings when
                        // editing.
                        dr["OrderType"] = ResourceFields.OpenClose[(int)quoteOrderResp.OrderType];
                    }

                    if (dt.Columns.Contains("OrderPriceType"))
                    {
                        dr["OrderPriceType"] = ResourceFields.OrderType[(int)quoteOrderResp.OrderPriceType];
                    }
                    if (dt.Columns.Contains("State"))
                    {
                        dr["State"] = ResourceFields.QuoteOrderStatus[(int)quoteOrderResp.State];
                    }

                    if (dt.Columns.Contains("OrderPrice"))
                    {
                        dr["OrderPrice"] = quoteOrderResp.OrderPrice;
                    }

                    if (dt.Columns.Contains("OrderQuantity"))
                    {
                        dr["OrderQuantity"] = quoteOrderResp.OrderQuantity;
                    }

                    if (dt.Columns.Contains("OrderTime"))
                    {
                        dr["OrderTime"] = quoteOrderResp.OrderTime;
                    }
                    if (dt.Columns.Contains("QutoTransactionPrice"))
                    {
                        // The QutoTransactionPrice column is filled from the TransactionPrice
                        // property, so the column name and the property name differ.
                        dr["QutoTransactionPrice"] = quoteOrderResp.TransactionPrice;
                    }

                    if (dt.Columns.Contains("MarketPrice"))
                    {
                        dr["MarketPrice"] = quoteOrderResp.MarketPrice;
                    }

                    if (dt.Columns.Contains("OrderSpread"))
                    {
                        dr["OrderSpread"] = quoteOrderResp.OrderSpread;
                    }

                    if (dt.Columns.Contains("StopLoss"))
                    {
                        dr["StopLoss"] = quoteOrderResp.StopLoss;
                    }

                    if (dt.Columns.Contains("StopProfit"))
                    {
                        dr["StopProfit"] = quoteOrderResp.StopProfit;
                    }
                    if (dt.Columns.Contains("FrozenMargin"))
                    {
                        dr["FrozenMargin"] = quoteOrderResp.FrozenMargin;
                    }

                    if (dt.Columns.Contains("FrozenFee"))
                    {
                        dr["FrozenFee"] = quoteOrderResp.FrozenFee;
                    }

                    if (dt.Columns.Contains("FrozenAddedFee"))
                    {
                        dr["FrozenAddedFee"] = quoteOrderResp.FrozenAddedFee;
                    }

                    if (dt.Columns.Contains("RingOutWay"))
                    {
                        // RingOutWay, and below it StopLossProfitSign and RevokeType, are decoded
                        // the same way through their own ResourceFields tables.
                        dr["RingOutWay"] = ResourceFields.QuoteCloseFlags[(int)quoteOrderResp.RingOutWay];
                    }

                    // A zero AssignPositionNumber is not written, so the cell stays DBNull and
                    // shows blank instead of 0.
                    if (dt.Columns.Contains("AssignPositionNumber") && quoteOrderResp.AssignPositionNumber != 0L)
                    {
                        dr["AssignPositionNumber"] = quoteOrderResp.AssignPositionNumber;
                    }

                    if (dt.Columns.Contains("StopLossProfitSign"))
                    {
                        dr["StopLossProfitSign"] = ResourceFields.QuoteStopLossProfitFlag[(int)quoteOrderResp.StopLossProfitSign];
                    }

                    if (dt.Columns.Contains("RevokeTime"))
                    {
                        dr["RevokeTime"] = quoteOrderResp.RevokeTime;
                    }
                    if (dt.Columns.Contains("RevokeType"))
                    {
                        dr["RevokeType"] = ResourceFields.QuoteRevokeType[(int)quoteOrderResp.RevokeType];
                    }
                    if (dt.Columns.Contains("ValidityOrderDay"))
                    {
                        dr["ValidityOrderDay"] = quoteOrderResp.ValidityOrderDay;
                    }

                    dt.Rows.Add(dr);
                }

                return ds;
            }
            catch (Exception)
            {
                // Any exception during conversion returns what was built so far. Rows added before
                // the failing record stay, and that record and all later ones are dropped.
                return ds;
            }
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="columnName"></param>
        /// <param name="result"></param>
        private void AddTotalRow(DataView dataView, string columnName, ReportProtocol.Zenvovel.VO.ReportResultVO.QuoteorderReportQueryResultVO result)
        {
            // The base totals handling runs first; the row below is added only when the view has
            // rows.
            base.AddTotalRow(dataView, columnName, result); 
            if (dataView.Count > 0)
            {
                // The indexers need the column named by columnName, which is CommodityID when
                // called from FillData. They also need CommodityName, OrderQuantity, FrozenMargin,
                // FrozenFee and FrozenAddedFee; a column missing from the configuration makes
                // these assignments throw.
                DataRowView drvNew = dataView.AddNew();
                drvNew[columnName] = ResourceFields.Totalize;
                // With a RecordCount of 12 this cell reads 共12条.
                drvNew["CommodityName"] = String.Format("共{0}条", result.RecordCount);
                drvNew["OrderQuantity"] = result.OrderAllNumber;
                drvNew["FrozenMargin"] = result.TotalFreezeMargin;
                drvNew["FrozenFee"] = result.TotalFreezePoundage;
                // The FrozenAddedFee total comes from the result's totalChargeFee value.
                drvNew["FrozenAddedFee"] = result.totalChargeFee;
            }
        }

        //查询
        protected override void DataQuerys()
        {
            // Sends the condition built from the inherited sortColumnName and defaultSort plus the
            // grid's current page size and index.
            reportForm.dataQuery.QuoteOrderReportQuery(SetCondition(sortColumnName, defaultSort));
        }

        /// <summary>
        /// 委托（报价系统）查询
        /// </summary>
        /// <returns></returns>
        private QuoteorderReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            QuoteorderReportConditionVO quoteorderVO = new QuoteorderReportConditionVO();
            quoteorderVO.StartDate = CommonConditionVO.dtpStart;
            quoteorderVO.EndDate = CommonConditionVO.dtpEnd;
            quoteorderVO.PageNum = dgvQuoteOrderInfoReport.NumPerPage;
            quoteorderVO.Curpage = (int)dgvQuoteOrderInfoReport.PageIndex;
            quoteorderVO.SortField = sortField;
            // "desc" in any letter case maps to 1, and every other value maps to 0. sortDirect
            // must be non-null, because ToLowerInvariant is called on it.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                quoteorderVO.SortDirect = 1;
            }
            else
            {
                quoteorderVO.SortDirect = 0;
            }
            return quoteorderVO;
        }
   
        //报表查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Starting again from page 1 keeps a fresh query from opening on the page last viewed.
            dgvQuoteOrderInfoReport.PageIndex = 1;
            DataQuerys();
        }

        /// <summary>
        /// Control height remembered when the grid is hidden, and used to restore it.
        /// </summary>
        private int tempHeight=0;
        private void lbQuoteOrderInfo_DoubleClick(object sender, EventArgs e)
        {
            if (dgvQuoteOrderInfoReport.Visible)
            {
                // With the designer sizes, the 527-pixel control collapses to the 28-pixel label
                // and is set back to 527 on the next double-click.
                tempHeight = this.Height;
                dgvQuoteOrderInfoReport.Visible = false;
                this.Height = lbQuoteOrderInfo.Height;
            }
            else
            {

                dgvQuoteOrderInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }

        #region 代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container also disposes the context menu, because the menu was created with
                // it as owner.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, menu and label. The grid fills the area under the top-docked label and
        /// shows the menu on right-click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvQuoteOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsQuoteOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbQuoteOrderInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dgvQuoteOrderInfoReport
            // 
            this.dgvQuoteOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvQuoteOrderInfoReport.ContextMenuStrip = this.cmsQuoteOrderInfoReport;
            this.dgvQuoteOrderInfoReport.DataSource = null;
            this.dgvQuoteOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuoteOrderInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvQuoteOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvQuoteOrderInfoReport.Name = "dgvQuoteOrderInfoReport";
            this.dgvQuoteOrderInfoReport.NumPerPage = 10;
            this.dgvQuoteOrderInfoReport.Size = new System.Drawing.Size(950, 498);
            this.dgvQuoteOrderInfoReport.TabIndex = 1;
            // 
            // cmsQuoteOrderInfoReport
            // 
            this.cmsQuoteOrderInfoReport.Name = "cmsCloseDetail";
            this.cmsQuoteOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbQuoteOrderInfo
            // 
            this.lbQuoteOrderInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteOrderInfo.Location = new System.Drawing.Point(0, 1);
            this.lbQuoteOrderInfo.Name = "lbQuoteOrderInfo";
            this.lbQuoteOrderInfo.Size = new System.Drawing.Size(950, 28);
            this.lbQuoteOrderInfo.TabIndex = 2;
            this.lbQuoteOrderInfo.Text = "委托(报价系统)";
            this.lbQuoteOrderInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuoteOrderInfo.DoubleClick += new System.EventHandler(this.lbQuoteOrderInfo_DoubleClick);
            // 
            // QuoteOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvQuoteOrderInfoReport);
            this.Controls.Add(this.lbQuoteOrderInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "QuoteOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(950, 527);
            this.ResumeLayout(false);

        }

        #endregion

       
        
        
        }
    }
