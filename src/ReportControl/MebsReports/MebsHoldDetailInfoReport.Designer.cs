namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsHoldDetailInfoReport
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lbHoldDetail = new System.Windows.Forms.Label();
            this.cmsMebsHoldDetailInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvMebsHoldDetailInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.SuspendLayout();
            // 
            // lbHoldDetail
            // 
            this.lbHoldDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHoldDetail.Location = new System.Drawing.Point(0, 1);
            this.lbHoldDetail.Name = "lbHoldDetail";
            this.lbHoldDetail.Size = new System.Drawing.Size(854, 28);
            this.lbHoldDetail.TabIndex = 2;
            this.lbHoldDetail.Text = "持仓明细(订单系统)";
            this.lbHoldDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHoldDetail.DoubleClick += new System.EventHandler(this.lbHoldDetail_DoubleClick);
            // 
            // cmsMebsHoldDetailInfoReport
            // 
            this.cmsMebsHoldDetailInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsMebsHoldDetailInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvMebsHoldDetailInfoReport
            // 
            this.dgvMebsHoldDetailInfoReport.AutoSize = true;
            this.dgvMebsHoldDetailInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsHoldDetailInfoReport.DataSource = null;
            this.dgvMebsHoldDetailInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsHoldDetailInfoReport.EnablePerPage = false;
            this.dgvMebsHoldDetailInfoReport.HasTotalRow = false;
            this.dgvMebsHoldDetailInfoReport.IsShowTotalRow = false;
            this.dgvMebsHoldDetailInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvMebsHoldDetailInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMebsHoldDetailInfoReport.Name = "dgvMebsHoldDetailInfoReport";
            this.dgvMebsHoldDetailInfoReport.NumPerPage = 10;
            this.dgvMebsHoldDetailInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvMebsHoldDetailInfoReport.TabIndex = 6;
            // 
            // MebsHoldDetailInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsHoldDetailInfoReport;
            this.Controls.Add(this.dgvMebsHoldDetailInfoReport);
            this.Controls.Add(this.lbHoldDetail);
            this.Name = "MebsHoldDetailInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbHoldDetail;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvMebsHoldDetailInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsMebsHoldDetailInfoReport;
    }
}
