using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyGroupBox;
using OwnDrawControl;

namespace ReportSystem.ReportControl
{
    public partial class CombinReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyPanel pnlData;
        private MyPanel PnlSale;
        private MyCheckBox chbSaleOrderInfoReport;
        private MyCheckBox chbSaleTradeDetailInfoReport;
        private MyCheckBox chbSaleHoldSumInfoReport;
        private MyCheckBox chbSaleHoldDetailInfoReport;
        private MyCheckBox chbSaleTrusteeshipInfoReport;
        private MyCheckBox chbSalePurchaseOrderInfoReport;
        private MyCheckBox chbSalePurchaseTradeInfoReport;
        private MyCheckBox chbSaleSpecAssignOrderInfoReport;
        private MyCheckBox chbSaleSpecAssignTradeInfoReport;
        private MyCheckBox chbSaleRatioAssignOrderInfoReport;
        private MyCheckBox chbSaleRatioAssignTradeInfoReport;
        private MyCheckBox chbSaleReissueOrderInfoReport;
        private MyCheckBox chbSaleReissueTradeInfoReport;
        private MyCheckBox chbSaleCommodityDeliveryInfoReport;
        private MyCheckBox chbSaleCommodityTransferInfoReport;
        private MyCheckBox chbSaleFundsInfoReport;
        private Label lbSale;
        private MyPanel pnlFinance;
        private MyCheckBox chbFinanceFundsDetailReport;
        private Label lbFinance;
        private MyPanel pnlQuote;
        private MyCheckBox chbQuoteOrderInfoReport;
        private MyCheckBox chbQuoteTradeDetailInfoReport;
        private MyCheckBox chbQuoteDeliveryInfoReport;
        private MyCheckBox chbQuoteFundsInfoReport;
        private MyCheckBox chbQuoteHoldDetailInfoReport;
        private Label lbQuote;
        private Label lbIssue;
        private MyPanel pnlIssue;
        private MyCheckBox chbIssueOrderInfoReport;
        private MyCheckBox chbIssueTradeDetailInfoReport;
        private MyCheckBox chbIssueHoldSumInfoReport;
        private MyCheckBox chbIssueReissueOrderInfoReport;
        private MyCheckBox chbIssueRatioAssignOrderInfoReport;
        private MyCheckBox chbIssuePurchaseOrderInfoReport;
        private MyCheckBox chbIssuePurchaseTradeInfoReport;
        private MyCheckBox chbIssueTrusteeshipInfoReport;
        private MyCheckBox chbIssueReissueTradeInfoReport;
        private MyCheckBox chbIssueRatioAssignTradeInfoReport;
        private MyCheckBox chbIssueCommodityDeliveryInfoReport;
        private MyCheckBox chbIssueFundsInfoReport;
        private MyCheckBox chbIssueHoldDetailInfoReport;
        private MyCheckBox chbIssueSpecAssignOrderInfoReport;
        private MyCheckBox chbIssueSpecAssignTradeInfoReport;
        private MyCheckBox chbIssueCommodityTransferInfoReport;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Label lbStartTime;
        private Label lbEndTime;
        private MyGroupBox gbTimeFilter;
        private RadioButton rabThreeMonth;
        private RadioButton rabMonth;
        private RadioButton rabLastMonth;
        private RadioButton rabWeek;
        private RadioButton rabLastWeek;
        private RadioButton rabLastDay;
        private Panel pnlFilter;
        private Label lbFinanceSpace;
        private Label lbQuoteSpace;
        private Label lbIssueSpace;
        private Label lbSaleSpace;
        private ZenvovelButton btnSelectNone;
        private ZenvovelButton btnSelectAll;
        private ZenvovelButton btnExport;
        private ZenvovelButton btnQuery;
        private MyPanel pnlMebs;
        private MyCheckBox chbMebsOrderInfoReport;
        private MyCheckBox chbMebsTradeDetailInfoReport;
        private MyCheckBox chbMebsDelaydlvrOrderInfoReport;
        private MyCheckBox chbMebsHoldSumInfoReport;
        private MyCheckBox chbMebsHoldDetailInfoReport;
        private Label lbMebs;
        private Label lbMebsSpace;
        private MyCheckBox chbMebsFundsInfoReport;
        private MyCheckBox chbMebsDlvrholddetailInfoReport;
        private MyPanel PnlReact;
        private MyCheckBox chbReactOrderInfoReport;
        private MyCheckBox chbReactTradeDetailInfoReport;
        private MyCheckBox chbReactDeliveryInfoReport;
        private MyCheckBox chbReactFundsInfoReport;
        private MyCheckBox chbReactHoldDetailInfoReport;
        private Label lbReact;
        private Label lbReactSpace;
        private MyPanel AllPanel;
        private Label lbDirectsellSpace;
        private MyPanel PnlDirectsell;
        private MyCheckBox chbDirectsellFundsInfoReport;
        private MyCheckBox chbDirectsellDlvrholddetailInfoReport;
        private MyCheckBox chbDirectsellOrderInfoReport;
        private MyCheckBox chbDirectsellTradeDetailInfoReport;
        private MyCheckBox chbDirectsellDelaydlvrOrderInfoReport;
        private MyCheckBox chbDirectsellHoldSumInfoReport;
        private MyCheckBox chbDirectsellHoldDetailInfoReport;
        private Label lbDirectsell;
        internal List<SubReportsAbstract> pnlDataList = new List<SubReportsAbstract>();

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlData = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.PnlSale = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbSaleOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleHoldSumInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleTrusteeshipInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSalePurchaseOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSalePurchaseTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleSpecAssignOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleSpecAssignTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleRatioAssignOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleRatioAssignTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleReissueOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleReissueTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleCommodityDeliveryInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleCommodityTransferInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbSaleFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.lbSale = new System.Windows.Forms.Label();
            this.pnlFinance = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbFinanceFundsDetailReport = new OwnDrawControl.MyCheckBox();
            this.lbFinance = new System.Windows.Forms.Label();
            this.pnlQuote = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbQuoteOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbQuoteTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbQuoteDeliveryInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbQuoteFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbQuoteHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.lbQuote = new System.Windows.Forms.Label();
            this.lbIssue = new System.Windows.Forms.Label();
            this.pnlIssue = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbIssueOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueHoldSumInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueTrusteeshipInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssuePurchaseOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssuePurchaseTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueSpecAssignOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueSpecAssignTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueRatioAssignOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueRatioAssignTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueReissueOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueReissueTradeInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueCommodityDeliveryInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueCommodityTransferInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbIssueFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.btnSelectNone = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSelectAll = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnExport = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.gbTimeFilter = new OwnDrawControl.Zenvovel.Control.MyGroupBox.MyGroupBox();
            this.rabThreeMonth = new System.Windows.Forms.RadioButton();
            this.rabMonth = new System.Windows.Forms.RadioButton();
            this.rabLastMonth = new System.Windows.Forms.RadioButton();
            this.rabWeek = new System.Windows.Forms.RadioButton();
            this.rabLastWeek = new System.Windows.Forms.RadioButton();
            this.rabLastDay = new System.Windows.Forms.RadioButton();
            this.lbEndTime = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.lbIssueSpace = new System.Windows.Forms.Label();
            this.lbQuoteSpace = new System.Windows.Forms.Label();
            this.lbFinanceSpace = new System.Windows.Forms.Label();
            this.lbSaleSpace = new System.Windows.Forms.Label();
            this.pnlMebs = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbMebsFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsDlvrholddetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsDelaydlvrOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsHoldSumInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbMebsHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.lbMebs = new System.Windows.Forms.Label();
            this.lbMebsSpace = new System.Windows.Forms.Label();
            this.PnlReact = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbReactOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbReactTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbReactDeliveryInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbReactFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbReactHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.lbReact = new System.Windows.Forms.Label();
            this.lbReactSpace = new System.Windows.Forms.Label();
            this.AllPanel = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lbDirectsellSpace = new System.Windows.Forms.Label();
            this.PnlDirectsell = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.chbDirectsellFundsInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellDlvrholddetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellTradeDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellDelaydlvrOrderInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellHoldSumInfoReport = new OwnDrawControl.MyCheckBox();
            this.chbDirectsellHoldDetailInfoReport = new OwnDrawControl.MyCheckBox();
            this.lbDirectsell = new System.Windows.Forms.Label();
            this.PnlSale.SuspendLayout();
            this.pnlFinance.SuspendLayout();
            this.pnlQuote.SuspendLayout();
            this.pnlIssue.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.gbTimeFilter.SuspendLayout();
            this.pnlMebs.SuspendLayout();
            this.PnlReact.SuspendLayout();
            this.AllPanel.SuspendLayout();
            this.PnlDirectsell.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            this.pnlData.Alpha = 255;
            this.pnlData.AutoScroll = true;
            this.pnlData.BorderColor = System.Drawing.Color.Empty;
            this.pnlData.BorderWidth = 2;
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlData.Location = new System.Drawing.Point(0, 806);
            this.pnlData.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(1114, 10);
            this.pnlData.TabIndex = 7;
            // 
            // PnlSale
            // 
            this.PnlSale.Alpha = 255;
            this.PnlSale.BorderColor = System.Drawing.Color.Empty;
            this.PnlSale.BorderWidth = 2;
            this.PnlSale.Controls.Add(this.chbSaleOrderInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleTradeDetailInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleHoldSumInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleHoldDetailInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleTrusteeshipInfoReport);
            this.PnlSale.Controls.Add(this.chbSalePurchaseOrderInfoReport);
            this.PnlSale.Controls.Add(this.chbSalePurchaseTradeInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleSpecAssignOrderInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleSpecAssignTradeInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleRatioAssignOrderInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleRatioAssignTradeInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleReissueOrderInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleReissueTradeInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleCommodityDeliveryInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleCommodityTransferInfoReport);
            this.PnlSale.Controls.Add(this.chbSaleFundsInfoReport);
            this.PnlSale.Controls.Add(this.lbSale);
            this.PnlSale.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSale.Location = new System.Drawing.Point(0, 370);
            this.PnlSale.MouseMoveColor = System.Drawing.Color.Empty;
            this.PnlSale.Name = "PnlSale";
            this.PnlSale.Size = new System.Drawing.Size(1114, 100);
            this.PnlSale.TabIndex = 3;
      
            // 
            // chbSaleOrderInfoReport
            // 
            this.chbSaleOrderInfoReport.AutoSize = true;
            this.chbSaleOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleOrderInfoReport.Location = new System.Drawing.Point(151, 23);
            this.chbSaleOrderInfoReport.Name = "chbSaleOrderInfoReport";
            this.chbSaleOrderInfoReport.Size = new System.Drawing.Size(48, 16);
            this.chbSaleOrderInfoReport.TabIndex = 16;
            this.chbSaleOrderInfoReport.Text = "挂单";
            this.chbSaleOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleTradeDetailInfoReport
            // 
            this.chbSaleTradeDetailInfoReport.AutoSize = true;
            this.chbSaleTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleTradeDetailInfoReport.Location = new System.Drawing.Point(266, 23);
            this.chbSaleTradeDetailInfoReport.Name = "chbSaleTradeDetailInfoReport";
            this.chbSaleTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleTradeDetailInfoReport.TabIndex = 17;
            this.chbSaleTradeDetailInfoReport.Text = "成交明细";
            this.chbSaleTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleHoldSumInfoReport
            // 
            this.chbSaleHoldSumInfoReport.AutoSize = true;
            this.chbSaleHoldSumInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleHoldSumInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleHoldSumInfoReport.Location = new System.Drawing.Point(375, 23);
            this.chbSaleHoldSumInfoReport.Name = "chbSaleHoldSumInfoReport";
            this.chbSaleHoldSumInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleHoldSumInfoReport.TabIndex = 18;
            this.chbSaleHoldSumInfoReport.Text = "存货汇总";
            this.chbSaleHoldSumInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleHoldDetailInfoReport
            // 
            this.chbSaleHoldDetailInfoReport.AutoSize = true;
            this.chbSaleHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleHoldDetailInfoReport.Location = new System.Drawing.Point(456, 24);
            this.chbSaleHoldDetailInfoReport.Name = "chbSaleHoldDetailInfoReport";
            this.chbSaleHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleHoldDetailInfoReport.TabIndex = 28;
            this.chbSaleHoldDetailInfoReport.Text = "存货明细";
            this.chbSaleHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleTrusteeshipInfoReport
            // 
            this.chbSaleTrusteeshipInfoReport.AutoSize = true;
            this.chbSaleTrusteeshipInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleTrusteeshipInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleTrusteeshipInfoReport.Location = new System.Drawing.Point(546, 24);
            this.chbSaleTrusteeshipInfoReport.Name = "chbSaleTrusteeshipInfoReport";
            this.chbSaleTrusteeshipInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSaleTrusteeshipInfoReport.TabIndex = 19;
            this.chbSaleTrusteeshipInfoReport.Text = "托管申请记录";
            this.chbSaleTrusteeshipInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSalePurchaseOrderInfoReport
            // 
            this.chbSalePurchaseOrderInfoReport.AutoSize = true;
            this.chbSalePurchaseOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSalePurchaseOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSalePurchaseOrderInfoReport.Location = new System.Drawing.Point(666, 23);
            this.chbSalePurchaseOrderInfoReport.Name = "chbSalePurchaseOrderInfoReport";
            this.chbSalePurchaseOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSalePurchaseOrderInfoReport.TabIndex = 20;
            this.chbSalePurchaseOrderInfoReport.Text = "托管订购记录";
            this.chbSalePurchaseOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSalePurchaseTradeInfoReport
            // 
            this.chbSalePurchaseTradeInfoReport.AutoSize = true;
            this.chbSalePurchaseTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSalePurchaseTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSalePurchaseTradeInfoReport.Location = new System.Drawing.Point(781, 24);
            this.chbSalePurchaseTradeInfoReport.Name = "chbSalePurchaseTradeInfoReport";
            this.chbSalePurchaseTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSalePurchaseTradeInfoReport.TabIndex = 21;
            this.chbSalePurchaseTradeInfoReport.Text = "托管中签记录";
            this.chbSalePurchaseTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleSpecAssignOrderInfoReport
            // 
            this.chbSaleSpecAssignOrderInfoReport.AutoSize = true;
            this.chbSaleSpecAssignOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleSpecAssignOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleSpecAssignOrderInfoReport.Location = new System.Drawing.Point(886, 23);
            this.chbSaleSpecAssignOrderInfoReport.Name = "chbSaleSpecAssignOrderInfoReport";
            this.chbSaleSpecAssignOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSaleSpecAssignOrderInfoReport.TabIndex = 22;
            this.chbSaleSpecAssignOrderInfoReport.Text = "定向配货记录";
            this.chbSaleSpecAssignOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleSpecAssignTradeInfoReport
            // 
            this.chbSaleSpecAssignTradeInfoReport.AutoSize = true;
            this.chbSaleSpecAssignTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleSpecAssignTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleSpecAssignTradeInfoReport.Location = new System.Drawing.Point(989, 23);
            this.chbSaleSpecAssignTradeInfoReport.Name = "chbSaleSpecAssignTradeInfoReport";
            this.chbSaleSpecAssignTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSaleSpecAssignTradeInfoReport.TabIndex = 23;
            this.chbSaleSpecAssignTradeInfoReport.Text = "定向配货成交";
            this.chbSaleSpecAssignTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleRatioAssignOrderInfoReport
            // 
            this.chbSaleRatioAssignOrderInfoReport.AutoSize = true;
            this.chbSaleRatioAssignOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleRatioAssignOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleRatioAssignOrderInfoReport.Location = new System.Drawing.Point(151, 50);
            this.chbSaleRatioAssignOrderInfoReport.Name = "chbSaleRatioAssignOrderInfoReport";
            this.chbSaleRatioAssignOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSaleRatioAssignOrderInfoReport.TabIndex = 24;
            this.chbSaleRatioAssignOrderInfoReport.Text = "比例配货记录";
            this.chbSaleRatioAssignOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleRatioAssignTradeInfoReport
            // 
            this.chbSaleRatioAssignTradeInfoReport.AutoSize = true;
            this.chbSaleRatioAssignTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleRatioAssignTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleRatioAssignTradeInfoReport.Location = new System.Drawing.Point(266, 50);
            this.chbSaleRatioAssignTradeInfoReport.Name = "chbSaleRatioAssignTradeInfoReport";
            this.chbSaleRatioAssignTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbSaleRatioAssignTradeInfoReport.TabIndex = 25;
            this.chbSaleRatioAssignTradeInfoReport.Text = "比例配货成交";
            this.chbSaleRatioAssignTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleReissueOrderInfoReport
            // 
            this.chbSaleReissueOrderInfoReport.AutoSize = true;
            this.chbSaleReissueOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleReissueOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleReissueOrderInfoReport.Location = new System.Drawing.Point(375, 50);
            this.chbSaleReissueOrderInfoReport.Name = "chbSaleReissueOrderInfoReport";
            this.chbSaleReissueOrderInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleReissueOrderInfoReport.TabIndex = 26;
            this.chbSaleReissueOrderInfoReport.Text = "订购记录";
            this.chbSaleReissueOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleReissueTradeInfoReport
            // 
            this.chbSaleReissueTradeInfoReport.AutoSize = true;
            this.chbSaleReissueTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleReissueTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleReissueTradeInfoReport.Location = new System.Drawing.Point(456, 51);
            this.chbSaleReissueTradeInfoReport.Name = "chbSaleReissueTradeInfoReport";
            this.chbSaleReissueTradeInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleReissueTradeInfoReport.TabIndex = 27;
            this.chbSaleReissueTradeInfoReport.Text = "中签记录";
            this.chbSaleReissueTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleCommodityDeliveryInfoReport
            // 
            this.chbSaleCommodityDeliveryInfoReport.AutoSize = true;
            this.chbSaleCommodityDeliveryInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleCommodityDeliveryInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleCommodityDeliveryInfoReport.Location = new System.Drawing.Point(546, 50);
            this.chbSaleCommodityDeliveryInfoReport.Name = "chbSaleCommodityDeliveryInfoReport";
            this.chbSaleCommodityDeliveryInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleCommodityDeliveryInfoReport.TabIndex = 28;
            this.chbSaleCommodityDeliveryInfoReport.Text = "商品交收";
            this.chbSaleCommodityDeliveryInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleCommodityTransferInfoReport
            // 
            this.chbSaleCommodityTransferInfoReport.AutoSize = true;
            this.chbSaleCommodityTransferInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleCommodityTransferInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleCommodityTransferInfoReport.Location = new System.Drawing.Point(666, 51);
            this.chbSaleCommodityTransferInfoReport.Name = "chbSaleCommodityTransferInfoReport";
            this.chbSaleCommodityTransferInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleCommodityTransferInfoReport.TabIndex = 29;
            this.chbSaleCommodityTransferInfoReport.Text = "商品过户";
            this.chbSaleCommodityTransferInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbSaleFundsInfoReport
            // 
            this.chbSaleFundsInfoReport.AutoSize = true;
            this.chbSaleFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbSaleFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbSaleFundsInfoReport.Location = new System.Drawing.Point(781, 50);
            this.chbSaleFundsInfoReport.Name = "chbSaleFundsInfoReport";
            this.chbSaleFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbSaleFundsInfoReport.TabIndex = 30;
            this.chbSaleFundsInfoReport.Text = "资金状况";
            this.chbSaleFundsInfoReport.UseVisualStyleBackColor = false;
            // 
            // lbSale
            // 
            this.lbSale.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbSale.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbSale.Location = new System.Drawing.Point(0, 0);
            this.lbSale.Name = "lbSale";
            this.lbSale.Size = new System.Drawing.Size(85, 100);
            this.lbSale.TabIndex = 1;
            this.lbSale.Text = "批零贸易系统可查询选项";
            this.lbSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFinance
            // 
            this.pnlFinance.Alpha = 255;
            this.pnlFinance.BorderColor = System.Drawing.Color.Empty;
            this.pnlFinance.BorderWidth = 2;
            this.pnlFinance.Controls.Add(this.chbFinanceFundsDetailReport);
            this.pnlFinance.Controls.Add(this.lbFinance);
            this.pnlFinance.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFinance.Location = new System.Drawing.Point(0, 588);
            this.pnlFinance.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlFinance.Name = "pnlFinance";
            this.pnlFinance.Size = new System.Drawing.Size(1114, 100);
            this.pnlFinance.TabIndex = 4;
            // 
            // chbFinanceFundsDetailReport
            // 
            this.chbFinanceFundsDetailReport.AutoSize = true;
            this.chbFinanceFundsDetailReport.BackColor = System.Drawing.Color.Transparent;
            this.chbFinanceFundsDetailReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbFinanceFundsDetailReport.Location = new System.Drawing.Point(151, 25);
            this.chbFinanceFundsDetailReport.Name = "chbFinanceFundsDetailReport";
            this.chbFinanceFundsDetailReport.Size = new System.Drawing.Size(72, 16);
            this.chbFinanceFundsDetailReport.TabIndex = 14;
            this.chbFinanceFundsDetailReport.Text = "总账明细";
            this.chbFinanceFundsDetailReport.UseVisualStyleBackColor = false;
            // 
            // lbFinance
            // 
            this.lbFinance.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbFinance.Location = new System.Drawing.Point(0, 0);
            this.lbFinance.Name = "lbFinance";
            this.lbFinance.Size = new System.Drawing.Size(85, 100);
            this.lbFinance.TabIndex = 2;
            this.lbFinance.Text = "资金系统\r\n可查询选项";
            this.lbFinance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlQuote
            // 
            this.pnlQuote.Alpha = 255;
            this.pnlQuote.BorderColor = System.Drawing.Color.Empty;
            this.pnlQuote.BorderWidth = 2;
            this.pnlQuote.Controls.Add(this.chbQuoteOrderInfoReport);
            this.pnlQuote.Controls.Add(this.chbQuoteTradeDetailInfoReport);
            this.pnlQuote.Controls.Add(this.chbQuoteDeliveryInfoReport);
            this.pnlQuote.Controls.Add(this.chbQuoteFundsInfoReport);
            this.pnlQuote.Controls.Add(this.chbQuoteHoldDetailInfoReport);
            this.pnlQuote.Controls.Add(this.lbQuote);
            this.pnlQuote.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuote.Location = new System.Drawing.Point(0, 152);
            this.pnlQuote.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlQuote.Name = "pnlQuote";
            this.pnlQuote.Size = new System.Drawing.Size(1114, 100);
            this.pnlQuote.TabIndex = 4;
            // 
            // chbQuoteOrderInfoReport
            // 
            this.chbQuoteOrderInfoReport.AutoSize = true;
            this.chbQuoteOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbQuoteOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbQuoteOrderInfoReport.Location = new System.Drawing.Point(151, 20);
            this.chbQuoteOrderInfoReport.Name = "chbQuoteOrderInfoReport";
            this.chbQuoteOrderInfoReport.Size = new System.Drawing.Size(48, 16);
            this.chbQuoteOrderInfoReport.TabIndex = 16;
            this.chbQuoteOrderInfoReport.Text = "委托";
            this.chbQuoteOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbQuoteTradeDetailInfoReport
            // 
            this.chbQuoteTradeDetailInfoReport.AutoSize = true;
            this.chbQuoteTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbQuoteTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbQuoteTradeDetailInfoReport.Location = new System.Drawing.Point(239, 20);
            this.chbQuoteTradeDetailInfoReport.Name = "chbQuoteTradeDetailInfoReport";
            this.chbQuoteTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbQuoteTradeDetailInfoReport.TabIndex = 17;
            this.chbQuoteTradeDetailInfoReport.Text = "成交明细";
            this.chbQuoteTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbQuoteDeliveryInfoReport
            // 
            this.chbQuoteDeliveryInfoReport.AutoSize = true;
            this.chbQuoteDeliveryInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbQuoteDeliveryInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbQuoteDeliveryInfoReport.Location = new System.Drawing.Point(482, 20);
            this.chbQuoteDeliveryInfoReport.Name = "chbQuoteDeliveryInfoReport";
            this.chbQuoteDeliveryInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbQuoteDeliveryInfoReport.TabIndex = 20;
            this.chbQuoteDeliveryInfoReport.Text = "交收报表";
            this.chbQuoteDeliveryInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbQuoteFundsInfoReport
            // 
            this.chbQuoteFundsInfoReport.AutoSize = true;
            this.chbQuoteFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbQuoteFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbQuoteFundsInfoReport.Location = new System.Drawing.Point(320, 20);
            this.chbQuoteFundsInfoReport.Name = "chbQuoteFundsInfoReport";
            this.chbQuoteFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbQuoteFundsInfoReport.TabIndex = 18;
            this.chbQuoteFundsInfoReport.Text = "资金状况";
            this.chbQuoteFundsInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbQuoteHoldDetailInfoReport
            // 
            this.chbQuoteHoldDetailInfoReport.AutoSize = true;
            this.chbQuoteHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbQuoteHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbQuoteHoldDetailInfoReport.Location = new System.Drawing.Point(401, 20);
            this.chbQuoteHoldDetailInfoReport.Name = "chbQuoteHoldDetailInfoReport";
            this.chbQuoteHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbQuoteHoldDetailInfoReport.TabIndex = 19;
            this.chbQuoteHoldDetailInfoReport.Text = "持仓明细";
            this.chbQuoteHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // lbQuote
            // 
            this.lbQuote.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbQuote.Location = new System.Drawing.Point(0, 0);
            this.lbQuote.Name = "lbQuote";
            this.lbQuote.Size = new System.Drawing.Size(85, 100);
            this.lbQuote.TabIndex = 3;
            this.lbQuote.Text = "报价系统\r\n可查询选项";
            this.lbQuote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbIssue
            // 
            this.lbIssue.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbIssue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbIssue.Location = new System.Drawing.Point(0, 0);
            this.lbIssue.Name = "lbIssue";
            this.lbIssue.Size = new System.Drawing.Size(85, 100);
            this.lbIssue.TabIndex = 1;
            this.lbIssue.Text = "发售系统\r\n可查询选项";
            this.lbIssue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlIssue
            // 
            this.pnlIssue.Alpha = 255;
            this.pnlIssue.BorderColor = System.Drawing.Color.Empty;
            this.pnlIssue.BorderWidth = 2;
            this.pnlIssue.Controls.Add(this.chbIssueOrderInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueTradeDetailInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueHoldSumInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueHoldDetailInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueTrusteeshipInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssuePurchaseOrderInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssuePurchaseTradeInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueSpecAssignOrderInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueSpecAssignTradeInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueRatioAssignOrderInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueRatioAssignTradeInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueReissueOrderInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueReissueTradeInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueCommodityDeliveryInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueCommodityTransferInfoReport);
            this.pnlIssue.Controls.Add(this.chbIssueFundsInfoReport);
            this.pnlIssue.Controls.Add(this.lbIssue);
            this.pnlIssue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIssue.Location = new System.Drawing.Point(0, 40);
            this.pnlIssue.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlIssue.Name = "pnlIssue";
            this.pnlIssue.Size = new System.Drawing.Size(1114, 100);
            this.pnlIssue.TabIndex = 0;
            // 
            // chbIssueOrderInfoReport
            // 
            this.chbIssueOrderInfoReport.AutoSize = true;
            this.chbIssueOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueOrderInfoReport.Location = new System.Drawing.Point(151, 23);
            this.chbIssueOrderInfoReport.Name = "chbIssueOrderInfoReport";
            this.chbIssueOrderInfoReport.Size = new System.Drawing.Size(48, 16);
            this.chbIssueOrderInfoReport.TabIndex = 16;
            this.chbIssueOrderInfoReport.Text = "委托";
            this.chbIssueOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueTradeDetailInfoReport
            // 
            this.chbIssueTradeDetailInfoReport.AutoSize = true;
            this.chbIssueTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueTradeDetailInfoReport.Location = new System.Drawing.Point(266, 23);
            this.chbIssueTradeDetailInfoReport.Name = "chbIssueTradeDetailInfoReport";
            this.chbIssueTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueTradeDetailInfoReport.TabIndex = 17;
            this.chbIssueTradeDetailInfoReport.Text = "成交明细";
            this.chbIssueTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueHoldSumInfoReport
            // 
            this.chbIssueHoldSumInfoReport.AutoSize = true;
            this.chbIssueHoldSumInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueHoldSumInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueHoldSumInfoReport.Location = new System.Drawing.Point(375, 23);
            this.chbIssueHoldSumInfoReport.Name = "chbIssueHoldSumInfoReport";
            this.chbIssueHoldSumInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueHoldSumInfoReport.TabIndex = 18;
            this.chbIssueHoldSumInfoReport.Text = "持仓汇总";
            this.chbIssueHoldSumInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueHoldDetailInfoReport
            // 
            this.chbIssueHoldDetailInfoReport.AutoSize = true;
            this.chbIssueHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueHoldDetailInfoReport.Location = new System.Drawing.Point(456, 24);
            this.chbIssueHoldDetailInfoReport.Name = "chbIssueHoldDetailInfoReport";
            this.chbIssueHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueHoldDetailInfoReport.TabIndex = 28;
            this.chbIssueHoldDetailInfoReport.Text = "持仓明细";
            this.chbIssueHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueTrusteeshipInfoReport
            // 
            this.chbIssueTrusteeshipInfoReport.AutoSize = true;
            this.chbIssueTrusteeshipInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueTrusteeshipInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueTrusteeshipInfoReport.Location = new System.Drawing.Point(546, 24);
            this.chbIssueTrusteeshipInfoReport.Name = "chbIssueTrusteeshipInfoReport";
            this.chbIssueTrusteeshipInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssueTrusteeshipInfoReport.TabIndex = 19;
            this.chbIssueTrusteeshipInfoReport.Text = "托管申请记录";
            this.chbIssueTrusteeshipInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssuePurchaseOrderInfoReport
            // 
            this.chbIssuePurchaseOrderInfoReport.AutoSize = true;
            this.chbIssuePurchaseOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssuePurchaseOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssuePurchaseOrderInfoReport.Location = new System.Drawing.Point(666, 23);
            this.chbIssuePurchaseOrderInfoReport.Name = "chbIssuePurchaseOrderInfoReport";
            this.chbIssuePurchaseOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssuePurchaseOrderInfoReport.TabIndex = 20;
            this.chbIssuePurchaseOrderInfoReport.Text = "托管申购记录";
            this.chbIssuePurchaseOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssuePurchaseTradeInfoReport
            // 
            this.chbIssuePurchaseTradeInfoReport.AutoSize = true;
            this.chbIssuePurchaseTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssuePurchaseTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssuePurchaseTradeInfoReport.Location = new System.Drawing.Point(781, 24);
            this.chbIssuePurchaseTradeInfoReport.Name = "chbIssuePurchaseTradeInfoReport";
            this.chbIssuePurchaseTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssuePurchaseTradeInfoReport.TabIndex = 21;
            this.chbIssuePurchaseTradeInfoReport.Text = "托管中签记录";
            this.chbIssuePurchaseTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueSpecAssignOrderInfoReport
            // 
            this.chbIssueSpecAssignOrderInfoReport.AutoSize = true;
            this.chbIssueSpecAssignOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueSpecAssignOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueSpecAssignOrderInfoReport.Location = new System.Drawing.Point(886, 23);
            this.chbIssueSpecAssignOrderInfoReport.Name = "chbIssueSpecAssignOrderInfoReport";
            this.chbIssueSpecAssignOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssueSpecAssignOrderInfoReport.TabIndex = 22;
            this.chbIssueSpecAssignOrderInfoReport.Text = "定向配售记录";
            this.chbIssueSpecAssignOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueSpecAssignTradeInfoReport
            // 
            this.chbIssueSpecAssignTradeInfoReport.AutoSize = true;
            this.chbIssueSpecAssignTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueSpecAssignTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueSpecAssignTradeInfoReport.Location = new System.Drawing.Point(989, 23);
            this.chbIssueSpecAssignTradeInfoReport.Name = "chbIssueSpecAssignTradeInfoReport";
            this.chbIssueSpecAssignTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssueSpecAssignTradeInfoReport.TabIndex = 23;
            this.chbIssueSpecAssignTradeInfoReport.Text = "定向配售成交";
            this.chbIssueSpecAssignTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueRatioAssignOrderInfoReport
            // 
            this.chbIssueRatioAssignOrderInfoReport.AutoSize = true;
            this.chbIssueRatioAssignOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueRatioAssignOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueRatioAssignOrderInfoReport.Location = new System.Drawing.Point(151, 50);
            this.chbIssueRatioAssignOrderInfoReport.Name = "chbIssueRatioAssignOrderInfoReport";
            this.chbIssueRatioAssignOrderInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssueRatioAssignOrderInfoReport.TabIndex = 24;
            this.chbIssueRatioAssignOrderInfoReport.Text = "比例配售记录";
            this.chbIssueRatioAssignOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueRatioAssignTradeInfoReport
            // 
            this.chbIssueRatioAssignTradeInfoReport.AutoSize = true;
            this.chbIssueRatioAssignTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueRatioAssignTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueRatioAssignTradeInfoReport.Location = new System.Drawing.Point(266, 50);
            this.chbIssueRatioAssignTradeInfoReport.Name = "chbIssueRatioAssignTradeInfoReport";
            this.chbIssueRatioAssignTradeInfoReport.Size = new System.Drawing.Size(96, 16);
            this.chbIssueRatioAssignTradeInfoReport.TabIndex = 25;
            this.chbIssueRatioAssignTradeInfoReport.Text = "比例配售成交";
            this.chbIssueRatioAssignTradeInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueReissueOrderInfoReport
            // 
            this.chbIssueReissueOrderInfoReport.AutoSize = true;
            this.chbIssueReissueOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueReissueOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueReissueOrderInfoReport.Location = new System.Drawing.Point(375, 50);
            this.chbIssueReissueOrderInfoReport.Name = "chbIssueReissueOrderInfoReport";
            this.chbIssueReissueOrderInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueReissueOrderInfoReport.TabIndex = 26;
            this.chbIssueReissueOrderInfoReport.Text = "申购记录";
            this.chbIssueReissueOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueReissueTradeInfoReport
            // 
            this.chbIssueReissueTradeInfoReport.AutoSize = true;
            this.chbIssueReissueTradeInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueReissueTradeInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueReissueTradeInfoReport.Location = new System.Drawing.Point(456, 51);
            this.chbIssueReissueTradeInfoReport.Name = "chbIssueReissueTradeInfoReport";
            this.chbIssueReissueTradeInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueReissueTradeInfoReport.TabIndex = 27;
            this.chbIssueReissueTradeInfoReport.Text = "中签记录";
            this.chbIssueReissueTradeInfoReport.UseVisualStyleBackColor = false;

            // 
            // chbIssueCommodityDeliveryInfoReport
            // 
            this.chbIssueCommodityDeliveryInfoReport.AutoSize = true;
            this.chbIssueCommodityDeliveryInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueCommodityDeliveryInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueCommodityDeliveryInfoReport.Location = new System.Drawing.Point(546, 50);
            this.chbIssueCommodityDeliveryInfoReport.Name = "chbIssueCommodityDeliveryInfoReport";
            this.chbIssueCommodityDeliveryInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueCommodityDeliveryInfoReport.TabIndex = 28;
            this.chbIssueCommodityDeliveryInfoReport.Text = "商品交收";
            this.chbIssueCommodityDeliveryInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueCommodityTransferInfoReport
            // 
            this.chbIssueCommodityTransferInfoReport.AutoSize = true;
            this.chbIssueCommodityTransferInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueCommodityTransferInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueCommodityTransferInfoReport.Location = new System.Drawing.Point(666, 51);
            this.chbIssueCommodityTransferInfoReport.Name = "chbIssueCommodityTransferInfoReport";
            this.chbIssueCommodityTransferInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueCommodityTransferInfoReport.TabIndex = 29;
            this.chbIssueCommodityTransferInfoReport.Text = "商品过户";
            this.chbIssueCommodityTransferInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbIssueFundsInfoReport
            // 
            this.chbIssueFundsInfoReport.AutoSize = true;
            this.chbIssueFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbIssueFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbIssueFundsInfoReport.Location = new System.Drawing.Point(781, 50);
            this.chbIssueFundsInfoReport.Name = "chbIssueFundsInfoReport";
            this.chbIssueFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbIssueFundsInfoReport.TabIndex = 30;
            this.chbIssueFundsInfoReport.Text = "资金状况";
            this.chbIssueFundsInfoReport.UseVisualStyleBackColor = false;

            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.dtpEnd);
            this.pnlFilter.Controls.Add(this.dtpStart);
            this.pnlFilter.Controls.Add(this.btnSelectNone);
            this.pnlFilter.Controls.Add(this.btnSelectAll);
            this.pnlFilter.Controls.Add(this.btnExport);
            this.pnlFilter.Controls.Add(this.btnQuery);
            this.pnlFilter.Controls.Add(this.gbTimeFilter);
            this.pnlFilter.Controls.Add(this.lbEndTime);
            this.pnlFilter.Controls.Add(this.lbStartTime);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1114, 40);
            this.pnlFilter.TabIndex = 4;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(277, 3);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(126, 21);
            this.dtpEnd.TabIndex = 14;
            this.dtpEnd.ValueChanged += new EventHandler(dtpEnd_ValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(73, 3);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(124, 21);
            this.dtpStart.TabIndex = 13;
            this.dtpStart.ValueChanged += new EventHandler(dtpStart_ValueChanged);
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Angle = 0;
            this.btnSelectNone.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelectNone.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelectNone.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectNone.IsSpecialBackColor = false;
            this.btnSelectNone.Location = new System.Drawing.Point(881, 3);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(65, 21);
            this.btnSelectNone.Style = OwnDrawControl.ControlStyleEnum.GrayButtonStyle;
            this.btnSelectNone.TabIndex = 24;
            this.btnSelectNone.Text = "全不选";
            this.btnSelectNone.UseVisualStyleBackColor = false;
            this.btnSelectNone.Click += new EventHandler(btnSelectNone_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Angle = 0;
            this.btnSelectAll.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelectAll.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelectAll.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAll.IsSpecialBackColor = false;
            this.btnSelectAll.Location = new System.Drawing.Point(823, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(65, 21);
            this.btnSelectAll.Style = OwnDrawControl.ControlStyleEnum.GrayButtonStyle;
            this.btnSelectAll.TabIndex = 23;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            // 
            // btnExport
            // 
            this.btnExport.Angle = 0;
            this.btnExport.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnExport.BrushColorTop = System.Drawing.Color.Blue;
            this.btnExport.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.IsSpecialBackColor = false;
            this.btnExport.Location = new System.Drawing.Point(1013, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 21);
            this.btnExport.Style = OwnDrawControl.ControlStyleEnum.GrayButtonStyle;
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "导出Excel";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 0;
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(952, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(65, 21);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.GrayButtonStyle;
            this.btnQuery.TabIndex = 21;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new EventHandler(btnQuery_Click);
            // 
            // gbTimeFilter
            // 
            this.gbTimeFilter.BorderColor = System.Drawing.Color.Transparent;
            this.gbTimeFilter.BorderDistance = 2;
            this.gbTimeFilter.BorderWidth = 1;
            this.gbTimeFilter.Controls.Add(this.rabThreeMonth);
            this.gbTimeFilter.Controls.Add(this.rabMonth);
            this.gbTimeFilter.Controls.Add(this.rabLastMonth);
            this.gbTimeFilter.Controls.Add(this.rabWeek);
            this.gbTimeFilter.Controls.Add(this.rabLastWeek);
            this.gbTimeFilter.Controls.Add(this.rabLastDay);
            this.gbTimeFilter.Location = new System.Drawing.Point(408, -4);
            this.gbTimeFilter.Name = "gbTimeFilter";
            this.gbTimeFilter.Size = new System.Drawing.Size(409, 38);
            this.gbTimeFilter.TabIndex = 17;
            this.gbTimeFilter.TabStop = false;
            // 
            // rabThreeMonth
            // 
            this.rabThreeMonth.AutoSize = true;
            this.rabThreeMonth.Location = new System.Drawing.Point(313, 9);
            this.rabThreeMonth.Name = "rabThreeMonth";
            this.rabThreeMonth.Size = new System.Drawing.Size(83, 16);
            this.rabThreeMonth.TabIndex = 5;
            this.rabThreeMonth.Text = "最近三个月";
            this.rabThreeMonth.UseVisualStyleBackColor = true;
            this.rabThreeMonth.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // rabMonth
            // 
            this.rabMonth.AutoSize = true;
            this.rabMonth.Location = new System.Drawing.Point(253, 9);
            this.rabMonth.Name = "rabMonth";
            this.rabMonth.Size = new System.Drawing.Size(47, 16);
            this.rabMonth.TabIndex = 4;
            this.rabMonth.Text = "本月";
            this.rabMonth.UseVisualStyleBackColor = true;
            this.rabMonth.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // rabLastMonth
            // 
            this.rabLastMonth.AutoSize = true;
            this.rabLastMonth.Location = new System.Drawing.Point(194, 9);
            this.rabLastMonth.Name = "rabLastMonth";
            this.rabLastMonth.Size = new System.Drawing.Size(47, 16);
            this.rabLastMonth.TabIndex = 3;
            this.rabLastMonth.Text = "上月";
            this.rabLastMonth.UseVisualStyleBackColor = true;
            this.rabLastMonth.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // rabWeek
            // 
            this.rabWeek.AutoSize = true;
            this.rabWeek.Location = new System.Drawing.Point(135, 9);
            this.rabWeek.Name = "rabWeek";
            this.rabWeek.Size = new System.Drawing.Size(47, 16);
            this.rabWeek.TabIndex = 2;
            this.rabWeek.Text = "本周";
            this.rabWeek.UseVisualStyleBackColor = true;
            this.rabWeek.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // rabLastWeek
            // 
            this.rabLastWeek.AutoSize = true;
            this.rabLastWeek.Location = new System.Drawing.Point(74, 9);
            this.rabLastWeek.Name = "rabLastWeek";
            this.rabLastWeek.Size = new System.Drawing.Size(47, 16);
            this.rabLastWeek.TabIndex = 1;
            this.rabLastWeek.Text = "上周";
            this.rabLastWeek.UseVisualStyleBackColor = true;
            this.rabLastWeek.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // rabLastDay
            // 
            this.rabLastDay.AutoSize = true;
            this.rabLastDay.Checked = true;
            this.rabLastDay.Location = new System.Drawing.Point(13, 9);
            this.rabLastDay.Name = "rabLastDay";
            this.rabLastDay.Size = new System.Drawing.Size(47, 16);
            this.rabLastDay.TabIndex = 0;
            this.rabLastDay.TabStop = true;
            this.rabLastDay.Text = "上日";
            this.rabLastDay.UseVisualStyleBackColor = true;
            this.rabLastDay.CheckedChanged += new EventHandler(rabLastDay_CheckedChanged);
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Location = new System.Drawing.Point(205, 7);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Size = new System.Drawing.Size(53, 12);
            this.lbEndTime.TabIndex = 16;
            this.lbEndTime.Text = "结束时间";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(4, 7);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(53, 12);
            this.lbStartTime.TabIndex = 15;
            this.lbStartTime.Text = "开始时间";
            // 
            // lbIssueSpace
            // 
            this.lbIssueSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbIssueSpace.Location = new System.Drawing.Point(0, 140);
            this.lbIssueSpace.Name = "lbIssueSpace";
            this.lbIssueSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbIssueSpace.TabIndex = 0;
            // 
            // lbQuoteSpace
            // 
            this.lbQuoteSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteSpace.Location = new System.Drawing.Point(0, 252);
            this.lbQuoteSpace.Name = "lbQuoteSpace";
            this.lbQuoteSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbQuoteSpace.TabIndex = 0;
            // 
            // lbFinanceSpace
            // 
            this.lbFinanceSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFinanceSpace.Location = new System.Drawing.Point(0, 688);
            this.lbFinanceSpace.Name = "lbFinanceSpace";
            this.lbFinanceSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbFinanceSpace.TabIndex = 0;
            // 
            // lbSaleSpace
            // 
            this.lbSaleSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSaleSpace.Location = new System.Drawing.Point(0, 470);
            this.lbSaleSpace.Name = "lbSaleSpace";
            this.lbSaleSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbSaleSpace.TabIndex = 0;
            // 
            // pnlMebs
            // 
            this.pnlMebs.Alpha = 255;
            this.pnlMebs.BorderColor = System.Drawing.Color.Empty;
            this.pnlMebs.BorderWidth = 2;
            this.pnlMebs.Controls.Add(this.chbMebsFundsInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsDlvrholddetailInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsOrderInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsTradeDetailInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsDelaydlvrOrderInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsHoldSumInfoReport);
            this.pnlMebs.Controls.Add(this.chbMebsHoldDetailInfoReport);
            this.pnlMebs.Controls.Add(this.lbMebs);
            this.pnlMebs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMebs.Location = new System.Drawing.Point(0, 264);
            this.pnlMebs.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMebs.Name = "pnlMebs";
            this.pnlMebs.Size = new System.Drawing.Size(1114, 94);
            this.pnlMebs.TabIndex = 18;
            // 
            // chbMebsFundsInfoReport
            // 
            this.chbMebsFundsInfoReport.AutoSize = true;
            this.chbMebsFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsFundsInfoReport.Location = new System.Drawing.Point(656, 20);
            this.chbMebsFundsInfoReport.Name = "chbMebsFundsInfoReport";
            this.chbMebsFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsFundsInfoReport.TabIndex = 23;
            this.chbMebsFundsInfoReport.Text = "资金状况";
            this.chbMebsFundsInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsDlvrholddetailInfoReport
            // 
            this.chbMebsDlvrholddetailInfoReport.AutoSize = true;
            this.chbMebsDlvrholddetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsDlvrholddetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsDlvrholddetailInfoReport.Location = new System.Drawing.Point(563, 20);
            this.chbMebsDlvrholddetailInfoReport.Name = "chbMebsDlvrholddetailInfoReport";
            this.chbMebsDlvrholddetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsDlvrholddetailInfoReport.TabIndex = 22;
            this.chbMebsDlvrholddetailInfoReport.Text = "交收持仓";
            this.chbMebsDlvrholddetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsOrderInfoReport
            // 
            this.chbMebsOrderInfoReport.AutoSize = true;
            this.chbMebsOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsOrderInfoReport.Location = new System.Drawing.Point(122, 20);
            this.chbMebsOrderInfoReport.Name = "chbMebsOrderInfoReport";
            this.chbMebsOrderInfoReport.Size = new System.Drawing.Size(48, 16);
            this.chbMebsOrderInfoReport.TabIndex = 16;
            this.chbMebsOrderInfoReport.Text = "挂牌";
            this.chbMebsOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsTradeDetailInfoReport
            // 
            this.chbMebsTradeDetailInfoReport.AutoSize = true;
            this.chbMebsTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsTradeDetailInfoReport.Location = new System.Drawing.Point(191, 20);
            this.chbMebsTradeDetailInfoReport.Name = "chbMebsTradeDetailInfoReport";
            this.chbMebsTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsTradeDetailInfoReport.TabIndex = 17;
            this.chbMebsTradeDetailInfoReport.Text = "成交明细";
            this.chbMebsTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsDelaydlvrOrderInfoReport
            // 
            this.chbMebsDelaydlvrOrderInfoReport.AutoSize = true;
            this.chbMebsDelaydlvrOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsDelaydlvrOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsDelaydlvrOrderInfoReport.Location = new System.Drawing.Point(470, 20);
            this.chbMebsDelaydlvrOrderInfoReport.Name = "chbMebsDelaydlvrOrderInfoReport";
            this.chbMebsDelaydlvrOrderInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsDelaydlvrOrderInfoReport.TabIndex = 20;
            this.chbMebsDelaydlvrOrderInfoReport.Text = "交收申报";
            this.chbMebsDelaydlvrOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsHoldSumInfoReport
            // 
            this.chbMebsHoldSumInfoReport.AutoSize = true;
            this.chbMebsHoldSumInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsHoldSumInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsHoldSumInfoReport.Location = new System.Drawing.Point(284, 20);
            this.chbMebsHoldSumInfoReport.Name = "chbMebsHoldSumInfoReport";
            this.chbMebsHoldSumInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsHoldSumInfoReport.TabIndex = 18;
            this.chbMebsHoldSumInfoReport.Text = "持仓汇总";
            this.chbMebsHoldSumInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbMebsHoldDetailInfoReport
            // 
            this.chbMebsHoldDetailInfoReport.AutoSize = true;
            this.chbMebsHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbMebsHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbMebsHoldDetailInfoReport.Location = new System.Drawing.Point(377, 20);
            this.chbMebsHoldDetailInfoReport.Name = "chbMebsHoldDetailInfoReport";
            this.chbMebsHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbMebsHoldDetailInfoReport.TabIndex = 19;
            this.chbMebsHoldDetailInfoReport.Text = "持仓明细";
            this.chbMebsHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // lbMebs
            // 
            this.lbMebs.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbMebs.Location = new System.Drawing.Point(0, 0);
            this.lbMebs.Name = "lbMebs";
            this.lbMebs.Size = new System.Drawing.Size(85, 94);
            this.lbMebs.TabIndex = 3;
            this.lbMebs.Text = "企业专场系统可查询选项";
            this.lbMebs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMebsSpace
            // 
            this.lbMebsSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbMebsSpace.Location = new System.Drawing.Point(0, 358);
            this.lbMebsSpace.Name = "lbMebsSpace";
            this.lbMebsSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbMebsSpace.TabIndex = 19;
            // 
            // PnlReact
            // 
            this.PnlReact.Alpha = 255;
            this.PnlReact.BorderColor = System.Drawing.Color.Empty;
            this.PnlReact.BorderWidth = 2;
            this.PnlReact.Controls.Add(this.chbReactOrderInfoReport);
            this.PnlReact.Controls.Add(this.chbReactTradeDetailInfoReport);
            this.PnlReact.Controls.Add(this.chbReactDeliveryInfoReport);
            this.PnlReact.Controls.Add(this.chbReactFundsInfoReport);
            this.PnlReact.Controls.Add(this.chbReactHoldDetailInfoReport);
            this.PnlReact.Controls.Add(this.lbReact);
            this.PnlReact.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlReact.Location = new System.Drawing.Point(0, 482);
            this.PnlReact.MouseMoveColor = System.Drawing.Color.Empty;
            this.PnlReact.Name = "PnlReact";
            this.PnlReact.Size = new System.Drawing.Size(1114, 94);
            this.PnlReact.TabIndex = 23;
            // 
            // chbReactOrderInfoReport
            // 
            this.chbReactOrderInfoReport.AutoSize = true;
            this.chbReactOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbReactOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbReactOrderInfoReport.Location = new System.Drawing.Point(151, 20);
            this.chbReactOrderInfoReport.Name = "chbReactOrderInfoReport";
            this.chbReactOrderInfoReport.Size = new System.Drawing.Size(48, 16);
            this.chbReactOrderInfoReport.TabIndex = 16;
            this.chbReactOrderInfoReport.Text = "委托";
            this.chbReactOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbReactTradeDetailInfoReport
            // 
            this.chbReactTradeDetailInfoReport.AutoSize = true;
            this.chbReactTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbReactTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbReactTradeDetailInfoReport.Location = new System.Drawing.Point(239, 20);
            this.chbReactTradeDetailInfoReport.Name = "chbReactTradeDetailInfoReport";
            this.chbReactTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbReactTradeDetailInfoReport.TabIndex = 17;
            this.chbReactTradeDetailInfoReport.Text = "成交明细";
            this.chbReactTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbReactDeliveryInfoReport
            // 
            this.chbReactDeliveryInfoReport.AutoSize = true;
            this.chbReactDeliveryInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbReactDeliveryInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbReactDeliveryInfoReport.Location = new System.Drawing.Point(482, 20);
            this.chbReactDeliveryInfoReport.Name = "chbReactDeliveryInfoReport";
            this.chbReactDeliveryInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbReactDeliveryInfoReport.TabIndex = 20;
            this.chbReactDeliveryInfoReport.Text = "交收报表";
            this.chbReactDeliveryInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbReactFundsInfoReport
            // 
            this.chbReactFundsInfoReport.AutoSize = true;
            this.chbReactFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbReactFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbReactFundsInfoReport.Location = new System.Drawing.Point(320, 20);
            this.chbReactFundsInfoReport.Name = "chbReactFundsInfoReport";
            this.chbReactFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbReactFundsInfoReport.TabIndex = 18;
            this.chbReactFundsInfoReport.Text = "资金状况";
            this.chbReactFundsInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbReactHoldDetailInfoReport
            // 
            this.chbReactHoldDetailInfoReport.AutoSize = true;
            this.chbReactHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbReactHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbReactHoldDetailInfoReport.Location = new System.Drawing.Point(401, 20);
            this.chbReactHoldDetailInfoReport.Name = "chbReactHoldDetailInfoReport";
            this.chbReactHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbReactHoldDetailInfoReport.TabIndex = 19;
            this.chbReactHoldDetailInfoReport.Text = "合同明细";
            this.chbReactHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // lbReact
            // 
            this.lbReact.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbReact.Location = new System.Drawing.Point(0, 0);
            this.lbReact.Name = "lbReact";
            this.lbReact.Size = new System.Drawing.Size(85, 94);
            this.lbReact.TabIndex = 3;
            this.lbReact.Text = "现货应价系统\r\n可查询选项";
            this.lbReact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbReactSpace
            // 
            this.lbReactSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReactSpace.Location = new System.Drawing.Point(0, 576);
            this.lbReactSpace.Name = "lbReactSpace";
            this.lbReactSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbReactSpace.TabIndex = 26;
            // 
            // AllPanel
            // 
            this.AllPanel.Alpha = 255;
            this.AllPanel.AutoScroll = true;
            this.AllPanel.BorderColor = System.Drawing.Color.Empty;
            this.AllPanel.BorderWidth = 1;
            this.AllPanel.Controls.Add(this.pnlData);
            this.AllPanel.Controls.Add(this.lbDirectsellSpace);
            this.AllPanel.Controls.Add(this.PnlDirectsell);
            this.AllPanel.Controls.Add(this.lbFinanceSpace);
            this.AllPanel.Controls.Add(this.pnlFinance);
            this.AllPanel.Controls.Add(this.lbReactSpace);
            this.AllPanel.Controls.Add(this.PnlReact);
            this.AllPanel.Controls.Add(this.lbSaleSpace);
            this.AllPanel.Controls.Add(this.PnlSale);
            this.AllPanel.Controls.Add(this.lbMebsSpace);
            this.AllPanel.Controls.Add(this.pnlMebs);
            this.AllPanel.Controls.Add(this.lbQuoteSpace);
            this.AllPanel.Controls.Add(this.pnlQuote);
            this.AllPanel.Controls.Add(this.lbIssueSpace);
            this.AllPanel.Controls.Add(this.pnlIssue);
            this.AllPanel.Controls.Add(this.pnlFilter);
            this.AllPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllPanel.Location = new System.Drawing.Point(0, 0);
            this.AllPanel.MouseMoveColor = System.Drawing.Color.Empty;
            this.AllPanel.Name = "AllPanel";
            this.AllPanel.Size = new System.Drawing.Size(1114, 822);
            this.AllPanel.TabIndex = 10;
            // 
            // lbDirectsellSpace
            // 
            this.lbDirectsellSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDirectsellSpace.Location = new System.Drawing.Point(0, 794);
            this.lbDirectsellSpace.Name = "lbDirectsellSpace";
            this.lbDirectsellSpace.Size = new System.Drawing.Size(1114, 12);
            this.lbDirectsellSpace.TabIndex = 40;
            // 
            // PnlDirectsell
            // 
            this.PnlDirectsell.Alpha = 255;
            this.PnlDirectsell.BorderColor = System.Drawing.Color.Empty;
            this.PnlDirectsell.BorderWidth = 2;
            this.PnlDirectsell.Controls.Add(this.chbDirectsellFundsInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellDlvrholddetailInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellOrderInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellTradeDetailInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellDelaydlvrOrderInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellHoldSumInfoReport);
            this.PnlDirectsell.Controls.Add(this.chbDirectsellHoldDetailInfoReport);
            this.PnlDirectsell.Controls.Add(this.lbDirectsell);
            this.PnlDirectsell.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlDirectsell.Location = new System.Drawing.Point(0, 700);
            this.PnlDirectsell.MouseMoveColor = System.Drawing.Color.Empty;
            this.PnlDirectsell.Name = "PnlDirectsell";
            this.PnlDirectsell.Size = new System.Drawing.Size(1114, 94);
            this.PnlDirectsell.TabIndex = 39;
            // 
            // chbDirectsellFundsInfoReport
            // 
            this.chbDirectsellFundsInfoReport.AutoSize = true;
            this.chbDirectsellFundsInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellFundsInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellFundsInfoReport.Location = new System.Drawing.Point(656, 20);
            this.chbDirectsellFundsInfoReport.Name = "chbDirectsellFundsInfoReport";
            this.chbDirectsellFundsInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellFundsInfoReport.TabIndex = 23;
            this.chbDirectsellFundsInfoReport.Text = "资金状况";
            this.chbDirectsellFundsInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellDlvrholddetailInfoReport
            // 
            this.chbDirectsellDlvrholddetailInfoReport.AutoSize = true;
            this.chbDirectsellDlvrholddetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellDlvrholddetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellDlvrholddetailInfoReport.Location = new System.Drawing.Point(563, 20);
            this.chbDirectsellDlvrholddetailInfoReport.Name = "chbDirectsellDlvrholddetailInfoReport";
            this.chbDirectsellDlvrholddetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellDlvrholddetailInfoReport.TabIndex = 22;
            this.chbDirectsellDlvrholddetailInfoReport.Text = "交收存货";
            this.chbDirectsellDlvrholddetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellOrderInfoReport
            // 
            this.chbDirectsellOrderInfoReport.AutoSize = true;
            this.chbDirectsellOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellOrderInfoReport.Location = new System.Drawing.Point(122, 20);
            this.chbDirectsellOrderInfoReport.Name = "chbDirectsellOrderInfoReport";
            this.chbDirectsellOrderInfoReport.Size = new System.Drawing.Size(66, 16);
            this.chbDirectsellOrderInfoReport.TabIndex = 16;
            this.chbDirectsellOrderInfoReport.Text = "挂/摘单";
            this.chbDirectsellOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellTradeDetailInfoReport
            // 
            this.chbDirectsellTradeDetailInfoReport.AutoSize = true;
            this.chbDirectsellTradeDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellTradeDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellTradeDetailInfoReport.Location = new System.Drawing.Point(191, 20);
            this.chbDirectsellTradeDetailInfoReport.Name = "chbDirectsellTradeDetailInfoReport";
            this.chbDirectsellTradeDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellTradeDetailInfoReport.TabIndex = 17;
            this.chbDirectsellTradeDetailInfoReport.Text = "成交明细";
            this.chbDirectsellTradeDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellDelaydlvrOrderInfoReport
            // 
            this.chbDirectsellDelaydlvrOrderInfoReport.AutoSize = true;
            this.chbDirectsellDelaydlvrOrderInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellDelaydlvrOrderInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellDelaydlvrOrderInfoReport.Location = new System.Drawing.Point(470, 20);
            this.chbDirectsellDelaydlvrOrderInfoReport.Name = "chbDirectsellDelaydlvrOrderInfoReport";
            this.chbDirectsellDelaydlvrOrderInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellDelaydlvrOrderInfoReport.TabIndex = 20;
            this.chbDirectsellDelaydlvrOrderInfoReport.Text = "交收申报";
            this.chbDirectsellDelaydlvrOrderInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellHoldSumInfoReport
            // 
            this.chbDirectsellHoldSumInfoReport.AutoSize = true;
            this.chbDirectsellHoldSumInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellHoldSumInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellHoldSumInfoReport.Location = new System.Drawing.Point(284, 20);
            this.chbDirectsellHoldSumInfoReport.Name = "chbDirectsellHoldSumInfoReport";
            this.chbDirectsellHoldSumInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellHoldSumInfoReport.TabIndex = 18;
            this.chbDirectsellHoldSumInfoReport.Text = "存货汇总";
            this.chbDirectsellHoldSumInfoReport.UseVisualStyleBackColor = false;
            // 
            // chbDirectsellHoldDetailInfoReport
            // 
            this.chbDirectsellHoldDetailInfoReport.AutoSize = true;
            this.chbDirectsellHoldDetailInfoReport.BackColor = System.Drawing.Color.Transparent;
            this.chbDirectsellHoldDetailInfoReport.Font = new System.Drawing.Font("宋体", 9F);
            this.chbDirectsellHoldDetailInfoReport.Location = new System.Drawing.Point(377, 20);
            this.chbDirectsellHoldDetailInfoReport.Name = "chbDirectsellHoldDetailInfoReport";
            this.chbDirectsellHoldDetailInfoReport.Size = new System.Drawing.Size(72, 16);
            this.chbDirectsellHoldDetailInfoReport.TabIndex = 19;
            this.chbDirectsellHoldDetailInfoReport.Text = "存货明细";
            this.chbDirectsellHoldDetailInfoReport.UseVisualStyleBackColor = false;
            // 
            // lbDirectsell
            // 
            this.lbDirectsell.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbDirectsell.Location = new System.Drawing.Point(0, 0);
            this.lbDirectsell.Name = "lbDirectsell";
            this.lbDirectsell.Size = new System.Drawing.Size(85, 94);
            this.lbDirectsell.TabIndex = 3;
            this.lbDirectsell.Text = "自由贸易系统可查询选项";
            this.lbDirectsell.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CombinReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AllPanel);
            this.Name = "CombinReport";
            this.Size = new System.Drawing.Size(1114, 822);
            this.Load += new EventHandler(CombinReport_Load);
            this.SizeChanged += new EventHandler(CombinReport_SizeChanged);
            this.PnlSale.ResumeLayout(false);
            this.PnlSale.PerformLayout();
            this.pnlFinance.ResumeLayout(false);
            this.pnlFinance.PerformLayout();
            this.pnlQuote.ResumeLayout(false);
            this.pnlQuote.PerformLayout();
            this.pnlIssue.ResumeLayout(false);
            this.pnlIssue.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.gbTimeFilter.ResumeLayout(false);
            this.gbTimeFilter.PerformLayout();
            this.pnlMebs.ResumeLayout(false);
            this.pnlMebs.PerformLayout();
            this.PnlReact.ResumeLayout(false);
            this.PnlReact.PerformLayout();
            this.AllPanel.ResumeLayout(false);
            this.PnlDirectsell.ResumeLayout(false);
            this.PnlDirectsell.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
