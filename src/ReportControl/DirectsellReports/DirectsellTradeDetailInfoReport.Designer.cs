namespace ReportSystem.ReportControl.DirectsellReports
{
    partial class DirectsellTradeDetailInfoReport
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTradeDetail = new System.Windows.Forms.Label();
            this.dgvDirectsellTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsDirectsellTradeDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbTradeDetail
            // 
            this.lbTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbTradeDetail.Name = "lbTradeDetail";
            this.lbTradeDetail.Size = new System.Drawing.Size(732, 20);
            this.lbTradeDetail.TabIndex = 2;
            this.lbTradeDetail.Text = "成交明细(转期系统)";
            this.lbTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTradeDetail.DoubleClick += new System.EventHandler(this.lbTradeDetail_DoubleClick);
            // 
            // dgvDirectsellTradeDetailInfoReport
            // 
            this.dgvDirectsellTradeDetailInfoReport.AutoSize = true;
            this.dgvDirectsellTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvDirectsellTradeDetailInfoReport.DataSource = null;
            this.dgvDirectsellTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDirectsellTradeDetailInfoReport.EnablePerPage = false;
            this.dgvDirectsellTradeDetailInfoReport.HasTotalRow = false;
            this.dgvDirectsellTradeDetailInfoReport.IsShowTotalRow = false;
            this.dgvDirectsellTradeDetailInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvDirectsellTradeDetailInfoReport.Name = "dgvDirectsellTradeDetailInfoReport";
            this.dgvDirectsellTradeDetailInfoReport.NumPerPage = 10;
            this.dgvDirectsellTradeDetailInfoReport.Size = new System.Drawing.Size(732, 315);
            this.dgvDirectsellTradeDetailInfoReport.TabIndex = 3;
            // 
            // cmsDirectsellTradeDetailInfoReport
            // 
            this.cmsDirectsellTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsDirectsellTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // DirectsellTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsDirectsellTradeDetailInfoReport;
            this.Controls.Add(this.dgvDirectsellTradeDetailInfoReport);
            this.Controls.Add(this.lbTradeDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DirectsellTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTradeDetail;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvDirectsellTradeDetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsDirectsellTradeDetailInfoReport;
    }
}
