namespace ReportSystem.ReportControl.MebsReports
{
    partial class MebsContractDetailsReport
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMebsContractDetailReport = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.cmsMebsContractDetailReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMebsContractDetailReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMebsContractDetailReport
            // 
            this.dgvMebsContractDetailReport.AllowUserToAddRows = false;
            this.dgvMebsContractDetailReport.AllowUserToDeleteRows = false;
            this.dgvMebsContractDetailReport.AllowUserToOrderColumns = true;
            this.dgvMebsContractDetailReport.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMebsContractDetailReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMebsContractDetailReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvMebsContractDetailReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMebsContractDetailReport.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvMebsContractDetailReport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(25, 111, 166);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMebsContractDetailReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMebsContractDetailReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMebsContractDetailReport.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMebsContractDetailReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMebsContractDetailReport.EnableHeadersVisualStyles = false;
            this.dgvMebsContractDetailReport.IsScrollHVisible = true;
            this.dgvMebsContractDetailReport.Location = new System.Drawing.Point(0, 0);
            this.dgvMebsContractDetailReport.MultiSelect = false;
            this.dgvMebsContractDetailReport.Name = "dgvMebsContractDetailReport";
            this.dgvMebsContractDetailReport.ReadOnly = true;
            this.dgvMebsContractDetailReport.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvMebsContractDetailReport.RowHeadersVisible = false;
            this.dgvMebsContractDetailReport.RowHeadersWidth = 23;
            this.dgvMebsContractDetailReport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvMebsContractDetailReport.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMebsContractDetailReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMebsContractDetailReport.Size = new System.Drawing.Size(715, 389);
            this.dgvMebsContractDetailReport.TabIndex = 4;
            // 
            // cmsMebsContractDetailReport
            // 
            this.cmsMebsContractDetailReport.Name = "cmsTradeDetail";
            this.cmsMebsContractDetailReport.Size = new System.Drawing.Size(61, 4);
            // 
            // MebsContractDetailsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMebsContractDetailReport);
            this.Name = "MebsContractDetailsReport";
            this.Size = new System.Drawing.Size(715, 389);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMebsContractDetailReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvMebsContractDetailReport;
        private System.Windows.Forms.ContextMenuStrip cmsMebsContractDetailReport;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
