namespace ReportSystem.ReportControl.SaleRationReports
{
    partial class SaleFirmRewardBillHInfoReport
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
            this.lbFirmRewardBill = new System.Windows.Forms.Label();
            this.dgvSaleFirmRewardBillInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.cmsSaleFirmRewardBillInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SuspendLayout();
            //
            // lbFirmRewardBill
            //
            this.lbFirmRewardBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFirmRewardBill.Location = new System.Drawing.Point(0, 0);
            this.lbFirmRewardBill.Name = "lbFirmRewardBill";
            this.lbFirmRewardBill.Size = new System.Drawing.Size(732, 20);
            this.lbFirmRewardBill.TabIndex = 7;
            this.lbFirmRewardBill.Text = "特价单(直供系统)";
            this.lbFirmRewardBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSaleFirmRewardBillInfoReport
            // 
            this.dgvSaleFirmRewardBillInfoReport.AutoSize = true;
            this.dgvSaleFirmRewardBillInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleFirmRewardBillInfoReport.DataSource = null;
            this.dgvSaleFirmRewardBillInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleFirmRewardBillInfoReport.EnablePerPage = false;
            this.dgvSaleFirmRewardBillInfoReport.HasTotalRow = false;
            this.dgvSaleFirmRewardBillInfoReport.IsShowTotalRow = false;
            this.dgvSaleFirmRewardBillInfoReport.Location = new System.Drawing.Point(0, 20);
            this.dgvSaleFirmRewardBillInfoReport.Name = "dgvSaleFirmRewardBillInfoReport";
            this.dgvSaleFirmRewardBillInfoReport.NumPerPage = 10;
            this.dgvSaleFirmRewardBillInfoReport.Size = new System.Drawing.Size(732, 316);
            this.dgvSaleFirmRewardBillInfoReport.TabIndex = 8;
            // 
            // cmsSaleFirmRewardBillInfoReport
            // 
            this.cmsSaleFirmRewardBillInfoReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsSaleFirmRewardBillInfoReport.Size = new System.Drawing.Size(153, 26);
    // 
    // SaleFirmRewardBillHInfoReport
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.dgvSaleFirmRewardBillInfoReport);
    this.Controls.Add(this.lbFirmRewardBill);
    this.Name = "SaleFirmRewardBillHInfoReport";
    this.Size = new System.Drawing.Size(732, 336);
    this.ResumeLayout(false);
    this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label lbFirmRewardBill;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleFirmRewardBillInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsSaleFirmRewardBillInfoReport;
    }
}
