/*
 * Base control for the report hosts. It keeps a map from report name to sub-report control, plus
 * the tab control those reports sit in. SetColor must be called first, because it sets
 * tabControlBase, which both AddTabPageBase and DataQuery read. Tab pages are named "tabPage" plus
 * the map key, and DataQuery strips that seven-character prefix to find the report for the
 * selected tab.
 */
namespace ReportSystem.ReportControl
{
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using ReportSystem;
    using ReportSystem.Handle;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ReportAbstract : UserControl
    {
        private IContainer components;
        public ReportForm reportForm;
        /// <summary>
        /// Keyed by report name; the matching tab page is named "tabPage" followed by the key.
        /// </summary>
        internal Dictionary<string, SubReportsAbstract> reportControls = new Dictionary<string, SubReportsAbstract>();
        internal TabControlEx tabControlBase;

        public ReportAbstract()
        {
            this.InitializeComponent();
        }

        protected internal virtual void AddFirstTabPage()
        {
        }

        protected internal virtual void AddTabPageControl()
        {
        }

        protected void AddTabPageBase(SubReportsAbstract report, string pageName)
        {
            report.reportForm = this.reportForm;
            report.Dock = DockStyle.Fill;
            report.SetLabelVisible(false);
            // The report is registered even if the page built below turns out to be a duplicate.
            // An existing key keeps its earlier control.
            if (!this.reportControls.ContainsKey(pageName))
            {
                this.reportControls.Add(pageName, report);
            }
            TabPage item = new TabPage();
            item.Name = string.Format("tabPage{0}", pageName);
            item.Text = Config.resourceManager.GetString(item.Name);
            // When there is no resource title, the page is titled from Config.fundPools by the
            // page name, with a fixed suffix appended.
            if (string.IsNullOrEmpty(item.Text))
            {
                item.Text = Config.fundPools[pageName] + "流水";
            }
            item.Controls.Add(report);
            foreach (TabPage page2 in this.tabControlBase.TabPages)
            {
                // Duplicates are detected by visible title, not by name; on a match the new page
                // is not added.
                if (page2.Text == item.Text)
                {
                    return;
                }
            }
            this.tabControlBase.TabPages.Add(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleMode = AutoScaleMode.None;
            base.Name = "ReportAbstract";
            base.Size = new System.Drawing.Size(0x21f, 0x16b);
            base.ResumeLayout(false);
        }

        public virtual void SetDate()
        {
        }

        protected virtual void SetColor(TabControlEx tabControlEx)
        {
            ControlColorSet.SetColor(tabControlEx);
            this.tabControlBase = tabControlEx;
        }

        protected void DataQuery()
        {
            // Substring(7) removes "tabPage", so "tabPageQuoteFundsInfoReport" yields
            // "QuoteFundsInfoReport". The selected tab must have a report registered under that
            // key.
            this.reportControls[this.tabControlBase.SelectedTab.Name.Substring(7)].SetLabelVisible(false);
            this.reportControls[this.tabControlBase.SelectedTab.Name.Substring(7)].RefreshData(Config.ButtonRefreshTime);
            // Adding the report here places it on the selected page even when it was built on a
            // page that never joined the tab control.
            this.tabControlBase.SelectedTab.Controls.Add(this.reportControls[this.tabControlBase.SelectedTab.Name.Substring(7)]);
        }

        protected virtual void SetControl()
        {
        }
    }
}
