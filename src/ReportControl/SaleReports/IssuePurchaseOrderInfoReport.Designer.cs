namespace ReportSystem.ReportControl.SaleReports
{
    partial class IssuePurchaseOrderInfoReport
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
            this.cmsIssuePurchaseOrderInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvIssuePurchaseOrderInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbPurchaseOrder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsIssuePurchaseOrderInfoReport
            // 
            this.cmsIssuePurchaseOrderInfoReport.Name = "cmsIssuePurchaseOrderInfoReport";
            this.cmsIssuePurchaseOrderInfoReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvIssuePurchaseOrderInfoReport
            // 
            this.dgvIssuePurchaseOrderInfoReport.AutoSize = true;
            this.dgvIssuePurchaseOrderInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssuePurchaseOrderInfoReport.ContextMenuStrip = this.cmsIssuePurchaseOrderInfoReport;
            this.dgvIssuePurchaseOrderInfoReport.DataSource = null;
            this.dgvIssuePurchaseOrderInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssuePurchaseOrderInfoReport.Location = new System.Drawing.Point(0, 29);
            this.dgvIssuePurchaseOrderInfoReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvIssuePurchaseOrderInfoReport.Name = "dgvIssuePurchaseOrderInfoReport";
            this.dgvIssuePurchaseOrderInfoReport.NumPerPage = 10;
            this.dgvIssuePurchaseOrderInfoReport.Size = new System.Drawing.Size(854, 447);
            this.dgvIssuePurchaseOrderInfoReport.TabIndex = 4;
            // 
            // lbPurchaseOrder
            // 
            this.lbPurchaseOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPurchaseOrder.Location = new System.Drawing.Point(0, 1);
            this.lbPurchaseOrder.Name = "lbPurchaseOrder";
            this.lbPurchaseOrder.Size = new System.Drawing.Size(854, 28);
            this.lbPurchaseOrder.TabIndex = 1;
            this.lbPurchaseOrder.Text = "托管申购记录(发售系统)";
            this.lbPurchaseOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPurchaseOrder.DoubleClick += new System.EventHandler(this.lbPurchaseOrder_DoubleClick);
            // 
            // IssuePurchaseOrderInfoReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvIssuePurchaseOrderInfoReport);
            this.Controls.Add(this.lbPurchaseOrder);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "IssuePurchaseOrderInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvIssuePurchaseOrderInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsIssuePurchaseOrderInfoReport;
        private System.Windows.Forms.Label lbPurchaseOrder;
    }
}
