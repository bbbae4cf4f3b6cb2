/*
 * Builds the direct-sell report panel: a DataFilter bar docked at the top, and a TabControlEx that
 * fills the rest with one tab per name in Config.directsellReportType. AddFirstTabPage clears
 * reportControls, creates every tab page and fills only the first with an order-info sub-report.
 * AddTabPageControl creates sub-reports for names not yet in reportControls and passes them to
 * AddTabPageBase. The filter's query delegate is wired to the inherited DataQuery, and sizes come
 * from FormStyleConfig entries keyed by the control's Name.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Library;
    using ReportSystem.ReportControl.DirectsellReports;

    public class DirectsellReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        /// <summary>
        /// The order matters here: InitializeComponent creates the controls, sets Name and suspends
        /// layout. SetControl needs both the controls and Name for its style lookups.
        /// ResumeLayout(false) closes the SuspendLayout opened in InitializeComponent.
        /// </summary>
        public DirectsellReport(ReportForm maiForm)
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
            this.tabControl.Font = FormStyleConfig.QueryFont;

            // TabSplit and the extra header height both come from the ".Split" entry. With an
            // ItemSize entry of 73x25 and a Split height of 12, each header becomes 73 wide and 37
            // tall.
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height;
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Width,
                FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height);
            // Replaces the 35-pixel height set in InitializeComponent.
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[Name]["dataFilter"].Height;
            // The cast binds before the division, so a QueryFont size of 10.5 gives padding (10,
            // 5) and a size of 9 gives (9, 4).
            this.tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)FormStyleConfig.QueryFont.Size / 2);
                
        }
        /// <summary>
        /// The ContainsKey check skips any name already registered, such as the first one placed by
        /// AddFirstTabPage, so each sub-report is built once per name.
        /// </summary>
        protected internal override void AddTabPageControl()
        {
            foreach (string str in Config.directsellReportType.Split(new char[] { ';' }))
            {

                if (!reportControls.ContainsKey(str))
                {
                    SubReportsAbstract tcreport = null;

                    switch (str)
                    {
                        case "DirectsellOrderInfoReport":
                            tcreport = new DirectsellOrderInfoReport();
                            break;
                        case "DirectsellTradeDetailInfoReport":
                            tcreport = new DirectsellTradeDetailInfoReport();
                            break;
                        case "DirectsellHoldSumInfoReport":
                            tcreport = new DirectsellHoldSumInfoReport();
                            break;
                        case "DirectsellHoldDetailInfoReport":
                            tcreport = new DirectsellHoldDetailInfoReport();
                            break;
                        case "DirectsellDelaydlvrOrderInfoReport":
                            tcreport = new DirectsellDelaydlvrOrderInfoReport();
                            break;
                        case "DirectsellDlvrholddetailInfoReport":
                            tcreport = new DirectsellDlvrholddetailInfoReport();
                            break;
                        case "DirectsellFundsInfoReport":
                            tcreport = new DirectsellFundsInfoReport();
                            break;
                    }
                    this.AddTabPageBase(tcreport, str);
                }
            }
        }

        protected internal override void AddFirstTabPage()
        {
            // Starts from an empty reportControls, so afterwards it holds only the first name of
            // the list.
            reportControls.Clear();
            string[] report = Config.directsellReportType.Split(new char[] { ';' });
            // The first tab always gets an order-info sub-report, registered under whatever name
            // comes first in the configured list.
            SubReportsAbstract tcreport = new DirectsellOrderInfoReport();//报单查询
            tcreport.reportForm = reportForm;
            reportControls.Add(report[0], tcreport);
            tcreport.Dock = DockStyle.Fill;
            tcreport.SetLabelVisible(false);

            foreach (string str in report)
            {
                TabPage pageControl = new TabPage();
                // A page name is "tabPage" plus the report name, for example
                // "tabPageDirectsellOrderInfoReport". The same string is the resource key for the
                // tab text and the key used below to find the first page.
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
        /// Disposes the component container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the rest.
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
        /// tabControl is added before dataFilter, and WinForms docks the later-added control first,
        /// so the filter takes the top strip and the tab control fills what is left. Name is set to
        /// "MebsReport", and that is the key SetControl uses in FormStyleConfig.controlStyleDic.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataFilter = new DataFilter();
            tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            base.SuspendLayout();
          
            // 
            // dataFilter
            // 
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
            // MebsReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dataFilter);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MebsReport";
            this.Size = new System.Drawing.Size(1056, 721);
      
      
        }
    }
}
