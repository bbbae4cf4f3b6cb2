/*
 * Funds report page: a DataFilter docked above a tab control with one tab per report name.
 * SetControl sizes the tabs and writes the ';'-separated name list into the static
 * Config.firmReportType. AddFirstTabPage creates every tab but fills only the first.
 * AddTabPageControl then creates a sub-report for each name not yet in reportControls. Clicking
 * Query in the filter, or switching to the operation log tab, runs DataQuery.
 */
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using ReportSystem.ReportControl.FundReports;
using ReportSystem.Library;
using SYSCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReportSystem.ReportControl
{
    /// <summary>
    /// 资产流水报表
    /// </summary>
    public class FinanceReport : ReportAbstract
    {
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
        private DataFilter dataFilter;

        /// <summary>
        /// 资金报表
        /// </summary>
        public FinanceReport(ReportForm form)
        {
            InitializeComponent();
            this.reportForm = form;
            this.SetColor(this.tabControl);
            // Config.firmReportType is rebuilt here on every construction, before either tab
            // method reads it.
            this.SetControl();
            this.ResumeLayout(false);
            (this.dataFilter as DataFilter).DataReportQuery = this.DataQuery;
        }

        /// <summary>
        /// 设置该控件样式从配置文件中,类被继承时被调用
        /// </summary>
        protected override void SetControl()
        {
            //设置标签高度
            this.tabControl.TabSplit = (int)FormStyleConfig.controlStyleDic[this.Name][tabControl.Name + ".Split"].Height;
            //设置TabControl标签大小(此时根据字体设置高度)
            this.tabControl.ItemSize = new Size(FormStyleConfig.controlStyleDic[this.Name][tabControl.Name + ".ItemSize"].Width, FormStyleConfig.controlStyleDic[this.Name][tabControl.Name + ".ItemSize"].Height + FormStyleConfig.controlStyleDic[this.Name][tabControl.Name + ".Split"].Height);//标签高度等于选项卡标题的高度加上表头高度
            //设置日期控件
            this.dataFilter.Height = FormStyleConfig.controlStyleDic[this.Name]["dataFilter"].Height;
            //设置Padding
            this.tabControl.Padding = new Point((int)FormStyleConfig.QueryFont.Size, (int)FormStyleConfig.QueryFont.Size / 2);
            // Example: with pool keys P1 and P2 the list becomes
            // "FinanceFundsSumReport;FinanceFundsDetailReport;P1;P2;FinanceOperationInfoReport".
            // There is no trailing ';', so Split yields no empty entry.
            Config.firmReportType = "FinanceFundsSumReport;FinanceFundsDetailReport;";
            if (Config.fundPools != null && Config.fundPools.Count > 0)
            {
                foreach (var item in Config.fundPools)
                {
                    Config.firmReportType = Config.firmReportType + item.Key + ";";
                }
            }
            Config.firmReportType += "FinanceOperationInfoReport";
        }
        
        /// <summary>
        /// 添加选项卡方法(根据后台配置类型)
        /// </summary>
        protected internal override void AddTabPageControl()
        {
            // Names already in reportControls are skipped, including the first one, which
            // AddFirstTabPage adds.
            string[] reportsName = Config.firmReportType.Split(';');
            foreach (string reportName in reportsName)//显示不同的标签页
            {
                if (!this.reportControls.ContainsKey(reportName))//如果控件还没有添加过
                {
                    SubReportsAbstract control = null;//声明抽象类
                    switch (reportName)//根据类型添加报表
                    {
                        case "FinanceFundsDetailReport":
                            control = new ReportControl.FundReports.FinanceFundsDetailReport();
                            break;
                        case "FinanceFundsSumReport":
                            control = new ReportControl.FundReports.FinanceFundsSumReport();
                            break;
                        case "FinanceOperationInfoReport":
                            // Only users with IdentityType "0" get the operation log. For other
                            // users, continue skips AddTabPageBase.
                            if (CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType!="0")
                            {
                                continue;
                            }
                            control = new ReportControl.FundReports.FinanceOperationReport();
                            break;
                        // Any other name is treated as a fund-pool key and bound to a flow report
                        // through FundPoolNo.
                        default:
                            control = new ReportControl.FundReports.FinanceFundsFlowInfoReport();
                            control.FundPoolNo = reportName;
                            break;
                    }
                    //调用基类方法添加选项卡
                    this.AddTabPageBase(control, reportName);
                }

            }
        }

        /// <summary>
        /// 添加第一个选项卡方法(根据后台配置类型)
        /// </summary>
        protected internal override void AddFirstTabPage()
        {
            this.reportControls.Clear();
            string[] reportsName = Config.firmReportType.Split(';');
            //第一次显示   首选项卡根据配置文件中选项卡的顺序显示
            SubReportsAbstract subReport = new ReportControl.FundReports.FinanceFundsSumReport();
            // Stored under reportsName[0], which SetControl makes "FinanceFundsSumReport".
            subReport.reportForm = this.reportForm;
            this.reportControls.Add(reportsName[0], subReport);
            subReport.Dock = DockStyle.Fill;
            subReport.SetLabelVisible(false);

            // Each name gets a page called "tabPage" plus the name, for example "tabPageP1". If
            // that resource has no text, the Config.fundPools value plus "流水" is used, so the name
            // must then be a pool key.
            foreach (string str in reportsName)
            {
                TabPage tabPage = new TabPage();
                tabPage.Name = string.Format("tabPage{0}", str);
                tabPage.Text = Config.resourceManager.GetString(tabPage.Name); ;
                if (string.IsNullOrEmpty(tabPage.Text))
                {
                    tabPage.Text = Config.fundPools[str] + "流水";
                }
                this.tabControl.TabPages.Add(tabPage);
            }

            this.tabControl.TabPages[string.Format("tabPage{0}", reportsName[0])].Controls.Add(subReport);
        }

        /// <summary>
        /// 设置日期
        /// </summary>
        public override void SetDate()
        {
            //调用dataFilter中的方法
            (this.dataFilter as DataFilter).SetDate();
        }

        /// <summary>
        /// 选项卡页面改变事件处理
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the page name AddFirstTabPage gives the operation log.
            if (this.tabControl.SelectedTab.Name == "tabPageFinanceOperationInfoReport")
            {//投资经理资产操作日志报表自己封装了一套查询，区别于当前查询，所以切换tab时查询
                DataQuery();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.dataFilter = new DataFilter();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsCloseEnable = false;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(73, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 27);
            this.tabControl.MinTabCount = 2;
            this.tabControl.Name = "tabControl";
            this.tabControl.Padding = new System.Drawing.Point(0, 0);
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(908, 497);
            this.tabControl.SlopeDis = 0;
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Custom;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4, 8, 4, 4);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // dataFilter
            // 
            this.dataFilter.BackColor = System.Drawing.Color.FromArgb(53, 53, 53);
            this.dataFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataFilter.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataFilter.Location = new System.Drawing.Point(0, 0);
            this.dataFilter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dataFilter.Name = "dataFilter";
            this.dataFilter.Size = new System.Drawing.Size(908, 27);
            this.dataFilter.TabIndex = 3;
            // 
            // FinanceReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dataFilter);
            this.Name = "FinanceReport";
            this.Size = new System.Drawing.Size(908, 524);
            this.ResumeLayout(false);
        }
    }
}
