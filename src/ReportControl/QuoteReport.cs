/*
 * Hosts the quote reports as tabs under a filter bar, with the tab list depending on the current
 * user's identity type. AddFirstTabPage rewrites the shared Config.quoteReportType to one of two
 * fixed lists, creates a page for each entry and fills the first. AddTabPageControl then builds
 * the remaining reports from that same list and registers them through the inherited
 * AddTabPageBase. The filter bar's query callback is the inherited DataQuery, which refreshes the
 * report on the selected tab.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using ReportSystem;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.ReportControl.QuoteReports;
    using SYSCommon;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class QuoteReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        public QuoteReport(ReportForm maiForm)
        {
            this.InitializeComponent();
            base.reportForm = maiForm;
            base.SetColor(this.tabControl);
            this.SetControl();
            base.ResumeLayout(false);
            // The callback is wired after SetColor has set tabControlBase, which DataQuery reads.
            this.dataFilter.DataReportQuery = new DataFilter.DataQuery(this.DataQuery);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected internal override void AddFirstTabPage()
        {
            base.reportControls.Clear();
            SubReportsAbstract abstract2;
            // Identity type "0" gets the delivery report as its first tab. Any other value starts
            // with the funds report and has no delivery tab.
            if (CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType == "0")
            {
                abstract2 = new QuoteDeliveryInfoReport();
                // This overwrites the global list, so every later read of Config.quoteReportType,
                // including AddTabPageControl, sees the list chosen for this user.
                Config.quoteReportType = "QuoteDeliveryInfoReport;QuoteFundsInfoReport;QuoteHoldDetailInfoReport;QuoteOrderInfoReport;QuoteTradeDetailInfoReport";
            }
            else
            {
                abstract2 = new QuoteFundsInfoReport();
                Config.quoteReportType = "QuoteFundsInfoReport;QuoteHoldDetailInfoReport;QuoteOrderInfoReport;QuoteTradeDetailInfoReport";
            }
            string[] strArray = Config.quoteReportType.Split(new char[] { ';' });
            abstract2.reportForm = base.reportForm;
            // The first report is registered under the first list entry, which names its own class
            // in both branches.
            base.reportControls.Add(strArray[0], abstract2);
            abstract2.Dock = DockStyle.Fill;
            abstract2.SetLabelVisible(false);
            foreach (string str in strArray)
            {
                TabPage page = new TabPage();
                page.Name = string.Format("tabPage{0}", str);
                page.Text = Config.resourceManager.GetString(page.Name);
                this.tabControl.TabPages.Add(page);
            }
            this.tabControl.TabPages[string.Format("tabPage{0}", strArray[0])].Controls.Add(abstract2);
        }

        protected internal override void AddTabPageControl()
        {
            foreach (string str in Config.quoteReportType.Split(new char[] { ';' }))
            {
                // Entries already registered, such as the first one, are skipped.
                if (!base.reportControls.ContainsKey(str))
                {
                    SubReportsAbstract report = null;
                    switch (str)
                    {
                        case "QuoteOrderInfoReport":
                            report = new QuoteOrderInfoReport();
                            break;
                        case "QuoteDeliveryInfoReport":
                            // For identity types other than "0", continue moves to the next name
                            // without building or registering a delivery report.
                            if (CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType != "0")
                            {
                                continue;
                            }
                            report = new QuoteDeliveryInfoReport();
                            break;
                        case "QuoteHoldDetailInfoReport":
                            report = new QuoteHoldDetailInfoReport();
                            break;
                        case "QuoteTradeDetailInfoReport":
                            report = new QuoteTradeDetailInfoReport();
                            break;
                        case "QuoteFundsInfoReport":
                            report = new QuoteFundsInfoReport();
                            break;
                        default:
                            // A name matching no case still gets a plain SubReportsAbstract, so
                            // the key has a control registered.
                            report = new SubReportsAbstract();
                            break;
                    }
                    // When the resource title exists, AddFirstTabPage has already made a page with
                    // that title, so AddTabPageBase adds no second page. The report stays
                    // registered, and DataQuery later places it on the selected page.
                    this.AddTabPageBase(report, str);
                }
            }
        }

        private void InitializeComponent()
        {
            this.tabControl = new TabControlEx();
            this.dataFilter = new DataFilter();
            base.SuspendLayout();
            this.tabControl.ArrowColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.tabControl.BackColor = Color.FromArgb(230, 230, 230);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsCloseEnable = false;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new Size(0x49, 0x19);
            this.tabControl.Location = new Point(0, 0x1b);
            this.tabControl.MinTabCount = 2;
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new Size(0x420, 600);
            this.tabControl.SlopeDis = 0;
            this.tabControl.Style = StyleEnum.MSDN;
            this.tabControl.TabHeaderBackColor = Color.FromArgb(0xfb, 0xfb, 0xfb);
            this.tabControl.TabHeaderForeColor = Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = Color.FromArgb(0xee, 0xee, 0xee);
            this.tabControl.TabHeaderSelectedForeColor = Color.Red;
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.dataFilter.BackColor = Color.FromArgb(0x35, 0x35, 0x35);
            this.dataFilter.Dock = DockStyle.Top;
            this.dataFilter.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dataFilter.Location = new Point(0, 0);
            this.dataFilter.Name = "dataFilter";
            this.dataFilter.Size = new Size(0x420, 0x1b);
            this.dataFilter.TabIndex = 3;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.tabControl);
            base.Controls.Add(this.dataFilter);
            base.Name = "QuoteReport";
            base.Size = new Size(0x420, 0x273);
            base.ResumeLayout(false);
        }

        public override void SetDate()
        {
            this.dataFilter.SetDate();
        }

        protected override void SetControl()
        {
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".Split"].Height;
            // Header height adds the split height to the configured item height, e.g. 73×25 plus a
            // split of 12 gives 73×37. The TabSplit of 12 from InitializeComponent is replaced by
            // the configured value.
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Width, FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".Split"].Height);
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[base.Name]["dataFilter"].Height;
            // The truncated font size sets the horizontal padding, and half of it, again
            // truncated, sets the vertical padding: size 9 gives (9, 4).
            this.tabControl.Padding = new Point((int) FormStyleConfig.QueryFont.Size, ((int) FormStyleConfig.QueryFont.Size) / 2);
        }
    }
}
