namespace ReportSystem.ReportControl.FundReports
{
    partial class FinanceOperationReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsFinanceOperationReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlOperate = new System.Windows.Forms.Panel();
            this.lbDirectsellSystem = new System.Windows.Forms.Label();
            this.lbEmptyCountValueDirectsell = new System.Windows.Forms.Label();
            this.lbCloseCountValueDirectsell = new System.Windows.Forms.Label();
            this.lbOrdersCountValueDirectsell = new System.Windows.Forms.Label();
            this.lbOpenCountValueDirectsell = new System.Windows.Forms.Label();
            this.lbOpenCountDirectsell = new System.Windows.Forms.Label();
            this.lbOrdersCountDirectsell = new System.Windows.Forms.Label();
            this.lbCloseCountDirectsell = new System.Windows.Forms.Label();
            this.lbEmptyCountDirectsell = new System.Windows.Forms.Label();
            this.lbReactSystem = new System.Windows.Forms.Label();
            this.lbEmptyCountReactValue = new System.Windows.Forms.Label();
            this.lbCloseCountReactValue = new System.Windows.Forms.Label();
            this.lbOrdersCountReactValue = new System.Windows.Forms.Label();
            this.lbOpenCountReactValue = new System.Windows.Forms.Label();
            this.lbOpenCountReact = new System.Windows.Forms.Label();
            this.lbOrdersCountReact = new System.Windows.Forms.Label();
            this.lbCloseCountReact = new System.Windows.Forms.Label();
            this.lbEmptyCountReact = new System.Windows.Forms.Label();
            this.lbMebsSystem = new System.Windows.Forms.Label();
            this.lbEmptyCountValueMebs = new System.Windows.Forms.Label();
            this.lbCloseCountValueMebs = new System.Windows.Forms.Label();
            this.lbOrdersCountValueMebs = new System.Windows.Forms.Label();
            this.lbOpenCountValueMebs = new System.Windows.Forms.Label();
            this.lbOpenCountMebs = new System.Windows.Forms.Label();
            this.lbOrdersCountMebs = new System.Windows.Forms.Label();
            this.lbCloseCountMebs = new System.Windows.Forms.Label();
            this.lbEmptyCountMebs = new System.Windows.Forms.Label();
            this.lbIssueystem = new System.Windows.Forms.Label();
            this.lbSellCountValueIssue = new System.Windows.Forms.Label();
            this.lbBuyCountValueIssue = new System.Windows.Forms.Label();
            this.lbBuyCountIssue = new System.Windows.Forms.Label();
            this.lbSellCountIssue = new System.Windows.Forms.Label();
            this.lbSaleSystem = new System.Windows.Forms.Label();
            this.lbSellCountValueSale = new System.Windows.Forms.Label();
            this.lbBuyCountValueSale = new System.Windows.Forms.Label();
            this.lbBuyCountSale = new System.Windows.Forms.Label();
            this.lbSellCountSale = new System.Windows.Forms.Label();
            this.lbQuoteSystem = new System.Windows.Forms.Label();
            this.lbEmptyCountValue = new System.Windows.Forms.Label();
            this.lbCloseCountValue = new System.Windows.Forms.Label();
            this.lbOrdersCountValue = new System.Windows.Forms.Label();
            this.lbOpenCountValue = new System.Windows.Forms.Label();
            this.lbOperate = new System.Windows.Forms.Label();
            this.lbOpenCount = new System.Windows.Forms.Label();
            this.lbOrdersCount = new System.Windows.Forms.Label();
            this.lbCloseCount = new System.Windows.Forms.Label();
            this.lbEmptyCount = new System.Windows.Forms.Label();
            this.splitOperate = new System.Windows.Forms.SplitContainer();
            this.myPolylineChart = new OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.MyPolylineChart();
            this.lbIntro = new System.Windows.Forms.Label();
            this.lbPolyChartTitle = new System.Windows.Forms.Label();
            this.myPieChart = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.MyPieChart();
            this.lbPieChartTitle = new System.Windows.Forms.Label();
            this.lbFinanceOperate = new System.Windows.Forms.Label();
            this.pnlOperate.SuspendLayout();
            this.splitOperate.Panel1.SuspendLayout();
            this.splitOperate.Panel2.SuspendLayout();
            this.splitOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsFinanceOperationReport
            // 
            this.cmsFinanceOperationReport.Name = "cmsFinanceOperationReport";
            this.cmsFinanceOperationReport.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlOperate
            // 
            this.pnlOperate.Controls.Add(this.lbDirectsellSystem);
            this.pnlOperate.Controls.Add(this.lbEmptyCountValueDirectsell);
            this.pnlOperate.Controls.Add(this.lbCloseCountValueDirectsell);
            this.pnlOperate.Controls.Add(this.lbOrdersCountValueDirectsell);
            this.pnlOperate.Controls.Add(this.lbOpenCountValueDirectsell);
            this.pnlOperate.Controls.Add(this.lbOpenCountDirectsell);
            this.pnlOperate.Controls.Add(this.lbOrdersCountDirectsell);
            this.pnlOperate.Controls.Add(this.lbCloseCountDirectsell);
            this.pnlOperate.Controls.Add(this.lbEmptyCountDirectsell);
            this.pnlOperate.Controls.Add(this.lbReactSystem);
            this.pnlOperate.Controls.Add(this.lbEmptyCountReactValue);
            this.pnlOperate.Controls.Add(this.lbCloseCountReactValue);
            this.pnlOperate.Controls.Add(this.lbOrdersCountReactValue);
            this.pnlOperate.Controls.Add(this.lbOpenCountReactValue);
            this.pnlOperate.Controls.Add(this.lbOpenCountReact);
            this.pnlOperate.Controls.Add(this.lbOrdersCountReact);
            this.pnlOperate.Controls.Add(this.lbCloseCountReact);
            this.pnlOperate.Controls.Add(this.lbEmptyCountReact);
            this.pnlOperate.Controls.Add(this.lbMebsSystem);
            this.pnlOperate.Controls.Add(this.lbEmptyCountValueMebs);
            this.pnlOperate.Controls.Add(this.lbCloseCountValueMebs);
            this.pnlOperate.Controls.Add(this.lbOrdersCountValueMebs);
            this.pnlOperate.Controls.Add(this.lbOpenCountValueMebs);
            this.pnlOperate.Controls.Add(this.lbOpenCountMebs);
            this.pnlOperate.Controls.Add(this.lbOrdersCountMebs);
            this.pnlOperate.Controls.Add(this.lbCloseCountMebs);
            this.pnlOperate.Controls.Add(this.lbEmptyCountMebs);
            this.pnlOperate.Controls.Add(this.lbIssueystem);
            this.pnlOperate.Controls.Add(this.lbSellCountValueIssue);
            this.pnlOperate.Controls.Add(this.lbBuyCountValueIssue);
            this.pnlOperate.Controls.Add(this.lbBuyCountIssue);
            this.pnlOperate.Controls.Add(this.lbSellCountIssue);
            this.pnlOperate.Controls.Add(this.lbSaleSystem);
            this.pnlOperate.Controls.Add(this.lbSellCountValueSale);
            this.pnlOperate.Controls.Add(this.lbBuyCountValueSale);
            this.pnlOperate.Controls.Add(this.lbBuyCountSale);
            this.pnlOperate.Controls.Add(this.lbSellCountSale);
            this.pnlOperate.Controls.Add(this.lbQuoteSystem);
            this.pnlOperate.Controls.Add(this.lbEmptyCountValue);
            this.pnlOperate.Controls.Add(this.lbCloseCountValue);
            this.pnlOperate.Controls.Add(this.lbOrdersCountValue);
            this.pnlOperate.Controls.Add(this.lbOpenCountValue);
            this.pnlOperate.Controls.Add(this.lbOperate);
            this.pnlOperate.Controls.Add(this.lbOpenCount);
            this.pnlOperate.Controls.Add(this.lbOrdersCount);
            this.pnlOperate.Controls.Add(this.lbCloseCount);
            this.pnlOperate.Controls.Add(this.lbEmptyCount);
            this.pnlOperate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperate.Location = new System.Drawing.Point(0, 480);
            this.pnlOperate.Name = "pnlOperate";
            this.pnlOperate.Size = new System.Drawing.Size(1181, 202);
            this.pnlOperate.TabIndex = 5;
            this.pnlOperate.Visible = false;
            // 
            // lbDirectsellSystem
            // 
            this.lbDirectsellSystem.AutoSize = true;
            this.lbDirectsellSystem.Location = new System.Drawing.Point(839, 24);
            this.lbDirectsellSystem.Name = "lbDirectsellSystem";
            this.lbDirectsellSystem.Size = new System.Drawing.Size(65, 12);
            this.lbDirectsellSystem.TabIndex = 51;
            this.lbDirectsellSystem.Text = "转期系统：";
            // 
            // lbEmptyCountValueDirectsell
            // 
            this.lbEmptyCountValueDirectsell.AutoSize = true;
            this.lbEmptyCountValueDirectsell.Location = new System.Drawing.Point(1129, 83);
            this.lbEmptyCountValueDirectsell.Name = "lbEmptyCountValueDirectsell";
            this.lbEmptyCountValueDirectsell.Size = new System.Drawing.Size(11, 12);
            this.lbEmptyCountValueDirectsell.TabIndex = 47;
            this.lbEmptyCountValueDirectsell.Text = "0";
            // 
            // lbCloseCountValueDirectsell
            // 
            this.lbCloseCountValueDirectsell.AutoSize = true;
            this.lbCloseCountValueDirectsell.Location = new System.Drawing.Point(1129, 54);
            this.lbCloseCountValueDirectsell.Name = "lbCloseCountValueDirectsell";
            this.lbCloseCountValueDirectsell.Size = new System.Drawing.Size(11, 12);
            this.lbCloseCountValueDirectsell.TabIndex = 50;
            this.lbCloseCountValueDirectsell.Text = "0";
            // 
            // lbOrdersCountValueDirectsell
            // 
            this.lbOrdersCountValueDirectsell.AutoSize = true;
            this.lbOrdersCountValueDirectsell.Location = new System.Drawing.Point(949, 83);
            this.lbOrdersCountValueDirectsell.Name = "lbOrdersCountValueDirectsell";
            this.lbOrdersCountValueDirectsell.Size = new System.Drawing.Size(11, 12);
            this.lbOrdersCountValueDirectsell.TabIndex = 49;
            this.lbOrdersCountValueDirectsell.Text = "0";
            // 
            // lbOpenCountValueDirectsell
            // 
            this.lbOpenCountValueDirectsell.AutoSize = true;
            this.lbOpenCountValueDirectsell.Location = new System.Drawing.Point(949, 54);
            this.lbOpenCountValueDirectsell.Name = "lbOpenCountValueDirectsell";
            this.lbOpenCountValueDirectsell.Size = new System.Drawing.Size(11, 12);
            this.lbOpenCountValueDirectsell.TabIndex = 48;
            this.lbOpenCountValueDirectsell.Text = "0";
            // 
            // lbOpenCountDirectsell
            // 
            this.lbOpenCountDirectsell.AutoSize = true;
            this.lbOpenCountDirectsell.Location = new System.Drawing.Point(838, 54);
            this.lbOpenCountDirectsell.Name = "lbOpenCountDirectsell";
            this.lbOpenCountDirectsell.Size = new System.Drawing.Size(77, 12);
            this.lbOpenCountDirectsell.TabIndex = 43;
            this.lbOpenCountDirectsell.Text = "累计开仓次数";
            // 
            // lbOrdersCountDirectsell
            // 
            this.lbOrdersCountDirectsell.AutoSize = true;
            this.lbOrdersCountDirectsell.Location = new System.Drawing.Point(838, 83);
            this.lbOrdersCountDirectsell.Name = "lbOrdersCountDirectsell";
            this.lbOrdersCountDirectsell.Size = new System.Drawing.Size(77, 12);
            this.lbOrdersCountDirectsell.TabIndex = 46;
            this.lbOrdersCountDirectsell.Text = "累计多单次数";
            // 
            // lbCloseCountDirectsell
            // 
            this.lbCloseCountDirectsell.AutoSize = true;
            this.lbCloseCountDirectsell.Location = new System.Drawing.Point(1016, 54);
            this.lbCloseCountDirectsell.Name = "lbCloseCountDirectsell";
            this.lbCloseCountDirectsell.Size = new System.Drawing.Size(77, 12);
            this.lbCloseCountDirectsell.TabIndex = 45;
            this.lbCloseCountDirectsell.Text = "累计平仓次数";
            // 
            // lbEmptyCountDirectsell
            // 
            this.lbEmptyCountDirectsell.AutoSize = true;
            this.lbEmptyCountDirectsell.Location = new System.Drawing.Point(1016, 83);
            this.lbEmptyCountDirectsell.Name = "lbEmptyCountDirectsell";
            this.lbEmptyCountDirectsell.Size = new System.Drawing.Size(77, 12);
            this.lbEmptyCountDirectsell.TabIndex = 44;
            this.lbEmptyCountDirectsell.Text = "累计空单次数";
            // 
            // lbReactSystem
            // 
            this.lbReactSystem.AutoSize = true;
            this.lbReactSystem.Location = new System.Drawing.Point(733, 107);
            this.lbReactSystem.Name = "lbReactSystem";
            this.lbReactSystem.Size = new System.Drawing.Size(65, 12);
            this.lbReactSystem.TabIndex = 42;
            this.lbReactSystem.Text = "现货应价：";
            // 
            // lbEmptyCountReactValue
            // 
            this.lbEmptyCountReactValue.AutoSize = true;
            this.lbEmptyCountReactValue.Location = new System.Drawing.Point(978, 166);
            this.lbEmptyCountReactValue.Name = "lbEmptyCountReactValue";
            this.lbEmptyCountReactValue.Size = new System.Drawing.Size(11, 12);
            this.lbEmptyCountReactValue.TabIndex = 38;
            this.lbEmptyCountReactValue.Text = "0";
            // 
            // lbCloseCountReactValue
            // 
            this.lbCloseCountReactValue.AutoSize = true;
            this.lbCloseCountReactValue.Location = new System.Drawing.Point(978, 137);
            this.lbCloseCountReactValue.Name = "lbCloseCountReactValue";
            this.lbCloseCountReactValue.Size = new System.Drawing.Size(11, 12);
            this.lbCloseCountReactValue.TabIndex = 41;
            this.lbCloseCountReactValue.Text = "0";
            // 
            // lbOrdersCountReactValue
            // 
            this.lbOrdersCountReactValue.AutoSize = true;
            this.lbOrdersCountReactValue.Location = new System.Drawing.Point(825, 166);
            this.lbOrdersCountReactValue.Name = "lbOrdersCountReactValue";
            this.lbOrdersCountReactValue.Size = new System.Drawing.Size(11, 12);
            this.lbOrdersCountReactValue.TabIndex = 40;
            this.lbOrdersCountReactValue.Text = "0";
            // 
            // lbOpenCountReactValue
            // 
            this.lbOpenCountReactValue.AutoSize = true;
            this.lbOpenCountReactValue.Location = new System.Drawing.Point(825, 137);
            this.lbOpenCountReactValue.Name = "lbOpenCountReactValue";
            this.lbOpenCountReactValue.Size = new System.Drawing.Size(11, 12);
            this.lbOpenCountReactValue.TabIndex = 39;
            this.lbOpenCountReactValue.Text = "0";
            // 
            // lbOpenCountReact
            // 
            this.lbOpenCountReact.AutoSize = true;
            this.lbOpenCountReact.Location = new System.Drawing.Point(732, 137);
            this.lbOpenCountReact.Name = "lbOpenCountReact";
            this.lbOpenCountReact.Size = new System.Drawing.Size(77, 12);
            this.lbOpenCountReact.TabIndex = 34;
            this.lbOpenCountReact.Text = "累计摘单次数";
            // 
            // lbOrdersCountReact
            // 
            this.lbOrdersCountReact.AutoSize = true;
            this.lbOrdersCountReact.Location = new System.Drawing.Point(732, 166);
            this.lbOrdersCountReact.Name = "lbOrdersCountReact";
            this.lbOrdersCountReact.Size = new System.Drawing.Size(77, 12);
            this.lbOrdersCountReact.TabIndex = 37;
            this.lbOrdersCountReact.Text = "累计多单次数";
            // 
            // lbCloseCountReact
            // 
            this.lbCloseCountReact.AutoSize = true;
            this.lbCloseCountReact.Location = new System.Drawing.Point(883, 137);
            this.lbCloseCountReact.Name = "lbCloseCountReact";
            this.lbCloseCountReact.Size = new System.Drawing.Size(77, 12);
            this.lbCloseCountReact.TabIndex = 36;
            this.lbCloseCountReact.Text = "累计回购次数";
            // 
            // lbEmptyCountReact
            // 
            this.lbEmptyCountReact.AutoSize = true;
            this.lbEmptyCountReact.Location = new System.Drawing.Point(883, 166);
            this.lbEmptyCountReact.Name = "lbEmptyCountReact";
            this.lbEmptyCountReact.Size = new System.Drawing.Size(77, 12);
            this.lbEmptyCountReact.TabIndex = 35;
            this.lbEmptyCountReact.Text = "累计空单次数";
            // 
            // lbMebsSystem
            // 
            this.lbMebsSystem.AutoSize = true;
            this.lbMebsSystem.Location = new System.Drawing.Point(393, 107);
            this.lbMebsSystem.Name = "lbMebsSystem";
            this.lbMebsSystem.Size = new System.Drawing.Size(65, 12);
            this.lbMebsSystem.TabIndex = 24;
            this.lbMebsSystem.Text = "订单系统：";
            // 
            // lbEmptyCountValueMebs
            // 
            this.lbEmptyCountValueMebs.AutoSize = true;
            this.lbEmptyCountValueMebs.Location = new System.Drawing.Point(683, 166);
            this.lbEmptyCountValueMebs.Name = "lbEmptyCountValueMebs";
            this.lbEmptyCountValueMebs.Size = new System.Drawing.Size(11, 12);
            this.lbEmptyCountValueMebs.TabIndex = 20;
            this.lbEmptyCountValueMebs.Text = "0";
            // 
            // lbCloseCountValueMebs
            // 
            this.lbCloseCountValueMebs.AutoSize = true;
            this.lbCloseCountValueMebs.Location = new System.Drawing.Point(683, 137);
            this.lbCloseCountValueMebs.Name = "lbCloseCountValueMebs";
            this.lbCloseCountValueMebs.Size = new System.Drawing.Size(11, 12);
            this.lbCloseCountValueMebs.TabIndex = 23;
            this.lbCloseCountValueMebs.Text = "0";
            // 
            // lbOrdersCountValueMebs
            // 
            this.lbOrdersCountValueMebs.AutoSize = true;
            this.lbOrdersCountValueMebs.Location = new System.Drawing.Point(503, 166);
            this.lbOrdersCountValueMebs.Name = "lbOrdersCountValueMebs";
            this.lbOrdersCountValueMebs.Size = new System.Drawing.Size(11, 12);
            this.lbOrdersCountValueMebs.TabIndex = 22;
            this.lbOrdersCountValueMebs.Text = "0";
            // 
            // lbOpenCountValueMebs
            // 
            this.lbOpenCountValueMebs.AutoSize = true;
            this.lbOpenCountValueMebs.Location = new System.Drawing.Point(503, 137);
            this.lbOpenCountValueMebs.Name = "lbOpenCountValueMebs";
            this.lbOpenCountValueMebs.Size = new System.Drawing.Size(11, 12);
            this.lbOpenCountValueMebs.TabIndex = 21;
            this.lbOpenCountValueMebs.Text = "0";
            // 
            // lbOpenCountMebs
            // 
            this.lbOpenCountMebs.AutoSize = true;
            this.lbOpenCountMebs.Location = new System.Drawing.Point(392, 137);
            this.lbOpenCountMebs.Name = "lbOpenCountMebs";
            this.lbOpenCountMebs.Size = new System.Drawing.Size(77, 12);
            this.lbOpenCountMebs.TabIndex = 16;
            this.lbOpenCountMebs.Text = "累计开仓次数";
            // 
            // lbOrdersCountMebs
            // 
            this.lbOrdersCountMebs.AutoSize = true;
            this.lbOrdersCountMebs.Location = new System.Drawing.Point(392, 166);
            this.lbOrdersCountMebs.Name = "lbOrdersCountMebs";
            this.lbOrdersCountMebs.Size = new System.Drawing.Size(77, 12);
            this.lbOrdersCountMebs.TabIndex = 19;
            this.lbOrdersCountMebs.Text = "累计多单次数";
            // 
            // lbCloseCountMebs
            // 
            this.lbCloseCountMebs.AutoSize = true;
            this.lbCloseCountMebs.Location = new System.Drawing.Point(570, 137);
            this.lbCloseCountMebs.Name = "lbCloseCountMebs";
            this.lbCloseCountMebs.Size = new System.Drawing.Size(77, 12);
            this.lbCloseCountMebs.TabIndex = 18;
            this.lbCloseCountMebs.Text = "累计平仓次数";
            // 
            // lbEmptyCountMebs
            // 
            this.lbEmptyCountMebs.AutoSize = true;
            this.lbEmptyCountMebs.Location = new System.Drawing.Point(570, 166);
            this.lbEmptyCountMebs.Name = "lbEmptyCountMebs";
            this.lbEmptyCountMebs.Size = new System.Drawing.Size(77, 12);
            this.lbEmptyCountMebs.TabIndex = 17;
            this.lbEmptyCountMebs.Text = "累计空单次数";
            // 
            // lbIssueystem
            // 
            this.lbIssueystem.AutoSize = true;
            this.lbIssueystem.Location = new System.Drawing.Point(394, 44);
            this.lbIssueystem.Name = "lbIssueystem";
            this.lbIssueystem.Size = new System.Drawing.Size(65, 12);
            this.lbIssueystem.TabIndex = 15;
            this.lbIssueystem.Text = "发售系统：";
            // 
            // lbSellCountValueIssue
            // 
            this.lbSellCountValueIssue.AutoSize = true;
            this.lbSellCountValueIssue.Location = new System.Drawing.Point(666, 74);
            this.lbSellCountValueIssue.Name = "lbSellCountValueIssue";
            this.lbSellCountValueIssue.Size = new System.Drawing.Size(11, 12);
            this.lbSellCountValueIssue.TabIndex = 14;
            this.lbSellCountValueIssue.Text = "0";
            // 
            // lbBuyCountValueIssue
            // 
            this.lbBuyCountValueIssue.AutoSize = true;
            this.lbBuyCountValueIssue.Location = new System.Drawing.Point(486, 74);
            this.lbBuyCountValueIssue.Name = "lbBuyCountValueIssue";
            this.lbBuyCountValueIssue.Size = new System.Drawing.Size(11, 12);
            this.lbBuyCountValueIssue.TabIndex = 13;
            this.lbBuyCountValueIssue.Text = "0";
            // 
            // lbBuyCountIssue
            // 
            this.lbBuyCountIssue.AutoSize = true;
            this.lbBuyCountIssue.Location = new System.Drawing.Point(393, 74);
            this.lbBuyCountIssue.Name = "lbBuyCountIssue";
            this.lbBuyCountIssue.Size = new System.Drawing.Size(65, 12);
            this.lbBuyCountIssue.TabIndex = 12;
            this.lbBuyCountIssue.Text = "累计买次数";
            // 
            // lbSellCountIssue
            // 
            this.lbSellCountIssue.AutoSize = true;
            this.lbSellCountIssue.Location = new System.Drawing.Point(571, 74);
            this.lbSellCountIssue.Name = "lbSellCountIssue";
            this.lbSellCountIssue.Size = new System.Drawing.Size(65, 12);
            this.lbSellCountIssue.TabIndex = 11;
            this.lbSellCountIssue.Text = "累计卖次数";
            // 
            // lbSaleSystem
            // 
            this.lbSaleSystem.AutoSize = true;
            this.lbSaleSystem.Location = new System.Drawing.Point(5, 44);
            this.lbSaleSystem.Name = "lbSaleSystem";
            this.lbSaleSystem.Size = new System.Drawing.Size(65, 12);
            this.lbSaleSystem.TabIndex = 10;
            this.lbSaleSystem.Text = "直供系统：";
            // 
            // lbSellCountValueSale
            // 
            this.lbSellCountValueSale.AutoSize = true;
            this.lbSellCountValueSale.Location = new System.Drawing.Point(277, 74);
            this.lbSellCountValueSale.Name = "lbSellCountValueSale";
            this.lbSellCountValueSale.Size = new System.Drawing.Size(11, 12);
            this.lbSellCountValueSale.TabIndex = 9;
            this.lbSellCountValueSale.Text = "0";
            // 
            // lbBuyCountValueSale
            // 
            this.lbBuyCountValueSale.AutoSize = true;
            this.lbBuyCountValueSale.Location = new System.Drawing.Point(97, 74);
            this.lbBuyCountValueSale.Name = "lbBuyCountValueSale";
            this.lbBuyCountValueSale.Size = new System.Drawing.Size(11, 12);
            this.lbBuyCountValueSale.TabIndex = 8;
            this.lbBuyCountValueSale.Text = "0";
            // 
            // lbBuyCountSale
            // 
            this.lbBuyCountSale.AutoSize = true;
            this.lbBuyCountSale.Location = new System.Drawing.Point(4, 74);
            this.lbBuyCountSale.Name = "lbBuyCountSale";
            this.lbBuyCountSale.Size = new System.Drawing.Size(65, 12);
            this.lbBuyCountSale.TabIndex = 7;
            this.lbBuyCountSale.Text = "累计买次数";
            // 
            // lbSellCountSale
            // 
            this.lbSellCountSale.AutoSize = true;
            this.lbSellCountSale.Location = new System.Drawing.Point(182, 74);
            this.lbSellCountSale.Name = "lbSellCountSale";
            this.lbSellCountSale.Size = new System.Drawing.Size(65, 12);
            this.lbSellCountSale.TabIndex = 6;
            this.lbSellCountSale.Text = "累计卖次数";
            // 
            // lbQuoteSystem
            // 
            this.lbQuoteSystem.AutoSize = true;
            this.lbQuoteSystem.Location = new System.Drawing.Point(4, 107);
            this.lbQuoteSystem.Name = "lbQuoteSystem";
            this.lbQuoteSystem.Size = new System.Drawing.Size(65, 12);
            this.lbQuoteSystem.TabIndex = 5;
            this.lbQuoteSystem.Text = "报价系统：";
            // 
            // lbEmptyCountValue
            // 
            this.lbEmptyCountValue.AutoSize = true;
            this.lbEmptyCountValue.Location = new System.Drawing.Point(276, 166);
            this.lbEmptyCountValue.Name = "lbEmptyCountValue";
            this.lbEmptyCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbEmptyCountValue.TabIndex = 4;
            this.lbEmptyCountValue.Text = "0";
            // 
            // lbCloseCountValue
            // 
            this.lbCloseCountValue.AutoSize = true;
            this.lbCloseCountValue.Location = new System.Drawing.Point(276, 137);
            this.lbCloseCountValue.Name = "lbCloseCountValue";
            this.lbCloseCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbCloseCountValue.TabIndex = 4;
            this.lbCloseCountValue.Text = "0";
            // 
            // lbOrdersCountValue
            // 
            this.lbOrdersCountValue.AutoSize = true;
            this.lbOrdersCountValue.Location = new System.Drawing.Point(96, 166);
            this.lbOrdersCountValue.Name = "lbOrdersCountValue";
            this.lbOrdersCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbOrdersCountValue.TabIndex = 4;
            this.lbOrdersCountValue.Text = "0";
            // 
            // lbOpenCountValue
            // 
            this.lbOpenCountValue.AutoSize = true;
            this.lbOpenCountValue.Location = new System.Drawing.Point(96, 137);
            this.lbOpenCountValue.Name = "lbOpenCountValue";
            this.lbOpenCountValue.Size = new System.Drawing.Size(11, 12);
            this.lbOpenCountValue.TabIndex = 4;
            this.lbOpenCountValue.Text = "0";
            // 
            // lbOperate
            // 
            this.lbOperate.AutoSize = true;
            this.lbOperate.Location = new System.Drawing.Point(5, 12);
            this.lbOperate.Name = "lbOperate";
            this.lbOperate.Size = new System.Drawing.Size(65, 12);
            this.lbOperate.TabIndex = 4;
            this.lbOperate.Text = "操作分析：";
            // 
            // lbOpenCount
            // 
            this.lbOpenCount.AutoSize = true;
            this.lbOpenCount.Location = new System.Drawing.Point(3, 137);
            this.lbOpenCount.Name = "lbOpenCount";
            this.lbOpenCount.Size = new System.Drawing.Size(77, 12);
            this.lbOpenCount.TabIndex = 4;
            this.lbOpenCount.Text = "累计开仓次数";
            // 
            // lbOrdersCount
            // 
            this.lbOrdersCount.AutoSize = true;
            this.lbOrdersCount.Location = new System.Drawing.Point(3, 166);
            this.lbOrdersCount.Name = "lbOrdersCount";
            this.lbOrdersCount.Size = new System.Drawing.Size(77, 12);
            this.lbOrdersCount.TabIndex = 4;
            this.lbOrdersCount.Text = "累计多单次数";
            // 
            // lbCloseCount
            // 
            this.lbCloseCount.AutoSize = true;
            this.lbCloseCount.Location = new System.Drawing.Point(181, 137);
            this.lbCloseCount.Name = "lbCloseCount";
            this.lbCloseCount.Size = new System.Drawing.Size(77, 12);
            this.lbCloseCount.TabIndex = 4;
            this.lbCloseCount.Text = "累计平仓次数";
            // 
            // lbEmptyCount
            // 
            this.lbEmptyCount.AutoSize = true;
            this.lbEmptyCount.Location = new System.Drawing.Point(181, 166);
            this.lbEmptyCount.Name = "lbEmptyCount";
            this.lbEmptyCount.Size = new System.Drawing.Size(77, 12);
            this.lbEmptyCount.TabIndex = 4;
            this.lbEmptyCount.Text = "累计空单次数";
            // 
            // splitOperate
            // 
            this.splitOperate.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitOperate.IsSplitterFixed = true;
            this.splitOperate.Location = new System.Drawing.Point(0, 23);
            this.splitOperate.Name = "splitOperate";
            // 
            // splitOperate.Panel1
            // 
            this.splitOperate.Panel1.Controls.Add(this.myPolylineChart);
            this.splitOperate.Panel1.Controls.Add(this.lbIntro);
            this.splitOperate.Panel1.Controls.Add(this.lbPolyChartTitle);
            // 
            // splitOperate.Panel2
            // 
            this.splitOperate.Panel2.Controls.Add(this.myPieChart);
            this.splitOperate.Panel2.Controls.Add(this.lbPieChartTitle);
            this.splitOperate.Size = new System.Drawing.Size(1181, 457);
            this.splitOperate.SplitterDistance = 550;
            this.splitOperate.TabIndex = 6;
            // 
            // myPolylineChart
            // 
            this.myPolylineChart.DataList = null;
            this.myPolylineChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPolylineChart.LineWidth = 2;
            this.myPolylineChart.Location = new System.Drawing.Point(0, 60);
            this.myPolylineChart.Name = "myPolylineChart";
            this.myPolylineChart.PointR = 1;
            this.myPolylineChart.PolylineColor = System.Drawing.Color.FromArgb(60, 100, 148);
            this.myPolylineChart.ScaleCount = 10;
            this.myPolylineChart.Size = new System.Drawing.Size(550, 365);
            this.myPolylineChart.TabIndex = 4;
            this.myPolylineChart.XName = "X";
            this.myPolylineChart.YName = "Y";
            this.myPolylineChart.ZName = "Z";
            // 
            // lbIntro
            // 
            this.lbIntro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbIntro.Location = new System.Drawing.Point(0, 425);
            this.lbIntro.Name = "lbIntro";
            this.lbIntro.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lbIntro.Size = new System.Drawing.Size(550, 32);
            this.lbIntro.TabIndex = 5;
            this.lbIntro.Text = "收益率=盈亏/期初权益";
            this.lbIntro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPolyChartTitle
            // 
            this.lbPolyChartTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPolyChartTitle.Location = new System.Drawing.Point(0, 0);
            this.lbPolyChartTitle.Name = "lbPolyChartTitle";
            this.lbPolyChartTitle.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lbPolyChartTitle.Size = new System.Drawing.Size(550, 60);
            this.lbPolyChartTitle.TabIndex = 5;
            this.lbPolyChartTitle.Text = "收益率折线图";
            this.lbPolyChartTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // myPieChart
            // 
            this.myPieChart.DataList = null;
            this.myPieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPieChart.IntroColor = System.Drawing.Color.FromArgb(100, 100, 100, 100);
            this.myPieChart.Location = new System.Drawing.Point(0, 40);
            this.myPieChart.Name = "myPieChart";
            this.myPieChart.PerDegree = 4;
            this.myPieChart.PiePadding = new System.Windows.Forms.Padding(40);
            this.myPieChart.Size = new System.Drawing.Size(627, 417);
            this.myPieChart.TabIndex = 3;
            // 
            // lbPieChartTitle
            // 
            this.lbPieChartTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPieChartTitle.Location = new System.Drawing.Point(0, 0);
            this.lbPieChartTitle.Name = "lbPieChartTitle";
            this.lbPieChartTitle.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.lbPieChartTitle.Size = new System.Drawing.Size(627, 40);
            this.lbPieChartTitle.TabIndex = 6;
            this.lbPieChartTitle.Text = "资金分布饼形图";
            this.lbPieChartTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbFinanceOperate
            // 
            this.lbFinanceOperate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFinanceOperate.Location = new System.Drawing.Point(0, 0);
            this.lbFinanceOperate.Name = "lbFinanceOperate";
            this.lbFinanceOperate.Size = new System.Drawing.Size(1181, 23);
            this.lbFinanceOperate.TabIndex = 1;
            this.lbFinanceOperate.Text = "操作分析(资金系统)";
            this.lbFinanceOperate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FinanceOperationReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlOperate);
            this.Controls.Add(this.splitOperate);
            this.Controls.Add(this.lbFinanceOperate);
            this.Name = "FinanceOperationReport";
            this.Size = new System.Drawing.Size(1181, 812);
            this.pnlOperate.ResumeLayout(false);
            this.pnlOperate.PerformLayout();
            this.splitOperate.Panel1.ResumeLayout(false);
            this.splitOperate.Panel2.ResumeLayout(false);
            this.splitOperate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsFinanceOperationReport;
        private System.Windows.Forms.Label lbFinanceOperate;
        private System.Windows.Forms.Label lbOperate;
        private System.Windows.Forms.Label lbOrdersCount;
        private System.Windows.Forms.Label lbEmptyCount;
        private System.Windows.Forms.Label lbOrdersCountValue;
        private System.Windows.Forms.Label lbEmptyCountValue;
        private System.Windows.Forms.Panel pnlOperate;
        private System.Windows.Forms.SplitContainer splitOperate;
        private OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.MyPolylineChart myPolylineChart;
        private OwnDrawControl.Zenvovel.ReportControl.MyPieChart.MyPieChart myPieChart;
        private System.Windows.Forms.Label lbIntro;
        private System.Windows.Forms.Label lbPolyChartTitle;
        private System.Windows.Forms.Label lbPieChartTitle;
        private System.Windows.Forms.Label lbSaleSystem;
        private System.Windows.Forms.Label lbSellCountValueSale;
        private System.Windows.Forms.Label lbBuyCountValueSale;
        private System.Windows.Forms.Label lbBuyCountSale;
        private System.Windows.Forms.Label lbSellCountSale;
        private System.Windows.Forms.Label lbQuoteSystem;
        private System.Windows.Forms.Label lbCloseCountValue;
        private System.Windows.Forms.Label lbOpenCountValue;
        private System.Windows.Forms.Label lbOpenCount;
        private System.Windows.Forms.Label lbCloseCount;
        private System.Windows.Forms.Label lbIssueystem;
        private System.Windows.Forms.Label lbSellCountValueIssue;
        private System.Windows.Forms.Label lbBuyCountValueIssue;
        private System.Windows.Forms.Label lbBuyCountIssue;
        private System.Windows.Forms.Label lbSellCountIssue;
        private System.Windows.Forms.Label lbMebsSystem;
        private System.Windows.Forms.Label lbEmptyCountValueMebs;
        private System.Windows.Forms.Label lbCloseCountValueMebs;
        private System.Windows.Forms.Label lbOrdersCountValueMebs;
        private System.Windows.Forms.Label lbOpenCountValueMebs;
        private System.Windows.Forms.Label lbOpenCountMebs;
        private System.Windows.Forms.Label lbOrdersCountMebs;
        private System.Windows.Forms.Label lbCloseCountMebs;
        private System.Windows.Forms.Label lbEmptyCountMebs;
        private System.Windows.Forms.Label lbReactSystem;
        private System.Windows.Forms.Label lbEmptyCountReactValue;
        private System.Windows.Forms.Label lbCloseCountReactValue;
        private System.Windows.Forms.Label lbOrdersCountReactValue;
        private System.Windows.Forms.Label lbOpenCountReactValue;
        private System.Windows.Forms.Label lbOpenCountReact;
        private System.Windows.Forms.Label lbOrdersCountReact;
        private System.Windows.Forms.Label lbCloseCountReact;
        private System.Windows.Forms.Label lbEmptyCountReact;
        private System.Windows.Forms.Label lbDirectsellSystem;
        private System.Windows.Forms.Label lbEmptyCountValueDirectsell;
        private System.Windows.Forms.Label lbCloseCountValueDirectsell;
        private System.Windows.Forms.Label lbOrdersCountValueDirectsell;
        private System.Windows.Forms.Label lbOpenCountValueDirectsell;
        private System.Windows.Forms.Label lbOpenCountDirectsell;
        private System.Windows.Forms.Label lbOrdersCountDirectsell;
        private System.Windows.Forms.Label lbCloseCountDirectsell;
        private System.Windows.Forms.Label lbEmptyCountDirectsell;
    }
}
