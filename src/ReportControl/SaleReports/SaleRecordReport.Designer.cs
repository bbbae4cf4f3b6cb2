using ReportSystem.Handle;
using System.Windows.Forms;
namespace ReportSystem.ReportControl.SaleReports
{
    partial class SaleRecordReport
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
            this.lbSaleRecord = new System.Windows.Forms.Label();
            this.cmsSaleRecordReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgvSaleRecordReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.SuspendLayout();
            // 
            // lbSaleRecord
            // 
            this.lbSaleRecord.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSaleRecord.Location = new System.Drawing.Point(0, 0);
            this.lbSaleRecord.Name = "lbSaleRecord";
            this.lbSaleRecord.Size = new System.Drawing.Size(669, 20);
            this.lbSaleRecord.TabIndex = 7;
            this.lbSaleRecord.Text = "代销记录(直供系统)";
            this.lbSaleRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSaleRecord.DoubleClick += new System.EventHandler(this.lbSaleRecord_DoubleClick);
            // 
            // cmsSaleRecordReport
            // 
            this.cmsSaleRecordReport.Name = "cmsIssueHoldDetailInfoReport";
            this.cmsSaleRecordReport.Size = new System.Drawing.Size(61, 4);
            // 
            // dgvSaleRecordReport
            // 
            this.dgvSaleRecordReport.AutoSize = true;
            this.dgvSaleRecordReport.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSaleRecordReport.ContextMenuStrip = this.cmsSaleRecordReport;
            this.dgvSaleRecordReport.DataSource = null;
            this.dgvSaleRecordReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleRecordReport.EnablePerPage = false;
            this.dgvSaleRecordReport.HasTotalRow = false;
            this.dgvSaleRecordReport.IsShowTotalRow = false;
            this.dgvSaleRecordReport.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleRecordReport.Name = "dgvSaleRecordReport";
            this.dgvSaleRecordReport.NumPerPage = 10;
            this.dgvSaleRecordReport.Size = new System.Drawing.Size(669, 277);
            this.dgvSaleRecordReport.TabIndex = 8;
            // 
            // SaleRecordReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSaleRecordReport);
            this.Controls.Add(this.lbSaleRecord);
            this.Name = "SaleRecordReport";
            this.Size = new System.Drawing.Size(669, 277);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbSaleRecord;
        private ContextMenuStrip cmsSaleRecordReport;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSaleRecordReport;
    }
}
