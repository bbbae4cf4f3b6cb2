using ReportSystem.ReportControl;
using ReportSystem.ReportControl.MebsReports;

namespace ReportSystem.DialogForm
{
    public class ContractDetailsFrm : ZenvovelDIYForm.MyForm
    {
        private ReportForm reportForm;
        private long TradeNO;
        private string buyUserID;
        private string SellUserID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 31);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(598, 368);
            this.pnlContext.TabIndex = 9;
            // 
            // ContractDetailsFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "ContractDetailsFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "合同详情";
            this.Load += new System.EventHandler(this.ContractDetailsFrm_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.ResumeLayout(false);

        }

        #endregion


        public ContractDetailsFrm(ReportForm reportForm, long TradeNO, string buyUserID, string SellUserID)
        {
            this.InitializeComponent();
            this.reportForm = reportForm;
            this.TradeNO = TradeNO;
            this.buyUserID = buyUserID;
            this.SellUserID = SellUserID;
            this.BackColor = SYSCommon.Library.SysColors.ShowDialogTopColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            this.pnlContext.BackColor = SYSCommon.Library.SysColors.ShowDialogContentColor;
            this.TitleFontColor = SYSCommon.Library.SysColors.ForeColor;
        }

        private void ContractDetailsFrm_Load(object sender, System.EventArgs e)
        {
            MebsContractDetailsReport mebsReport = new MebsContractDetailsReport(TradeNO, buyUserID, SellUserID);
            mebsReport.Dock = System.Windows.Forms.DockStyle.Fill;
            mebsReport.reportForm = this.reportForm;
            if (reportForm.reportItems["btnMebs"].reportControls.ContainsKey("MebsContractDetailsReport"))
            {
                reportForm.reportItems["btnMebs"].reportControls.Remove("MebsContractDetailsReport");
            }
            reportForm.reportItems["btnMebs"].reportControls.Add("MebsContractDetailsReport", mebsReport);
            mebsReport.DataQuery();
            pnlContext.Controls.Add(mebsReport);
        }

        private System.Windows.Forms.Panel pnlContext;
    }
}
