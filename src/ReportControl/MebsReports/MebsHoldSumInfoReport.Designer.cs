namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsHoldSumInfoReport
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
            this.lbHoldSum = new System.Windows.Forms.Label();
            this.dgvHoldSumInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsMebsHoldSumInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbHoldSum
            // 
            this.lbHoldSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHoldSum.Location = new System.Drawing.Point(0, 1);
            this.lbHoldSum.Name = "lbHoldSum";
            this.lbHoldSum.Size = new System.Drawing.Size(854, 28);
            this.lbHoldSum.TabIndex = 2;
            this.lbHoldSum.Text = "持仓汇总(订单系统)";
            this.lbHoldSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbHoldSum.DoubleClick += new System.EventHandler(this.lbHoldSum_DoubleClick);
            // 
            // dgvHoldSumInfoReport
            // 
            this.dgvHoldSumInfoReport.AutoSize = true;
            this.dgvHoldSumInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvHoldSumInfoReport.DataSource = null;
            this.dgvHoldSumInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHoldSumInfoReport.EnablePerPage = false;
            this.dgvHoldSumInfoReport.HasTotalRow = false;
            this.dgvHoldSumInfoReport.IsShowTotalRow = false;
            this.dgvHoldSumInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvHoldSumInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvHoldSumInfoReport.Name = "dgvHoldSumInfoReport";
            this.dgvHoldSumInfoReport.NumPerPage = 10;
            this.dgvHoldSumInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvHoldSumInfoReport.TabIndex = 3;
            // 
            // cmsMebsHoldSumInfoReport
            // 
            this.cmsMebsHoldSumInfoReport.Name = "cmsHold";
            this.cmsMebsHoldSumInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsHoldSumInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsHoldSumInfoReport;
            this.Controls.Add(this.dgvHoldSumInfoReport);
            this.Controls.Add(this.lbHoldSum);
            this.Name = "MebsHoldSumInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbHoldSum;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvHoldSumInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsMebsHoldSumInfoReport;
    }
}
