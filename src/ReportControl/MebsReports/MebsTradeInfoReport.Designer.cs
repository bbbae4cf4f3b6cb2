namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsTradeInfoReport
    {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsMebsTradeInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvMebsTradeInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbTrade = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsMebsTradeInfoReport
            // 
            this.cmsMebsTradeInfoReport.Name = "cmsTradeDetail";
            this.cmsMebsTradeInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvMebsTradeInfoReport
            // 
            this.dgvMebsTradeInfoReport.AutoSize = true;
            this.dgvMebsTradeInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsTradeInfoReport.DataSource = null;
            this.dgvMebsTradeInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsTradeInfoReport.EnablePerPage = false;
            this.dgvMebsTradeInfoReport.HasTotalRow = false;
            this.dgvMebsTradeInfoReport.IsShowTotalRow = false;
            this.dgvMebsTradeInfoReport.Location = new System.Drawing.Point(0, 20);
            this.dgvMebsTradeInfoReport.Name = "dgvMebsTradeInfoReport";
            this.dgvMebsTradeInfoReport.NumPerPage = 10;
            this.dgvMebsTradeInfoReport.Size = new System.Drawing.Size(855, 391);
            this.dgvMebsTradeInfoReport.TabIndex = 5;
            // 
            // lbTrade
            // 
            this.lbTrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTrade.Location = new System.Drawing.Point(0, 0);
            this.lbTrade.Name = "lbTrade";
            this.lbTrade.Size = new System.Drawing.Size(855, 20);
            this.lbTrade.TabIndex = 4;
            this.lbTrade.Text = "成交合同(订单系统)";
            this.lbTrade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MebsTradeInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMebsTradeInfoReport);
            this.Controls.Add(this.lbTrade);
            this.Name = "MebsTradeInfoReport";
            this.Size = new System.Drawing.Size(855, 411);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsMebsTradeInfoReport;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvMebsTradeInfoReport;
        private System.Windows.Forms.Label lbTrade;
    }
}
