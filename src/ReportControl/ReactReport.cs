/*
 * Builds a report panel whose tabs depend on the current user's IdentityType. AddFirstTabPage
 * overwrites Config.reactReportType with a five-name list, delivery first, when IdentityType is
 * "0", or with a four-name list, funds first, otherwise. It creates a page for each name and fills
 * the first. AddTabPageControl reads that same config string later, skips names already in
 * reportControls, and for any other user leaves out the delivery report. Names with no case of
 * their own get a plain SubReportsAbstract. Style sizes come from FormStyleConfig under the Name
 * set in InitializeComponent.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Library;
    using ReportSystem.ReportControl.ReactReports;

    public class ReactReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        /// <summary>
        /// InitializeComponent sets Name to "QuoteReport", so the style lookups in SetControl use
        /// that key. Here layout resumes before the filter's DataReportQuery delegate is attached
        /// to DataQuery.
        /// </summary>
        public ReactReport(ReportForm maiForm)
        {
            this.InitializeComponent();
            this.reportForm = maiForm;
            this.SetColor(tabControl);
            this.SetControl();
            base.ResumeLayout(false);
            this.dataFilter.DataReportQuery = new DataFilter.DataQuery(this.DataQuery);
        }
        protected override void SetControl()
        {
            
            // The split height feeds both TabSplit and the header height: with ItemSize 73x25 and
            // Split 12 in the style entries, headers come out 73 by 37, and the TabSplit of 12 set
            // in InitializeComponent is replaced.
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height;
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Width,
                FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height);
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[Name]["dataFilter"].Height;
            // The cast happens before dividing, so a font size of 10.5 yields padding (10, 5).
            this.tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)(int)FormStyleConfig.QueryFont.Size / 2);
                
        }
        /// <summary>
        /// Because AddFirstTabPage rewrites Config.reactReportType, this loop sees whichever list
        /// that call chose. Names already registered, such as the first, are skipped.
        /// </summary>
        protected internal override void AddTabPageControl()
        {
            foreach (string str in Config.reactReportType.Split(new char[] { ';' }))
            {

                if (!reportControls.ContainsKey(str))
                {
                    SubReportsAbstract tcreport = null; ;

                    switch (str)
                    {
                        case "ReactOrderInfoReport":
                            tcreport = new ReactOrderInfoReport();
                            break;
                        case "ReactDeliveryInfoReport":
                            // For a user whose IdentityType is not "0", continue moves on to the
                            // next name, so no page content is added for the delivery report.
                            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType != "0")
                            {
                                continue;
                            }
                            tcreport = new ReactDeliveryInfoReport();
                            break;
                        case "ReactHoldDetailInfoReport":
                            tcreport = new ReactHoldDetailInfoReport();
                            break;
                        case "ReactTradeDetailInfoReport":
                            tcreport = new ReactTradeDetailInfoReport();
                            break;
                        case "ReactFundsInfoReport":
                            tcreport = new ReactFundsInfoReport();
                            break;
                     // Unmatched names still get a base SubReportsAbstract, so every name passed
                     // to AddTabPageBase carries a control.
                     default:
                             tcreport = new SubReportsAbstract();
                             break;
                    }
                    this.AddTabPageBase(tcreport, str);
                }
            }
        }

        protected internal override void AddFirstTabPage()
        {
            reportControls.Clear();
            SubReportsAbstract tcreport;
            // IdentityType "0" puts the delivery report first among five tabs; any other value
            // leaves it out and makes the funds report the first of four. The config string is
            // overwritten, so what AddTabPageControl reads afterwards follows this choice.
            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType == "0")
            {
                tcreport = new ReactDeliveryInfoReport();//交收记录
                Config.reactReportType = "ReactDeliveryInfoReport;ReactFundsInfoReport;ReactHoldDetailInfoReport;ReactOrderInfoReport;ReactTradeDetailInfoReport";
            }
            else
            {
                tcreport = new ReactFundsInfoReport();//资金查询
                Config.reactReportType = "ReactFundsInfoReport;ReactHoldDetailInfoReport;ReactOrderInfoReport;ReactTradeDetailInfoReport";
            }
            string[] report = Config.reactReportType.Split(new char[] { ';' });
            tcreport.reportForm = reportForm;
            // The first sub-report is registered under report[0], which always matches the class
            // chosen above because the list was just written to start with it.
            reportControls.Add(report[0], tcreport);
            tcreport.Dock = DockStyle.Fill;
            tcreport.SetLabelVisible(false);
            foreach (string str in report)
            {
                TabPage pageControl = new TabPage();
                // The name "tabPage" + report name is both the resource key for the tab text and
                // the key used to fetch the first page after the loop.
                pageControl.Name = string.Format("tabPage{0}", str);
                pageControl.Text =  Config.resourceManager.GetString(pageControl.Name);//page
                this.tabControl.TabPages.Add(pageControl);
            }
            this.tabControl.TabPages[string.Format("tabPage{0}", report[0])].Controls.Add(tcreport);
        }

        public override void SetDate()
        {
            this.dataFilter.SetDate();
        }

        /// <summary>
        /// Only an explicit Dispose releases the component container; the base class is always
        /// called.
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
        /// dataFilter is added to Controls after tabControl, so WinForms docks it first: it takes a
        /// 27-pixel strip at the top and the tab control fills the rest. Name "QuoteReport" is the
        /// key SetControl uses for its style sizes.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            dataFilter = new DataFilter();
            base.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(73, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(1056, 600);
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.LooseFitting;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // dataFilter
            // 
            this.dataFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.dataFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataFilter.Location = new System.Drawing.Point(0, 0);
            this.dataFilter.Name = "dataFilter";
            this.dataFilter.Size = new System.Drawing.Size(1056, 27);
            this.dataFilter.TabIndex = 3;
            // 
            // QuoteReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dataFilter);
            this.Name = "QuoteReport";
            this.Size = new System.Drawing.Size(1056, 627);
      
        }
    }
}
