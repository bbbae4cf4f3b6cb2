/*
 * Builds the main report window: it loads settings, control rectangles and resource texts, then
 * creates one segment view and one button for each recognised key in Config.typeNode. A button
 * passes its Name, which is its key, to ShowView; ShowView makes that view the only visible one,
 * gives it the dates and, on its first showing only, adds its tab pages. dataQuery and
 * synchronizationContest are set before any view is created, since each view receives the form
 * itself.
 */
namespace ReportSystem
{
    using ReportSystem.Library;
    using ReportSystem.ReportControl;
    using ReportSystem.ReportDataQuery;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Linq;
    using System.Xml;
    using UtilCommon;

    /// <summary>
    /// The report window. It loads the settings, styles and texts the views read, then shows one
    /// button per Config.typeNode entry; a button shows its segment view, whose tabs are filled the
    /// first time it is shown. Every query, callback and view runs through this form.
    /// </summary>
    public class ReportForm : Form
    {
        /// <summary>
        /// Button text of each segment, keyed by button name.
        /// </summary>
        private static readonly Dictionary<string, string> buttonTexts = new Dictionary<string, string>
        {
            { "btnIssue", "发售系统" }, { "btnSale", "直供系统" }, { "btnQuote", "报价系统" }, { "btnReact", "现货应价系统" },
            { "btnMebs", "订单系统" }, { "btnDirectsell", "转期系统" }, { "btnFinance", "资金系统" }, { "btnCombinReport", "综合报表" }
        };

        /// <summary>
        /// ResourceFields.SetText may run only once per program.
        /// </summary>
        private static bool textsLoaded;

        internal DataQueryAbstract dataQuery;
        internal Dictionary<string, SubReportsAbstract> subReports = new Dictionary<string, SubReportsAbstract>();
        /// <summary>
        /// One view per accepted key, in Config.typeNode order; ShowView hides all the rest when it
        /// shows one.
        /// </summary>
        internal Dictionary<string, ReportAbstract> reportItems = new Dictionary<string, ReportAbstract>();
        internal SynchronizationContext synchronizationContest;

        /// <summary>
        /// Keys whose tab pages were already added; keeps AddFirstTabPage and AddTabPageControl
        /// from running twice for a view.
        /// </summary>
        private readonly List<string> filledViews = new List<string>();
        private string currentKey = string.Empty;
        private FlowLayoutPanel pnlButtons;
        private Panel pnlView;

        public ReportForm()
        {
            // Must run before InitializeComponent, which reads ResourceFields.IconLabel set there.
            LoadSettings();
            this.synchronizationContest = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            this.dataQuery = new DataQuery(this);
            this.InitializeComponent();
            // Empty pieces are dropped: "btnIssue;;btnMebs;" yields just btnIssue and btnMebs.
            foreach (string key in Config.typeNode.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                ReportAbstract view = CreateView(key);
                // Unknown keys get no view, and a repeated key keeps only its first view and
                // button; because CreateView accepts exactly the keys of buttonTexts, the lookup
                // below cannot miss.
                if (view == null || this.reportItems.ContainsKey(key))
                {
                    continue;
                }
                view.Dock = DockStyle.Fill;
                view.Visible = false;
                this.reportItems.Add(key, view);
                this.pnlView.Controls.Add(view);
                Button button = new Button();
                // The key becomes the button name so SegmentButton_Click can hand it straight to
                // ShowView.
                button.Name = key;
                button.Text = buttonTexts[key];
                button.AutoSize = true;
                button.Click += new EventHandler(this.SegmentButton_Click);
                this.pnlButtons.Controls.Add(button);
            }
        }

        /// <summary>
        /// Loads what the views read while they are built: settings, control styles and texts.
        /// </summary>
        private static void LoadSettings()
        {
            Config.InitConfigInfo();
            // Some layouts spell a column key with another case (WithDrawTime, WithdrawTime); one text serves both.
            Config.resourceManager.IgnoreCase = true;
            FormStyleConfig.fontScaleX = 1F;
            FormStyleConfig.controlStyleDic.Clear();
            XmlDocument document = new XmlDocument();
            document.Load(EnvironmentUtil.GetFullPath(Constant.CONFIG_PATH + Constant.CONTROLSTYLEXML));
            foreach (XmlElement section in document.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                Dictionary<string, Rectangle> rects = new Dictionary<string, Rectangle>();
                foreach (XmlElement control in section.ChildNodes.OfType<XmlElement>())
                {
                    // The rect attribute holds x,y,width,height: "10,20,100,24" gives
                    // Rectangle(10, 20, 100, 24); fewer than four parts or a non-integer part
                    // throws out of the constructor.
                    string[] values = control.GetAttribute("rect").Split(',');
                    // A repeated control name within a section, or a repeated section name below,
                    // keeps the last rectangle.
                    rects[control.GetAttribute("name")] = new Rectangle(int.Parse(values[0]), int.Parse(values[1]), int.Parse(values[2]), int.Parse(values[3]));
                }
                FormStyleConfig.controlStyleDic[section.GetAttribute("name")] = rects;
            }
            // The static flag outlives a form, so a second ReportForm in the same process does not
            // call SetText again.
            if (!textsLoaded)
            {
                ResourceFields.SetText();
                textsLoaded = true;
            }
            ResourceFields.IconLabel = SystemIcons.Application;
        }

        private ReportAbstract CreateView(string key)
        {
            switch (key)
            {
                case "btnIssue":
                    return new IssueReport(this);
                case "btnSale":
                    return new SaleReport(this);
                case "btnQuote":
                    return new QuoteReport(this);
                case "btnReact":
                    return new ReactReport(this);
                case "btnMebs":
                    return new MebsReport(this);
                case "btnDirectsell":
                    return new DirectsellReport(this);
                case "btnFinance":
                    return new FinanceReport(this);
                case "btnCombinReport":
                    return new CombinReport(this);
            }
            return null;
        }

        /// <summary>
        /// True while the combined report is the view shown.
        /// </summary>
        internal bool IsCombin()
        {
            return this.currentKey == "btnCombinReport";
        }

        private void SegmentButton_Click(object sender, EventArgs e)
        {
            this.ShowView(((Control)sender).Name);
        }

        /// <summary>
        /// Shows a segment view, hands it the dates and fills its tabs the first time.
        /// </summary>
        internal void ShowView(string key)
        {
            // Every other view is hidden, so at most one shows; a key missing from reportItems
            // hides them all and then throws at the lookup below.
            foreach (KeyValuePair<string, ReportAbstract> item in this.reportItems)
            {
                item.Value.Visible = item.Key == key;
            }
            this.currentKey = key;
            ReportAbstract view = this.reportItems[key];
            // Dates are handed over on every showing, the tabs only on the first, and the first
            // tab page always before the other tab controls.
            view.SetDate();
            if (!this.filledViews.Contains(key))
            {
                this.filledViews.Add(key);
                view.AddFirstTabPage();
                view.AddTabPageControl();
            }
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            // With no accepted key there are no buttons, and no view is shown.
            if (this.pnlButtons.Controls.Count > 0)
            {
                this.ShowView(this.pnlButtons.Controls[0].Name);
            }
        }

        /// <summary>
        /// pnlView is added before pnlButtons because docking lays out the last-added control
        /// first; the top button strip takes its height and the view fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new FlowLayoutPanel();
            this.pnlView = new Panel();
            this.SuspendLayout();
            this.pnlButtons.Dock = DockStyle.Top;
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlView.Dock = DockStyle.Fill;
            this.pnlView.Name = "pnlView";
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlButtons);
            this.Font = FormStyleConfig.QueryFont;
            this.Name = "ReportForm";
            this.Text = "报表";
            this.Icon = ResourceFields.IconLabel;
            this.Size = new Size(1200, 760);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
