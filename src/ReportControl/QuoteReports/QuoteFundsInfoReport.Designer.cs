namespace ReportSystem.ReportControl.QuoteReports
{
    partial class QuoteFundsInfoReport
    {
        /// <summary>
        /// 设计器变量。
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsQuoteFundsInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvQuoteFundsInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbQuoteFundsInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            ////
            //// cmsTradeFund
            ////
            this.cmsQuoteFundsInfoReport.Name = "cmsTradeFund";
            this.cmsQuoteFundsInfoReport.Size = new System.Drawing.Size(61, 4);
            //// 
            //// dgvQuoteFundsInfoReport
            //// 
            this.dgvQuoteFundsInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvQuoteFundsInfoReport.ContextMenuStrip = this.cmsQuoteFundsInfoReport;
            this.dgvQuoteFundsInfoReport.DataSource = null;
            this.dgvQuoteFundsInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuoteFundsInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvQuoteFundsInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvQuoteFundsInfoReport.Name = "dgvQuoteFundsInfoReport";
            this.dgvQuoteFundsInfoReport.NumPerPage = 10;
            this.dgvQuoteFundsInfoReport.Size = new System.Drawing.Size(820, 426);
            this.dgvQuoteFundsInfoReport.TabIndex = 1;
            ////
            //// lbQuoteFundsInfo
            ////
            this.lbQuoteFundsInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbQuoteFundsInfo.Location = new System.Drawing.Point(0, 1);
            this.lbQuoteFundsInfo.Name = "lbQuoteFundsInfo";
            this.lbQuoteFundsInfo.Size = new System.Drawing.Size(820, 28);
            this.lbQuoteFundsInfo.TabIndex = 2;
            this.lbQuoteFundsInfo.Text = "资金状况(报价系统)";
            this.lbQuoteFundsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbQuoteFundsInfo.DoubleClick += new System.EventHandler(this.lbQuoteFundsInfo_DoubleClick);
            //// 
            //// QuoteFundsInfoReport
            //// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvQuoteFundsInfoReport);
            this.Controls.Add(this.lbQuoteFundsInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "QuoteFundsInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(820, 455);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvQuoteFundsInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsQuoteFundsInfoReport;
        private System.Windows.Forms.Label lbQuoteFundsInfo;
    }
}
