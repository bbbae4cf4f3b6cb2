namespace ReportSystem.ReportControl.DirectsellReports
{
    partial class DirectsellHoldSumInfoReport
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
            this.lbHoldSum = new System.Windows.Forms.Label();
            this.dgvHoldSumInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsDirectsellHoldSumInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            // 
            // lbHoldSum
            // 
            this.lbHoldSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHoldSum.Location = new System.Drawing.Point(0, 1);
            this.lbHoldSum.Name = "lbHoldSum";
            this.lbHoldSum.Size = new System.Drawing.Size(732, 20);
            this.lbHoldSum.TabIndex = 2;
            this.lbHoldSum.Text = "存货汇总(转期系统)";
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
            this.dgvHoldSumInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvHoldSumInfoReport.Name = "dgvHoldSumInfoReport";
            this.dgvHoldSumInfoReport.NumPerPage = 10;
            this.dgvHoldSumInfoReport.Size = new System.Drawing.Size(732, 315);
            this.dgvHoldSumInfoReport.TabIndex = 3;
            // 
            // cmsDirectsellHoldSumInfoReport
            // 
            this.cmsDirectsellHoldSumInfoReport.Name = "cmsHold";
            this.cmsDirectsellHoldSumInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // DirectsellHoldSumInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsDirectsellHoldSumInfoReport;
            this.Controls.Add(this.dgvHoldSumInfoReport);
            this.Controls.Add(this.lbHoldSum);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DirectsellHoldSumInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbHoldSum;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvHoldSumInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsDirectsellHoldSumInfoReport;
    }
}
