/*
 * Builds the sale report panel: a DataFilter along the top and a TabControlEx filled with one tab
 * per name in the semicolon-separated Config.saleReportType. AddFirstTabPage clears
 * reportControls, creates every tab page and places an order-info sub-report on the first one
 * only. AddTabPageControl then walks the same list, builds the matching sub-report for each name
 * not yet registered and hands it to AddTabPageBase. The filter's DataReportQuery delegate points
 * at the inherited DataQuery, so queries started from the filter go through the base class.
 * Header, split and filter sizes are read from FormStyleConfig.controlStyleDic under the control's
 * Name, which InitializeComponent sets to "SaleReport".
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Library;
    using ReportSystem.ReportControl.SaleReports;

    public class SaleReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        /// <summary>
        /// InitializeComponent must come first: it creates both child controls, sets Name for the
        /// style lookups in SetControl, and calls SuspendLayout, which ResumeLayout(false) at the
        /// end balances.
        /// </summary>
        public SaleReport(ReportForm maiForm)
        {
            this.InitializeComponent();
            this.reportForm = maiForm;
            this.SetColor(this.tabControl);
            this.SetControl();
            this.dataFilter.DataReportQuery = new DataFilter.DataQuery(this.DataQuery);
            base.ResumeLayout(false);
        }
        protected override void SetControl()
        {

            // Tab headers use the shared query font, and the padding below is derived from the
            // size of that same font.
            this.tabControl.Font = FormStyleConfig.QueryFont;

            // The ".Split" entry is used twice: once as TabSplit and once added to the header
            // height. An ItemSize entry of 73x25 with Split 12 makes headers 73 by 37.
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height;
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Width,
                FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height);
            // Overrides the 35-pixel height that InitializeComponent gives the filter.
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[Name]["dataFilter"].Height;       
            // Integer division after truncation: font size 9 gives (9, 4), and 10.5 gives (10, 5).
            this.tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)(int)FormStyleConfig.QueryFont.Size / 2);
                
        }
        /// <summary>
        /// Builds sub-reports lazily for names not in reportControls. The first name was already
        /// registered by AddFirstTabPage, so it is skipped here.
        /// </summary>
        protected internal override void AddTabPageControl()
        {
            foreach (string str in Config.saleReportType.Split(new char[] { ';' }))
            {

                if (!reportControls.ContainsKey(str))
                {
                    SubReportsAbstract tcreport = null;

                    // Sixteen names map one-to-one to their sub-report classes; matching is by
                    // exact, case-sensitive string.
                    switch (str)
                    {
                        case "SaleOrderInfoReport":
                            tcreport = new SaleOrderInfoReport();
                            break;
                        case "SaleTradeDetailInfoReport":
                            tcreport = new SaleTradeDetailInfoReport();
                            break;
                        case "SaleHoldSumInfoReport":
                            tcreport = new SaleHoldSumInfoReport();
                            break;
                        case "SaleHoldDetailInfoReport":
                            tcreport = new SaleHoldDetailInfoReport();
                            break;
                        case "SalePurchaseOrderInfoReport":
                            tcreport = new SalePurchaseOrderInfoReport();
                            break;
                        case "SalePurchaseTradeInfoReport":
                            tcreport = new SalePurchaseTradeInfoReport();
                            break;
                        case "SaleSpecAssignOrderInfoReport":
                            tcreport = new SaleSpecAssignOrderInfoReport();
                            break;
                        case "SaleSpecAssignTradeInfoReport":
                            tcreport = new SaleSpecAssignTradeInfoReport();
                            break;
                        case "SaleRatioAssignOrderInfoReport":
                            tcreport = new SaleRatioAssignOrderInfoReport();
                            break;
                        case "SaleRatioAssignTradeInfoReport":
                            tcreport = new SaleRatioAssignTradeInfoReport();
                            break;
                        case "SaleReissueOrderInfoReport":
                            tcreport = new SaleReissueOrderInfoReport();
                            break;
                        case "SaleReissueTradeInfoReport":
                            tcreport = new SaleReissueTradeInfoReport();
                            break;
                        case "SaleTrusteeshipInfoReport":
                            tcreport = new SaleTrusteeshipInfoReport();
                            break;
                        case "SaleCommodityDeliveryInfoReport":
                            tcreport = new SaleCommodityDeliveryInfoReport();
                            break;
                        case "SaleCommodityTransferInfoReport":
                            tcreport = new SaleCommodityTransferInfoReport();
                            break;
                        case "SaleFundsInfoReport":
                            tcreport = new SaleFundsInfoReport();
                            break;
                        default:break;
                    }

                    this.AddTabPageBase(tcreport, str);
                }
            }
        }

        protected internal override void AddFirstTabPage()
        {
            // After this call reportControls holds a single entry, keyed by the first configured
            // name.
            reportControls.Clear();
            string[] report = Config.saleReportType.Split(new char[] { ';' });
            // The first tab always holds an order-info sub-report, keyed by report[0] whatever
            // that name is.
            SubReportsAbstract tcreport = new SaleOrderInfoReport();//报单查询
            tcreport.reportForm = reportForm;
            reportControls.Add(report[0], tcreport);
            tcreport.Dock = DockStyle.Fill;
            tcreport.SetLabelVisible(false);

            foreach (string str in report)
            {
                TabPage pageControl = new TabPage();
                // Each page is named "tabPage" plus the report name, for example
                // "tabPageSaleFundsInfoReport". This name is the resource key for the caption and
                // the key used after the loop to find the first page.
                pageControl.Name = string.Format("tabPage{0}", str);
                pageControl.Text = Config.resourceManager.GetString(pageControl.Name);//page
                this.tabControl.TabPages.Add(pageControl);
            }
            this.tabControl.TabPages[string.Format("tabPage{0}", report[0])].Controls.Add(tcreport);
        }
        public override void SetDate()
        {
            this.dataFilter.SetDate();
        }

        /// <summary>
        /// Releases the component container only when called with disposing true, then defers to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// tabControl is added before dataFilter, so dataFilter is docked first and holds the
        /// 35-pixel top strip while the tab control fills the rest. The Name set here,
        /// "SaleReport", keys the style entries read in SetControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataFilter = new DataFilter();
            tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            base.SuspendLayout();
            // this.dataFilter
            this.dataFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.dataFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataFilter.Location = new System.Drawing.Point(0, 0);
            this.dataFilter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dataFilter.Name = "dataFilter";
            this.dataFilter.Size = new System.Drawing.Size(1056, 35);
            this.dataFilter.TabIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(73, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 35);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(1056, 686);
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.LooseFitting;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // SaleReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dataFilter);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SaleReport";
            this.Size = new System.Drawing.Size(1056, 721);
      
        }
    }
}
