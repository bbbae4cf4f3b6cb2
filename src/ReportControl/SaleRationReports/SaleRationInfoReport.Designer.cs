namespace ReportSystem.ReportControl.SaleRationReports
{
    partial class SaleRationInfoReport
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
            this.lbRation = new System.Windows.Forms.Label();
            this.dgvSaleRationInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleRationInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            //
            // lbRation
            //
            this.lbRation.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRation.Location = new System.Drawing.Point(0, 0);
            this.lbRation.Name = "lbRation";
            this.lbRation.Size = new System.Drawing.Size(732, 20);
            this.lbRation.TabIndex = 8;
            this.lbRation.Text = "配售成功(直供系统)";
            this.lbRation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSaleRationInfoReport
            // 
            this.dgvSaleRationInfoReport.AutoSize = true;
            this.dgvSaleRationInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleRationInfoReport.DataSource = null;
            this.dgvSaleRationInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleRationInfoReport.EnablePerPage = false;
            this.dgvSaleRationInfoReport.HasTotalRow = false;
            this.dgvSaleRationInfoReport.IsShowTotalRow = false;
            this.dgvSaleRationInfoReport.Location = new System.Drawing.Point(0, 20);
            this.dgvSaleRationInfoReport.Name = "dgvSaleRationInfoReport";
            this.dgvSaleRationInfoReport.NumPerPage = 10;
            this.dgvSaleRationInfoReport.Size = new System.Drawing.Size(732, 316);
            this.dgvSaleRationInfoReport.TabIndex = 9;
            // 
            // cmsSaleRationInfoReport
            // 
            this.cmsSaleRationInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsSaleRationInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // SaleRationInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleRationInfoReport);
            this.Controls.Add(this.lbRation);
            this.Name = "SaleRationInfoReport";
            this.Size = new System.Drawing.Size(732, 336);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbRation;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleRationInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsSaleRationInfoReport;
    }
}
