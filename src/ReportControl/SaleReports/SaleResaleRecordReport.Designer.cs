namespace ReportSystem.ReportControl.SaleReports
{
    public partial class SaleResaleRecordReport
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
            this.cmsSaleResaleRecordReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvSaleResaleRecordReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lbSaleResaleRecord = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmsIssueHoldDetailInfoReport
            // 
            this.cmsSaleResaleRecordReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsSaleResaleRecordReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvSaleResaleRecordReport
            // 
            this.dgvSaleResaleRecordReport.AutoSize = true;
            this.dgvSaleResaleRecordReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleResaleRecordReport.ContextMenuStrip = this.cmsSaleResaleRecordReport;
            this.dgvSaleResaleRecordReport.DataSource = null;
            this.dgvSaleResaleRecordReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleResaleRecordReport.EnablePerPage = false;
            this.dgvSaleResaleRecordReport.HasTotalRow = false;
            this.dgvSaleResaleRecordReport.IsShowTotalRow = false;
            this.dgvSaleResaleRecordReport.Location = new System.Drawing.Point(0, 20);
            this.dgvSaleResaleRecordReport.Name = "dgvSaleResaleRecordReport";
            this.dgvSaleResaleRecordReport.NumPerPage = 10;
            this.dgvSaleResaleRecordReport.Size = new System.Drawing.Size(949, 339);
            this.dgvSaleResaleRecordReport.TabIndex = 6;
            // 
            // lbSaleResaleRecord
            // 
            this.lbSaleResaleRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSaleResaleRecord.Location = new System.Drawing.Point(0, 0);
            this.lbSaleResaleRecord.Name = "lbSaleResaleRecord";
            this.lbSaleResaleRecord.Size = new System.Drawing.Size(949, 20);
            this.lbSaleResaleRecord.TabIndex = 5;
            this.lbSaleResaleRecord.Text = "转售记录(直供系统)";
            this.lbSaleResaleRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSaleResaleRecord.DoubleClick += new System.EventHandler(this.lbSaleResaleRecord_DoubleClick);
            // 
            // SaleResaleRecordReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleResaleRecordReport);
            this.Controls.Add(this.lbSaleResaleRecord);
            this.Name = "SaleResaleRecordReport";
            this.Size = new System.Drawing.Size(949, 359);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsSaleResaleRecordReport;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleResaleRecordReport;
        private System.Windows.Forms.Label lbSaleResaleRecord;
    }
}
