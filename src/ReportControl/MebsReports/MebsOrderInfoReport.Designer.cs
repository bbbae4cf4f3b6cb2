namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsOrderInfoReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvMebsOrderInfoReport;
        private System.Windows.Forms.Label lbOrder;
        private System.Windows.Forms.ContextMenuStrip cmsMebsOrderInfoReport;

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
            this.dgvMebsOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbOrder = new System.Windows.Forms.Label();
            this.cmsMebsOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(components);
            this.SuspendLayout();
            // 
            // dgvMebsOrderInfoReport
            // 
            this.dgvMebsOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvMebsOrderInfoReport.DataSource = null;
            this.dgvMebsOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsOrderInfoReport.EnablePerPage = false;
            this.dgvMebsOrderInfoReport.HasTotalRow = false;
            this.dgvMebsOrderInfoReport.IsShowTotalRow = false;
            this.dgvMebsOrderInfoReport.Location = new System.Drawing.Point(0, 25);
            this.dgvMebsOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvMebsOrderInfoReport.Name = "dgvMebsOrderInfoReport";
            this.dgvMebsOrderInfoReport.NumPerPage = 10;
            this.dgvMebsOrderInfoReport.Size = new System.Drawing.Size(854, 495);
            this.dgvMebsOrderInfoReport.TabIndex = 5;
            // 
            // lbOrder
            // 
            this.lbOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOrder.Location = new System.Drawing.Point(0, 1);
            this.lbOrder.Name = "lbOrder";
            this.lbOrder.Size = new System.Drawing.Size(854, 24);
            this.lbOrder.TabIndex = 6;
            this.lbOrder.Text = "委托(订单系统)";
            this.lbOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbOrder.DoubleClick += new System.EventHandler(this.lbOrder_DoubleClick);
            // 
            // cmsIssueOrderInfoReport
            // 
            this.cmsMebsOrderInfoReport.Name = "cmsIssueOrderInfoReport";
            this.cmsMebsOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsMebsOrderInfoReport;
            this.Controls.Add(this.dgvMebsOrderInfoReport);
            this.Controls.Add(this.lbOrder);
            this.Name = "MebsOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(854, 520);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
