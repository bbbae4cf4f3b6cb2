namespace ReportSystem.ReportControl.ReactReports
{
    partial class ReactDeliveryInfoReport
    {
        /// <summary>
        /// 设计器变量。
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
            this.cmsReactDeliveryInfoReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvReactDeliveryInfoReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbReactDeliveryInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            ////
            //// cmsFundFlow
            ////
            this.cmsReactDeliveryInfoReport.Name = "cmsFundFlow";
            this.cmsReactDeliveryInfoReport.Size = new System.Drawing.Size(61, 4);
            //// 
            //// dgvReactDeliveryInfoReport
            //// 
            this.dgvReactDeliveryInfoReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvReactDeliveryInfoReport.ContextMenuStrip = this.cmsReactDeliveryInfoReport;
            this.dgvReactDeliveryInfoReport.DataSource = null;
            this.dgvReactDeliveryInfoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReactDeliveryInfoReport.EnablePerPage = false;
            this.dgvReactDeliveryInfoReport.HasTotalRow = false;
            this.dgvReactDeliveryInfoReport.IsShowTotalRow = false;
            this.dgvReactDeliveryInfoReport.Location = new System.Drawing.Point(0, 21);
            this.dgvReactDeliveryInfoReport.Name = "dgvReactDeliveryInfoReport";
            this.dgvReactDeliveryInfoReport.NumPerPage = 10;
            this.dgvReactDeliveryInfoReport.Size = new System.Drawing.Size(714, 432);
            this.dgvReactDeliveryInfoReport.TabIndex = 1;
            ////
            //// lbReactDeliveryInfo
            ////
            this.lbReactDeliveryInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReactDeliveryInfo.Location = new System.Drawing.Point(0, 1);
            this.lbReactDeliveryInfo.Name = "lbReactDeliveryInfo";
            this.lbReactDeliveryInfo.Size = new System.Drawing.Size(714, 20);
            this.lbReactDeliveryInfo.TabIndex = 2;
            this.lbReactDeliveryInfo.Text = "交收报表(现货应价系统)";
            this.lbReactDeliveryInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReactDeliveryInfo.DoubleClick += new System.EventHandler(this.lbQuoteDeliveryInfo_DoubleClick);
            //// 
            //// ReactDeliveryInfoReport
            //// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvReactDeliveryInfoReport);
            this.Controls.Add(this.lbReactDeliveryInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReactDeliveryInfoReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(714, 453);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvReactDeliveryInfoReport;
        private System.Windows.Forms.ContextMenuStrip cmsReactDeliveryInfoReport;
        private System.Windows.Forms.Label lbReactDeliveryInfo;
    }
}
