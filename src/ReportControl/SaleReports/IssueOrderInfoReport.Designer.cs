namespace ReportSystem.ReportControl.SaleReports
{
    partial class IssueOrderInfoReport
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
            this.cmsIssueOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvIssueOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsIssueOrderInfoReport
            // 
            this.cmsIssueOrderInfoReport.Name = "cmsIssueOrderInfoReport";
            this.cmsIssueOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvIssueOrderInfoReport
            // 
            this.dgvIssueOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueOrderInfoReport.ContextMenuStrip = this.cmsIssueOrderInfoReport;
            this.dgvIssueOrderInfoReport.DataSource = null;
            this.dgvIssueOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueOrderInfoReport.Location = new System.Drawing.Point(0, 25);
            this.dgvIssueOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssueOrderInfoReport.Name = "dgvIssueOrderInfoReport";
            this.dgvIssueOrderInfoReport.NumPerPage = 10;
            this.dgvIssueOrderInfoReport.Size = new System.Drawing.Size(854, 495);
            this.dgvIssueOrderInfoReport.TabIndex = 4;
            // 
            // lbOrder
            // 
            this.lbOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOrder.Location = new System.Drawing.Point(0, 1);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Size = new System.Drawing.Size(854, 24);
            this.lbOrder.TabIndex = 1;
            this.lbOrder.Text = "委托(发售系统)";
            this.lbOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOrder.DoubleClick += new System.EventHandler(this.lbOrder_DoubleClick);
            // 
            // IssueOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssueOrderInfoReport);
            this.Controls.Add(this.lbOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssueOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(854, 520);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvIssueOrderInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsIssueOrderInfoReport;
        private System.Windows.Forms.Label lbOrder;
    }
}
