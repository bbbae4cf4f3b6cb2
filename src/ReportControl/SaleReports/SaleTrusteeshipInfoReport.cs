/*
 * Shows a paged, sortable report grid of application records under a title label, and fills it
 * from a query response. DataQuerys builds a condition from the shared date range in
 * CommonConditionVO, the grid's paging state and the current sort settings, and passes it to
 * reportForm.dataQuery. FillData converts the response's result list into a single-table DataSet
 * whose columns come from the base class's CreateDataTable. Numeric state and payment codes are
 * translated to display text through ResourceFields lookup tables. When rows exist, it appends a
 * totals row built from the response's summary fields and sets the pager's total count, then binds
 * the view to the grid. Double-clicking the title collapses the grid or restores it.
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
    /// 销售托管申请记录报表
    /// </summary>
    public class SaleTrusteeshipInfoReport : SubReportsAbstract
    {
        /// <summary>
        /// Owns the context menu created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Paging wrapper around the real grid (dgvDefine); SetCondition reads its NumPerPage and
        /// PageIndex, and FillData sets its TotalCount and DataSource.
        /// </summary>
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleTrusteeshipInfoReport;
        private ContextMenuStrip cmsSaleTrusteeshipInfoReport;
        /// <summary>
        /// Title strip docked above the grid; double-clicking it toggles the grid, and
        /// SetLabelVisible shows or hides it.
        /// </summary>
        private Label lbTrusteeship;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public SaleTrusteeshipInfoReport()
        {
            // InitializeComponent has to run before anything else here, because the following
            // lines dereference the grid, menu and label it creates.
            InitializeComponent();
            DataGridViewCommon.SetDgvStyle(dgvSaleTrusteeshipInfoReport, this);

            // Starting sort field; SetCondition sends it together with defaultSort.
            this.sortColumnName = "TD";
            this.currentDgvPage = this.dgvSaleTrusteeshipInfoReport;
            this.currentDgv = dgvSaleTrusteeshipInfoReport.dgvDefine; //最中要的DataGridView
            this.nodeName = "SaleTrusteeshipInfoReport";
            this.InitColumnInfo("SaleTrusteeshipInfoReport.ini", "SaleTrusteeshipInfoReport");
            this.InitContextMenuStrip(cmsSaleTrusteeshipInfoReport);
            this.ColumnTitleClick();
            this.SetColor();
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            lbTrusteeship.BackColor = SysColors.TabHeaderBackColor;
            lbTrusteeship.ForeColor = SysColors.TabHeaderForeColor;
        }

        /// <summary>
        ///  标题是否显示
        /// </summary>
        /// <param name="isShow">是否显示</param>
        internal override void SetLabelVisible(bool isShow)
        {
            lbTrusteeship.Visible = isShow;
        }
        #endregion
        #region  绑定数据

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="o">数据对象</param>
        public override void FillData(object o)
        {
            dgvSaleTrusteeshipInfoReport.EnableBtn();

            // A response of any other type casts to null, which yields an empty table, no totals
            // row and an unchanged TotalCount.
            SaleTrusteeshipReportQueryResponseVO resp = o as SaleTrusteeshipReportQueryResponseVO;

            // After CreateDataTable succeeds, the returned set always contains the one table read
            // below as Tables[0], possibly with zero rows.
            this.dataSet = GetIssueTrusteeshipInfoDataSet(resp);

            if (null != this.dataSet)
            {
                this.Visible = true;
                DataView dv = new DataView(this.dataSet.Tables[0]);
                // The totals row and TotalCount are only set when at least one row was converted.
                if (dv != null && dv.Count > 0 && resp != null)
                {
                    // The pager's total is the server's RecordCount, not dv.Count, which holds
                    // only the rows of the current page.
                    dgvSaleTrusteeshipInfoReport.TotalCount = resp.Result.RecordCount;
                    this.AddTotalRow(dv, "CommodityID", resp.Result);
                }

                // The grid is bound after the totals row is appended, so that row appears as its
                // last row.
                this.dgvSaleTrusteeshipInfoReport.DataSource = dv;

                //此处要将标题栏的宽度设成DataGridView的宽度
                this.SetControlStyle(this.lbTrusteeship, this.dgvSaleTrusteeshipInfoReport.ControlHeight);
            }
        }

        /// <summary>
        /// 将Resp里的数据转化成DataSet数据集合
        /// </summary>
        /// <param name="resp">查询返回的对象</param>
        /// <returns>数据集合</returns>
        private DataSet GetIssueTrusteeshipInfoDataSet(SaleTrusteeshipReportQueryResponseVO resp)
        {
            // Creating the set before the try lets the catch hand back rows already added; a row
            // in progress when an exception occurs is never added.
            DataSet dS = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleTrusteeship");
                this.CreateDataTable(dt);
                dS.Tables.Add(dt);

                //数据为空时返回
                if (null == resp || resp.ResultList == null || resp.ResultList.SaleTrusteeshipReportQueryList == null
                    || resp.ResultList.SaleTrusteeshipReportQueryList.Count <= 0)
                {
                    // A null response, null list holder, null list or empty list all give a table
                    // with columns but no rows.
                    return dS;
                }

                List<SaleTrusteeshipReportQueryResultCollectionVO> list = resp.ResultList.SaleTrusteeshipReportQueryList;

                for (int i = 0; i < list.Count; i++)
                {
                    SaleTrusteeshipReportQueryResultCollectionVO vo = list[i];
                    DataRow dr = dt.NewRow();

                    // Each column is written only when the table has it, so columns absent from
                    // the table are skipped without error.
                    if (dt.Columns.Contains("TradeDate")) //交易日期
                    {
                        dr["TradeDate"] = vo.TradeDate;
                    }
                    if (dt.Columns.Contains("CollocationApplicationID")) //配货申请编号
                    {
                        dr["CollocationApplicationID"] = vo.CollocationApplicationID;
                    }
                    if (dt.Columns.Contains("CollocationStartTime")) //配货开始日期
                    {
                        dr["CollocationStartTime"] = vo.CollocationStartTime;
                    }
                    if (dt.Columns.Contains("CollocationEndTime")) //配货结束日期
                    {
                        dr["CollocationEndTime"] = vo.CollocationEndTime;
                    }
                    if (dt.Columns.Contains("CommodityID")) //商品代码
                    {
                        dr["CommodityID"] = vo.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName")) //商品名称
                    {
                        dr["CommodityName"] = vo.CommodityName;
                    }
                    if (dt.Columns.Contains("CollocationPrice")) //配货单价
                    {
                        dr["CollocationPrice"] = vo.CollocationPrice;
                    }
                    if (dt.Columns.Contains("TotalNumber")) //配货数量
                    {
                        dr["TotalNumber"] = vo.TotalNumber;
                    }
                    if (dt.Columns.Contains("WarehousingQuantity")) //入库数量
                    {
                        dr["WarehousingQuantity"] = vo.WarehousingQuantity;
                    }
                    if (dt.Columns.Contains("CartellinoFee")) //挂牌费
                    {
                        dr["CartellinoFee"] = vo.CartellinoFee;
                    }
                    if (dt.Columns.Contains("OverdueFine")) //逾期罚金
                    {
                        dr["OverdueFine"] = vo.OverdueFine;
                    }
                    if (dt.Columns.Contains("SaleProvideSPQuantity")) //供货数量
                    {
                        // Names differ between table and response: the Sale* columns are filled
                        // from ProvideSPQuantity, AlreadyReturnSPP and AlreadyGatherSPF.
                        dr["SaleProvideSPQuantity"] = vo.ProvideSPQuantity;
                    }
                    if (dt.Columns.Contains("SaleAlreadyReturnSPP")) //已返还款金额
                    {
                        dr["SaleAlreadyReturnSPP"] = vo.AlreadyReturnSPP;
                    }
                    if (dt.Columns.Contains("SaleAlreadyGatherSPF")) //已收取佣金金额
                    {
                        dr["SaleAlreadyGatherSPF"] = vo.AlreadyGatherSPF;
                    }
                    if (dt.Columns.Contains("State")) //状态
                    {
                        // The raw state value is used as a key into
                        // ResourceFields.IssueTrustPlanState and the looked-up text is stored; if
                        // the lookup throws for an unknown value, the catch returns only the rows
                        // before this record.
                        dr["State"] = ResourceFields.IssueTrustPlanState[vo.State];
                    }
                    if (dt.Columns.Contains("WarehouseID")) //仓库代码
                    {
                        dr["WarehouseID"] = vo.WarehouseID;
                    }
                    if (dt.Columns.Contains("WareHouseName")) //仓库名称
                    {
                        dr["WareHouseName"] = vo.WareHouseName;
                    }
                    if (dt.Columns.Contains("ModificationTime")) //修改时间
                    {
                        dr["ModificationTime"] = vo.ModificationTime;
                    }
                    if (dt.Columns.Contains("AuditTime")) //审核时间
                    {
                        dr["AuditTime"] = vo.AuditTime;
                    }
                    if (dt.Columns.Contains("ListingFeeLastPTime")) //挂牌费最后支付时间
                    {
                        dr["ListingFeeLastPTime"] = vo.ListingFeeLastPTime;
                    }
                    if (dt.Columns.Contains("ListingFeeLPWDay")) //挂牌费滞纳天数
                    {
                        dr["ListingFeeLPWDay"] = vo.ListingFeeLPWDay;
                    }
                    if (dt.Columns.Contains("ListingFeePaymentDate")) //挂牌费支付时间
                    {
                        dr["ListingFeePaymentDate"] = vo.ListingFeePaymentDate;
                    }
                    if (dt.Columns.Contains("ListingFeePaymenType")) //挂牌费支付类型
                    {
                        // The payment type is stored as display text looked up in
                        // ResourceFields.ListingFeePaymenType, not as its raw value.
                        dr["ListingFeePaymenType"] = ResourceFields.ListingFeePaymenType[vo.ListingFeePaymenType];
                    }
                    if (dt.Columns.Contains("ReturnPaymentStatus")) //返还价款情况
                    {
                        // The return status is translated through
                        // ResourceFields.ReturnPaymentStatus in the same way as State.
                        dr["ReturnPaymentStatus"] = ResourceFields.ReturnPaymentStatus[vo.ReturnPaymentStatus];
                    }
                    if (dt.Columns.Contains("CreationTime")) //创建时间
                    {
                        dr["CreationTime"] = vo.CreationTime;
                    }
                    if (dt.Columns.Contains("ListingFeeLastPTime")) //挂牌费最后支付时间
                    {
                        dr["ListingFeeLastPTime"] = vo.ListingFeeLastPTime;
                    }

                    dt.Rows.Add(dr);
                }

                return dS;
            }
            catch (Exception)
            {
                // Any exception ends the conversion silently, and the caller receives the partial
                // table with no sign that rows are missing.
                return dS;
            }
        }

        /// <summary>
        /// 添加统计行
        /// </summary>
        /// <param name="dataView">数据集合</param>
        /// <param name="columnName">主要关键字</param>
        /// <param name="result">统计结果</param>
        private void AddTotalRow(DataView dataView, string columnName, SaleTrusteeshipReportQueryResultVO result)
        {
            // The base implementation runs before this report's own totals row is appended.
            base.AddTotalRow(dataView, columnName, result);

            // No totals row is added to an empty view.
            if (dataView.Count > 0)
            {
                DataRowView drv = dataView.AddNew();
                // The key column carries the totals label and the name column the record count;
                // for example, RecordCount 12 gives "共12条". The remaining cells take the server's
                // totals, not sums of the rows shown.
                drv["CommodityID"] = ResourceFields.Totalize;
                drv["CommodityName"] = string.Format("共{0}条", result.RecordCount);
                drv["WarehousingQuantity"] = result.StorageTotalQuantity;
                // Totals map to differently named response fields: TotalNumber takes
                // TotalNumberApplications, CartellinoFee takes TotalListingFee, and the Sale*
                // columns take the SPT totals.
                drv["TotalNumber"] = result.TotalNumberApplications;
                drv["CartellinoFee"] = result.TotalListingFee;
                drv["OverdueFine"] = result.TotalOverdueFine;
                drv["SaleProvideSPQuantity"] = result.SubscribePublishTotalQuantity;
                drv["SaleAlreadyReturnSPP"] = result.AlreadyReturnSPTPayment;
                drv["SaleAlreadyGatherSPF"] = result.AlreadyGatherSPTFee;
            }
        }
        #endregion

        #region 调用WebService方法
        /// <summary>
        /// 调用WebService方法
        /// </summary>
        protected override void DataQuerys()
        {
            // sortColumnName and defaultSort are read when the query is issued, so their values at
            // that moment decide the order.
            reportForm.dataQuery.SaleTrusteeShipReportQuery(SetCondition(this.sortColumnName, this.defaultSort));
        }
        #endregion

        #region 设置查询条件
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sortField">排序根据的字段</param>
        /// <param name="sortDirect">排序方式</param>
        /// <returns></returns>
        private SaleTrusteeshipReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            SaleTrusteeshipReportConditionVO condition = new SaleTrusteeshipReportConditionVO();
            // Start and end dates come from the static CommonConditionVO shared across reports.
            condition.StartDate = CommonConditionVO.dtpStart;
            condition.EndDate = CommonConditionVO.dtpEnd;
            condition.PageNum = dgvSaleTrusteeshipInfoReport.NumPerPage;
            // PageIndex is cast to int for the condition; a new query from btnQuery_Click has set
            // it to 1.
            condition.Curpage = (int)dgvSaleTrusteeshipInfoReport.PageIndex;
            condition.SortField = sortField;
            // sortDirect must be non-null because ToLowerInvariant is called on it; "DESC" or
            // "desc" gives 1, and any other value, including "", gives 0.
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
            dgvSaleTrusteeshipInfoReport.PageIndex = 1;
            // The page was reset to 1 beforehand so a fresh search does not request a page left
            // over from the previous result.
            this.DataQuerys();
        }
        private void lbTrusteeship_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSaleTrusteeshipInfoReport.Visible)
            {
                // The current height is saved before collapsing so the next double-click can
                // restore it; collapsed, the control is only as tall as the label.
                tempHeight = this.Height;
                dgvSaleTrusteeshipInfoReport.Visible = false;
                this.Height = lbTrusteeship.Height;
            }
            else
            {
                dgvSaleTrusteeshipInfoReport.Visible = true;
                this.Height = tempHeight;
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// Disposes the components container, which owns the context menu, before the base class
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is created first here, but the Add order still decides layout: the Fill-docked
        /// grid is added before the Top-docked label, and WinForms docks later-added controls
        /// first, so the label takes the top strip and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTrusteeship = new System.Windows.Forms.Label();
            this.dgvSaleTrusteeshipInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleTrusteeshipInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbTrusteeship
            // 
            this.lbTrusteeship.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTrusteeship.Location = new System.Drawing.Point(0, 1);
            this.lbTrusteeship.Name = "lbTrusteeship";
            this.lbTrusteeship.Size = new System.Drawing.Size(854, 28);
            this.lbTrusteeship.TabIndex = 1;
            this.lbTrusteeship.Text = "托管申请记录(直供系统)";
            this.lbTrusteeship.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTrusteeship.DoubleClick += new System.EventHandler(this.lbTrusteeship_DoubleClick);
            // 
            // dgvSaleTrusteeshipInfoReport
            // 
            this.dgvSaleTrusteeshipInfoReport.AutoSize = true;
            this.dgvSaleTrusteeshipInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleTrusteeshipInfoReport.ContextMenuStrip = this.cmsSaleTrusteeshipInfoReport;
            this.dgvSaleTrusteeshipInfoReport.DataSource = null;
            this.dgvSaleTrusteeshipInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleTrusteeshipInfoReport.EnablePerPage = false;
            this.dgvSaleTrusteeshipInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvSaleTrusteeshipInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvSaleTrusteeshipInfoReport.Name = "dgvSaleTrusteeshipInfoReport";
            this.dgvSaleTrusteeshipInfoReport.NumPerPage = 10;
            this.dgvSaleTrusteeshipInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvSaleTrusteeshipInfoReport.TabIndex = 4;
            // 
            // cmsSaleTrusteeshipInfoReport
            // 
            this.cmsSaleTrusteeshipInfoReport.Name = "cmsIssueTrusteeshipInfoReport";
            this.cmsSaleTrusteeshipInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // SaleTrusteeshipInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleTrusteeshipInfoReport);
            this.Controls.Add(this.lbTrusteeship);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "SaleTrusteeshipInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
