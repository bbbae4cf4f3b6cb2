/*
 * Hosts the issue reports as tabs under a filter bar. The constructor builds the controls and
 * records the tab control as the shared tab host through SetColor. It then sizes everything from
 * FormStyleConfig and hooks the filter's query callback to the inherited DataQuery.
 * AddFirstTabPage has to run before AddTabPageControl: it creates one empty page per name in
 * Config.issueReportType and fills only the first. AddTabPageControl then builds the remaining
 * reports and drops each onto its existing page, found by the name "tabPage" plus the report name.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using ReportSystem;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using ReportSystem.ReportControl.IssueReports;
    using ReportSystem.ReportControl.SaleReports;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class IssueReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        public IssueReport(ReportForm maiForm)
        {
            this.InitializeComponent();
            base.reportForm = maiForm;
            // SetColor also stores tabControl as tabControlBase, which DataQuery and
            // AddTabPageBase read, so it has to happen before the query callback is wired.
            base.SetColor(this.tabControl);
            // SetControl looks up its styles by this control's Name, which InitializeComponent has
            // just set to "IssueReport".
            this.SetControl();
            this.dataFilter.DataReportQuery = new DataFilter.DataQuery(this.DataQuery);
            // InitializeComponent leaves layout suspended, so the styling and wiring above all run
            // before this single ResumeLayout.
            base.ResumeLayout(false);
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
            // Only the report map is cleared; tab pages already in the tab control are left in
            // place.
            base.reportControls.Clear();
            string[] strArray = Config.issueReportType.Split(new char[] { ';' });
            // The first configured entry always receives an IssueOrderInfoReport, whatever its
            // name. It is registered under that name, so AddTabPageControl skips it.
            SubReportsAbstract abstract2 = new IssueOrderInfoReport();
            abstract2.reportForm = base.reportForm;
            base.reportControls.Add(strArray[0], abstract2);
            abstract2.Dock = DockStyle.Fill;
            abstract2.SetLabelVisible(false);
            // Each page starts empty, and its title is the resource string keyed by the page name,
            // e.g. "tabPageIssueFundsInfoReport".
            foreach (string str in strArray)
            {
                TabPage page = new TabPage();
                page.Name = string.Format("tabPage{0}", str);
                page.Text = Config.resourceManager.GetString(page.Name);
                this.tabControl.TabPages.Add(page);
            }
            // Only the first page holds a report at this point; the others are filled by
            // AddTabPageControl.
            this.tabControl.TabPages[string.Format("tabPage{0}", strArray[0])].Controls.Add(abstract2);
        }

        protected internal override void AddTabPageControl()
        {
            // Names already in reportControls, such as the first entry placed by AddFirstTabPage,
            // are skipped, so repeated calls build each report once.
            foreach (string str in Config.issueReportType.Split(new char[] { ';' }))
            {
                if (!base.reportControls.ContainsKey(str))
                {
                    SubReportsAbstract abstract2 = null;
                    // Each configured name is matched exactly against the report class of the same
                    // name.
                    switch (str)
                    {
                        case "IssueOrderInfoReport":
                            abstract2 = new IssueOrderInfoReport();
                            break;
                        case "IssueTradeDetailInfoReport":
                            abstract2 = new IssueTradeDetailInfoReport();
                            break;
                        case "IssueHoldSumInfoReport":
                            abstract2 = new IssueHoldSumInfoReport();
                            break;
                        case "IssueHoldDetailInfoReport":
                            abstract2 = new IssueHoldDetailInfoReport();
                            break;
                        case "IssuePurchaseOrderInfoReport":
                            abstract2 = new IssuePurchaseOrderInfoReport();
                            break;
                        case "IssuePurchaseTradeInfoReport":
                            abstract2 = new IssuePurchaseTradeInfoReport();
                            break;
                        case "IssueSpecAssignOrderInfoReport":
                            abstract2 = new IssueSpecAssignOrderInfoReport();
                            break;
                        case "IssueSpecAssignTradeInfoReport":
                            abstract2 = new IssueSpecAssignTradeInfoReport();
                            break;
                        case "IssueRatioAssignOrderInfoReport":
                            abstract2 = new IssueRatioAssignOrderInfoReport();
                            break;
                        case "IssueRatioAssignTradeInfoReport":
                            abstract2 = new IssueRatioAssignTradeInfoReport();
                            break;
                        case "IssueReissueOrderInfoReport":
                            abstract2 = new IssueReissueOrderInfoReport();
                            break;
                        case "IssueReissueTradeInfoReport":
                            abstract2 = new IssueReissueTradeInfoReport();
                            break;
                        case "IssueTrusteeshipInfoReport":
                            abstract2 = new IssueTrusteeshipInfoReport();
                            break;
                        case "IssueCommodityDeliveryInfoReport":
                            abstract2 = new IssueCommodityDeliveryInfoReport();
                            break;
                        case "IssueCommodityTransferInfoReport":
                            abstract2 = new IssueCommodityTransferInfoReport();
                            break;
                        case "IssueFundsInfoReport":
                            abstract2 = new IssueFundsInfoReport();
                            break;
                    }
                    // Every report built here gets the host form, fills its page and is told to
                    // hide its label, which is the standalone rather than combined layout.
                    abstract2.reportForm = base.reportForm;
                    abstract2.Dock = DockStyle.Fill;
                    abstract2.SetLabelVisible(false);
                    if (!base.reportControls.ContainsKey(str))
                    {
                        base.reportControls.Add(str, abstract2);
                        // The page is looked up by its "tabPage" name, so it must already exist
                        // from AddFirstTabPage.
                        this.tabControl.TabPages[string.Format("tabPage{0}", str)].Controls.Add(abstract2);
                    }
                }
            }
        }

        private void InitializeComponent()
        {
            this.dataFilter = new DataFilter();
            this.tabControl = new TabControlEx();
            this.SuspendLayout();
            this.dataFilter.BackColor = Color.FromArgb(0x35, 0x35, 0x35);
            this.dataFilter.Dock = DockStyle.Top;
            this.dataFilter.ForeColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.dataFilter.Location = new Point(0, 0);
            this.dataFilter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dataFilter.Name = "dataFilter";
            this.dataFilter.Size = new Size(0x420, 0x23);
            this.dataFilter.TabIndex = 3;
            this.tabControl.ArrowColor = Color.FromArgb(0xec, 0xe9, 0xd8);
            this.tabControl.BackColor = Color.FromArgb(230, 230, 230);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new Size(0x49, 0x19);
            this.tabControl.Location = new Point(0, 0x23);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new Size(0x420, 0x2ae);
            this.tabControl.SlopeDis = 0;
            this.tabControl.Style = StyleEnum.MSDN;
            this.tabControl.TabHeaderBackColor = Color.FromArgb(0xfb, 0xfb, 0xfb);
            this.tabControl.TabHeaderForeColor = Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = Color.FromArgb(0xee, 0xee, 0xee);
            this.tabControl.TabHeaderSelectedForeColor = Color.Red;
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.tabControl.TabTitleSplitColor = Color.FromArgb(0x33, 0x33, 0x33);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.tabControl);
            base.Controls.Add(this.dataFilter);
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.Name = "IssueReport";
            base.Size = new Size(0x420, 0x2d1);
        }

        public override void SetDate()
        {
            this.dataFilter.SetDate();
        }

        protected override void SetControl()
        {
            // Unlike QuoteReport, this host also sets the tab font from the query font.
            this.tabControl.Font = FormStyleConfig.QueryFont;
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".Split"].Height;
            // Tab header height is the configured item height plus the split height. For example,
            // an ItemSize of 73×25 with a Split of 12 gives 73×37.
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Width, FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[base.Name][this.tabControl.Name + ".Split"].Height);
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[base.Name]["dataFilter"].Height;
            // Horizontal padding is the font size truncated to an integer, and vertical padding is
            // half of that. A 9.75-point font gives (9, 4).
            this.tabControl.Padding = new Point((int) FormStyleConfig.QueryFont.Size, ((int) FormStyleConfig.QueryFont.Size) / 2);
        }
    }
}
