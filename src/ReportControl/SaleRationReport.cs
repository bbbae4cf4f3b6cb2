/*
 * Hosts the sale-ration reports as tab pages under a date filter bar. The constructor builds the
 * designer controls, stores the owning form, applies colours and config-driven sizes, then points
 * the filter's query callback at DataQuery. AddFirstTabPage clears reportControls, makes one tab
 * per semicolon-separated name in Config.saleRationType and puts a SaleFirmRewardBillHInfoReport
 * into the first tab. AddTabPageControl then creates the sub-reports for names not yet in
 * reportControls and passes each to AddTabPageBase. Both methods depend on the order of the same
 * config string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ReportSystem.Library;
using ReportSystem.ReportControl.SaleRationReports;
using ReportSystem.VO;

namespace ReportSystem.ReportControl
{
    public   class SaleRationReport : ReportAbstract
    {
        #region 成员(components)
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
        private DataFilter dataFilter;

        #endregion

        #region 方法集(function)
        public SaleRationReport(ReportForm maiForm)
        {
            InitializeComponent();

            this.reportForm = maiForm;
            SetColor(tabControl);
            SetControl();
            // From here on, running a query in the filter bar calls the inherited DataQuery.
            this.dataFilter.DataReportQuery = DataQuery;
            // Pairs with the SuspendLayout in InitializeComponent, which never resumes layout
            // itself, so layout stays suspended until the constructor reaches this point.
            this.ResumeLayout(false);
        }

        protected override void SetControl()
        {
            tabControl.Font = FormStyleConfig.QueryFont;
            // Style entries are keyed first by this control's Name, which InitializeComponent sets
            // to "SaleReport", and then by "tabControl.Split" and similar keys.
            tabControl.TabSplit = FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height;
            // Tab item height includes the split height: with an ItemSize entry of 80x25 and a
            // Split height of 4, each tab item becomes 80x29.
            tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Width, FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[Name][tabControl.Name + ".Split"].Height);
            dataFilter.Height = FormStyleConfig.controlStyleDic[this.Name]["dataFilter"].Height;
            // The int cast applies before the division, so a 9.5pt font gives padding (9, 4) and a
            // 12pt font gives (12, 6).
            tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)FormStyleConfig.QueryFont.Size / 2);
        }

        protected internal override void AddTabPageControl()
        {
            string[] controlNames = Config.saleRationType.Split(';');
            foreach (string controlName in controlNames)
            {
                // Names already registered are skipped. This includes the first name, which
                // AddFirstTabPage has already added, so the first sub-report is never created
                // twice.
                if (!reportControls.ContainsKey(controlName))
                {
                    SubReportsAbstract abstractControl = null;
                    switch (controlName)
                    {
                        case "SaleFirmRewardBillHInfoReport":
                            abstractControl = new SaleFirmRewardBillHInfoReport();
                            break;
                        case "SaleRationInfoReport":
                            abstractControl = new SaleRationInfoReport();
                            break;
                        case "SaletoBeRationedInfoReport":
                            abstractControl = new SaletoBeRationedInfoReport();
                            break;
                        case "SaleTemporaryorrationInfoReport":
                            abstractControl = new SaleTemporaryorrationInfoReport();
                            break;
                    }
                    AddTabPageBase(abstractControl, controlName);
                }
            }
        }

        protected internal override void AddFirstTabPage()
        {
            // Starts from an empty map. Whatever name comes first in the config, it is bound to a
            // SaleFirmRewardBillHInfoReport.
            reportControls.Clear();
            string[] controlNames = Config.saleRationType.Split(';');
            SubReportsAbstract firmRewardBill = new ReportControl.SaleRationReports.SaleFirmRewardBillHInfoReport();
            firmRewardBill.reportForm = this.reportForm;
            reportControls.Add(controlNames[0], firmRewardBill);
            firmRewardBill.Dock = DockStyle.Fill;
            // The sub-report's own title label is hidden because the tab header shows its caption.
            firmRewardBill.SetLabelVisible(false);



            foreach (string controlName in controlNames)
            {
                TabPage tabPage = new TabPage();
                tabPage.Name = string.Format("tabPage{0}", controlName);
                // The caption is looked up in the resources under the page name, for example
                // "tabPageSaleRationInfoReport".
                tabPage.Text = Config.resourceManager.GetString(tabPage.Name);
                this.tabControl.TabPages.Add(tabPage);
            }
            // Only the first page receives content here. The other pages stay empty until
            // AddTabPageControl fills them.
            tabControl.TabPages[string.Format("tabPage{0}", controlNames[0])].Controls.Add(firmRewardBill);
        }

        public override void SetDate()
        {
            // Date reset is delegated entirely to the filter bar.
            this.dataFilter.SetDate();
        }
        #endregion

        #region 释放资源区
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataFilter = new ReportSystem.ReportControl.DataFilter();
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.SuspendLayout();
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
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Style4;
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

        #endregion


    }
}
