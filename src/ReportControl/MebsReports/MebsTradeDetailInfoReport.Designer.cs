namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsTradeDetailInfoReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbTradeDetail;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvMebsTradeDetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsMebsTradeDetailInfoReport;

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
            components = new System.ComponentModel.Container();
            this.lbTradeDetail = new System.Windows.Forms.Label();
            this.dgvMebsTradeDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsMebsTradeDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(components);
            this.SuspendLayout();
            // 
            // lbTradeDetail
            // 
            this.lbTradeDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTradeDetail.Location = new System.Drawing.Point(0, 1);
            this.lbTradeDetail.Name = "lbTradeDetail";
            this.lbTradeDetail.Size = new System.Drawing.Size(854, 28);
            this.lbTradeDetail.TabIndex = 2;
            this.lbTradeDetail.Text = "成交明细(订单系统)";
            this.lbTradeDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTradeDetail.DoubleClick += new System.EventHandler(this.lbTradeDetail_DoubleClick);
            // 
            // dgvMebsTradeDetailInfoReport
            // 
            this.dgvMebsTradeDetailInfoReport.AutoSize = true;
            this.dgvMebsTradeDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsTradeDetailInfoReport.DataSource = null;
            this.dgvMebsTradeDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsTradeDetailInfoReport.EnablePerPage = false;
            this.dgvMebsTradeDetailInfoReport.HasTotalRow = false;
            this.dgvMebsTradeDetailInfoReport.IsShowTotalRow = false;
            this.dgvMebsTradeDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvMebsTradeDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMebsTradeDetailInfoReport.Name = "dgvMebsTradeDetailInfoReport";
            this.dgvMebsTradeDetailInfoReport.NumPerPage = 10;
            this.dgvMebsTradeDetailInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvMebsTradeDetailInfoReport.TabIndex = 3;
            // 
            // cmsTradeDetail
            // 
            this.cmsMebsTradeDetailInfoReport.Name = "cmsTradeDetail";
            this.cmsMebsTradeDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsTradeDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsTradeDetailInfoReport;
            this.Controls.Add(this.dgvMebsTradeDetailInfoReport);
            this.Controls.Add(this.lbTradeDetail);
            this.Name = "MebsTradeDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
