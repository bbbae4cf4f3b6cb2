namespace ReportSystem.ReportControl.SaleReports
{
    partial class IssueHoldDetailInfoReport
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
            this.lbHoldDetail = new System.Windows.Forms.Label();
            this.dgvIssueHoldDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsIssueHoldDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbHoldDetail
            // 
            this.lbHoldDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHoldDetail.Location = new System.Drawing.Point(0, 1);
            this.lbHoldDetail.Name = "lbHoldDetail";
            this.lbHoldDetail.Size = new System.Drawing.Size(854, 28);
            this.lbHoldDetail.TabIndex = 1;
            this.lbHoldDetail.Text = "持仓明细(发售系统)";
            this.lbHoldDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHoldDetail.DoubleClick += new System.EventHandler(this.lbHoldDetail_DoubleClick);
            // 
            // dgvIssueHoldDetailInfoReport
            // 
            this.dgvIssueHoldDetailInfoReport.AutoSize = true;
            this.dgvIssueHoldDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueHoldDetailInfoReport.ContextMenuStrip = this.cmsIssueHoldDetailInfoReport;
            this.dgvIssueHoldDetailInfoReport.DataSource = null;
            this.dgvIssueHoldDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueHoldDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssueHoldDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueHoldDetailInfoReport.Name = "dgvIssueHoldDetailInfoReport";
            this.dgvIssueHoldDetailInfoReport.NumPerPage = 10;
            this.dgvIssueHoldDetailInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssueHoldDetailInfoReport.TabIndex = 4;
            // 
            // cmsIssueHoldDetailInfoReport
            // 
            this.cmsIssueHoldDetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsIssueHoldDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // IssueHoldDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueHoldDetailInfoReport);
            this.Controls.Add(this.lbHoldDetail);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueHoldDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvIssueHoldDetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsIssueHoldDetailInfoReport;
        private System.Windows.Forms.Label lbHoldDetail;
    }
}
