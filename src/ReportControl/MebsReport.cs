/*
 * Builds the MEBS report panel: a DataFilter strip on top and a TabControlEx beneath it, with tabs
 * named from the semicolon-separated Config.mebsReportType. AddFirstTabPage resets reportControls,
 * adds a page for every configured name and puts an order-info sub-report on the first.
 * AddTabPageControl builds sub-reports for names still missing from reportControls and passes each
 * one to AddTabPageBase. Header, split and filter sizes are read from
 * FormStyleConfig.controlStyleDic under the control's Name, so InitializeComponent must run before
 * SetControl.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Library;
    using ReportSystem.ReportControl.MebsReports;

    public class MebsReport : ReportAbstract
    {
        private IContainer components;
        private DataFilter dataFilter;
        private TabControlEx tabControl;

        /// <summary>
        /// InitializeComponent comes first because it creates dataFilter and tabControl and sets
        /// Name, which SetColor and SetControl then use. The trailing ResumeLayout(false) pairs
        /// with the SuspendLayout inside InitializeComponent.
        /// </summary>
        public MebsReport(ReportForm maiForm)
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

            // Each lookup is keyed first by this control's Name and then by "tabControl.Split",
            // "tabControl.ItemSize" or "dataFilter". For example, an ItemSize entry of 80x24 with
            // a Split height of 10 gives headers 80 by 34.
            this.tabControl.TabSplit = FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height;
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Width,
                FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height);
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[Name]["dataFilter"].Height;
            // Integer division after the cast: a font size of 11.25 gives (11, 5).
            this.tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)FormStyleConfig.QueryFont.Size / 2);
                
        }
        /// <summary>
        /// Names already in reportControls are passed over, including the first name that
        /// AddFirstTabPage put there. The others are matched by exact string against the cases
        /// below.
        /// </summary>
        protected internal override void AddTabPageControl()
        {
            foreach (string str in Config.mebsReportType.Split(new char[] { ';' }))
            {

                if (!reportControls.ContainsKey(str))
                {
                    SubReportsAbstract tcreport = null;

                    switch (str)
                    {
                        case "MebsOrderInfoReport":
                            tcreport = new MebsOrderInfoReport();
                            break;
                        case "MebsTradeDetailInfoReport":
                            tcreport = new MebsTradeDetailInfoReport();
                            break;
                        case "MebsHoldSumInfoReport":
                            tcreport = new MebsHoldSumInfoReport();
                            break;
                        case "MebsHoldDetailInfoReport":
                            tcreport = new MebsHoldDetailInfoReport();
                            break;
                        case "MebsDelaydlvrOrderInfoReport":
                            tcreport = new MebsDelaydlvrOrderInfoReport();
                            break;
                        case "MebsDlvrholddetailInfoReport":
                            tcreport = new MebsDlvrholddetailInfoReport();
                            break;
                        case  "MebsFundsInfoReport":
                            tcreport = new MebsFundsInfoReport();
                			break;
                        // 成交统计报表
                        case "MebsTradeInfoReport":
                            break;
                        default:break;
                    }
                    this.AddTabPageBase(tcreport, str);
                }
            }
        }

        protected internal override void AddFirstTabPage()
        {
            // Clearing first leaves report[0] as the only registered sub-report once this returns.
            reportControls.Clear();
            string[] report = Config.mebsReportType.Split(new char[] { ';' });
            // An order-info sub-report is always created here and stored under report[0], whatever
            // that first name is.
            SubReportsAbstract tcreport = new MebsOrderInfoReport();//报单查询
            tcreport.reportForm = reportForm;
            reportControls.Add(report[0], tcreport);
            tcreport.Dock = DockStyle.Fill;
            tcreport.SetLabelVisible(false);

            foreach (string str in report)
            {
                TabPage pageControl = new TabPage();
                // The page name "tabPage" + name doubles as the resource key for the caption and
                // as the lookup key in TabPages used after the loop.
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
        /// The container is released only when disposing is true; the base Dispose always runs.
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
        /// The filter docks Top and the tab control docks Fill. Because dataFilter is added after
        /// tabControl, it is laid out first and claims the top edge. Name "MebsReport" is the key
        /// that SetControl reads style sizes from.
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
