namespace ReportSystem.ReportControl.FundReports {
    public partial class FinanceFundsSumReport {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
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
            this.cmsFinanceFundsReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbFinanceFundsSum = new System.Windows.Forms.Label();
            this.pnlFundsSum = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.lbTip = new System.Windows.Forms.Label();
            this.pnlData = new OwnDrawControl.Zenvovel.Control.MyPanel.FundsSumPanel(this.components);
            this.pnlFundsSum.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsFinanceFundsReport
            // 
            this.cmsFinanceFundsReport.Name = "cmsTradeTotalBill";
            this.cmsFinanceFundsReport.Size = new System.Drawing.Size(61, 4);
            // 
            // lbFinanceFundsSum
            // 
            this.lbFinanceFundsSum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFinanceFundsSum.Location = new System.Drawing.Point(0, 1);
            this.lbFinanceFundsSum.Name = "lbFinanceFundsSum";
            this.lbFinanceFundsSum.Size = new System.Drawing.Size(779, 33);
            this.lbFinanceFundsSum.TabIndex = 2;
            this.lbFinanceFundsSum.Text = "总账汇总(资金系统)";
            this.lbFinanceFundsSum.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlFundsSum
            // 
            this.pnlFundsSum.Alpha = ((byte)(255));
            this.pnlFundsSum.AutoScroll = true;
            this.pnlFundsSum.BorderColor = System.Drawing.Color.Empty;
            this.pnlFundsSum.BorderWidth = 1;
            this.pnlFundsSum.Controls.Add(this.lbTip);
            this.pnlFundsSum.Controls.Add(this.pnlData);
            this.pnlFundsSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFundsSum.Location = new System.Drawing.Point(0, 34);
            this.pnlFundsSum.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlFundsSum.Name = "pnlFundsSum";
            this.pnlFundsSum.Size = new System.Drawing.Size(779, 552);
            this.pnlFundsSum.TabIndex = 3;
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Location = new System.Drawing.Point(317, 416);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(80, 17);
            this.lbTip.TabIndex = 0;
            this.lbTip.Text = "未找到记录！";
            // 
            // pnlData
            // 
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(779, 552);
            this.pnlData.SystemDataFont = new System.Drawing.Font("宋体", 10F);
            this.pnlData.SystemDataForeColor = System.Drawing.Color.Black;
            this.pnlData.TabIndex = 0;
            this.pnlData.TableBorderColor = System.Drawing.Color.Black;
            this.pnlData.TableBorderWidth = 1;
            this.pnlData.TableRowHeight = 20;
            // 
            // FinanceFundsSumReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFundsSum);
            this.Controls.Add(this.lbFinanceFundsSum);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FinanceFundsSumReport";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.Size = new System.Drawing.Size(779, 586);
            this.pnlFundsSum.ResumeLayout(false);
            this.pnlFundsSum.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsFinanceFundsReport;
        private System.Windows.Forms.Label lbFinanceFundsSum;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlFundsSum;
        private OwnDrawControl.Zenvovel.Control.MyPanel.FundsSumPanel pnlData;
        private System.Windows.Forms.Label lbTip;
    }
}
