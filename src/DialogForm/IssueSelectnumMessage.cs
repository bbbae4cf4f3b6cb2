/*
 * Shows a read-only dialog with one record's settlement application ID, commodity ID and commodity
 * name, plus a selection-number string in a scrollable panel. The constructor builds the controls,
 * applies theme colours, resizes from the shared style table, then fills the values. Layout must
 * come before the data. SetControl looks up sizes by the form's Name and the panel's Name, and
 * both are only assigned inside InitializeComponent. A paint handler draws a grey frame just
 * outside the scroll panel.
 */
namespace ReportSystem.DialogForm
{
    using ZenvovelDIYForm;
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyPanel;
    using ReportSystem;
    using ReportSystem.Handle;
    using ReportSystem.Library;
    using SYSCommon.Library;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using UserMessageView.SelfControl;

    public class IssueSelectnumMessage : MyForm
    {
        private IContainer components;
        private MyPanel MyPanelSelectnum;
        private Panel pnlContext;
        private ShowContent showSelectnum;
        private Label lbAllSelectNum;
        private Label lbCommodityNameValue;
        private Label lbCommodityIDValue;
        private Label lbApplyIDValue;
        private Label lbCommodityName;
        private Label lbCommodityID;
        private Label lbApplyID;

        /// <summary>
        /// The row is expected to carry SettlementApplicationID, CommodityID and CommodityName
        /// columns. selectNum is shown as given.
        /// </summary>
        public IssueSelectnumMessage(DataRow row, string selectNum)
        {
            this.InitializeComponent();
            base.Text = "查看选号";
            this.SetColor();
            this.SetControl();
            this.AddData(row, selectNum);
            // Scroll styling runs after AddData, once the content text is already in place.
            DataGridViewCommon.SetScrollHStyle(this.MyPanelSelectnum);
            DataGridViewCommon.SetScrollVStyle(this.MyPanelSelectnum);
            base.ShowInTaskbar = false;
        }

        /// <summary>
        /// A null row resets all four values to "-". In that case selectNum is ignored even when it
        /// is not null.
        /// </summary>
        private void AddData(DataRow dataRow, string selectNum)
        {
            if (dataRow == null)
            {
                this.lbApplyIDValue.Text = "-";
                this.lbCommodityIDValue.Text = "-";
                this.lbCommodityNameValue.Text = "-";
                this.showSelectnum.Text = "-";
            }
            else
            {
                this.lbApplyIDValue.Text = dataRow["SettlementApplicationID"].ToString();
                this.lbCommodityIDValue.Text = dataRow["CommodityID"].ToString();
                this.lbCommodityNameValue.Text = dataRow["CommodityName"].ToString();
                this.showSelectnum.Text = selectNum;
            }
        }

        /// <summary>
        /// The frame is drawn on pnlContext, not on the form, one pixel outside the panel on every
        /// side. For example, a panel at (57,151) sized 322x198 gives a rectangle at (56,150) sized
        /// 323x199.
        /// </summary>
        private void IssueSelectnumMessage_Paint(object sender, PaintEventArgs e)
        {
            this.pnlContext.CreateGraphics().DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(120, 120, 120))), new Rectangle(this.MyPanelSelectnum.Location.X - 1, this.MyPanelSelectnum.Location.Y - 1, this.MyPanelSelectnum.Width + 1, this.MyPanelSelectnum.Height + 1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlContext = new Panel();
            this.MyPanelSelectnum = new MyPanel();
            this.showSelectnum = new ShowContent();
            this.lbAllSelectNum = new Label();
            this.lbCommodityNameValue = new Label();
            this.lbCommodityIDValue = new Label();
            this.lbApplyIDValue = new Label();
            this.lbCommodityName = new Label();
            this.lbCommodityID = new Label();
            this.lbApplyID = new Label();
            this.pnlContext.SuspendLayout();
            this.MyPanelSelectnum.SuspendLayout();
            base.SuspendLayout();
            this.pnlContext.Controls.Add(this.MyPanelSelectnum);
            this.pnlContext.Controls.Add(this.lbAllSelectNum);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.lbApplyIDValue);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Controls.Add(this.lbApplyID);
            this.pnlContext.Dock = DockStyle.Bottom;
            this.pnlContext.Location = new Point(1, 0x19);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new Size(0x1bd, 0x180);
            this.pnlContext.TabIndex = 11;
            this.MyPanelSelectnum.Alpha = 0xff;
            this.MyPanelSelectnum.AutoScroll = true;
            this.MyPanelSelectnum.BorderColor = Color.Empty;
            this.MyPanelSelectnum.BorderWidth = 1;
            this.MyPanelSelectnum.Controls.Add(this.showSelectnum);
            this.MyPanelSelectnum.Location = new Point(0x39, 0x97);
            this.MyPanelSelectnum.MouseMoveColor = Color.Empty;
            this.MyPanelSelectnum.Name = "MyPanelSelectnum";
            this.MyPanelSelectnum.Size = new Size(0x142, 0xc6);
            this.MyPanelSelectnum.TabIndex = 8;
            this.showSelectnum.BorderColor = SystemColors.GradientInactiveCaption;
            this.showSelectnum.Dock = DockStyle.Top;
            this.showSelectnum.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.showSelectnum.Location = new Point(0, 0);
            this.showSelectnum.Name = "showSelectnum";
            this.showSelectnum.Size = new Size(0x142, 0x25);
            this.showSelectnum.TabIndex = 0;
            this.showSelectnum.Text = "showContent1";
            this.lbAllSelectNum.AutoSize = true;
            this.lbAllSelectNum.Location = new Point(0x52, 0x7c);
            this.lbAllSelectNum.Name = "lbAllSelectNum";
            this.lbAllSelectNum.Size = new Size(0x41, 12);
            this.lbAllSelectNum.TabIndex = 7;
            this.lbAllSelectNum.Text = "查看选号：";
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new Point(0xec, 0x53);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new Size(11, 12);
            this.lbCommodityNameValue.TabIndex = 4;
            this.lbCommodityNameValue.Text = "-";
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new Point(0xec, 0x36);
            this.lbCommodityIDValue.Name = "lbCommodityIDValue";
            this.lbCommodityIDValue.Size = new Size(11, 12);
            this.lbCommodityIDValue.TabIndex = 5;
            this.lbCommodityIDValue.Text = "-";
            this.lbApplyIDValue.AutoSize = true;
            this.lbApplyIDValue.Location = new Point(0xec, 0x1a);
            this.lbApplyIDValue.Name = "lbApplyIDValue";
            this.lbApplyIDValue.Size = new Size(11, 12);
            this.lbApplyIDValue.TabIndex = 6;
            this.lbApplyIDValue.Text = "-";
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new Point(0x86, 0x53);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new Size(0x41, 12);
            this.lbCommodityName.TabIndex = 1;
            this.lbCommodityName.Text = "商品名称：";
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new Point(0x86, 0x36);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new Size(0x41, 12);
            this.lbCommodityID.TabIndex = 2;
            this.lbCommodityID.Text = "商品代码：";
            this.lbApplyID.AutoSize = true;
            this.lbApplyID.Location = new Point(0x88, 0x1a);
            this.lbApplyID.Name = "lbApplyID";
            this.lbApplyID.Size = new Size(0x4d, 12);
            this.lbApplyID.TabIndex = 3;
            this.lbApplyID.Text = "交收申请ID：";
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x1bf, 410);
            base.Controls.Add(this.pnlContext);
            base.DIYMaximizeBox = false;
            base.DIYMinimizeBox = false;
            base.Name = "IssueSelectnumMessage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IssueSelectnumMessage";
            base.Paint += new PaintEventHandler(this.IssueSelectnumMessage_Paint);
            base.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.MyPanelSelectnum.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void SetColor()
        {
            this.BackColor = SysColors.ShowDialogTopColor;
            this.ForeColor = SysColors.ForeColor;
            this.pnlContext.BackColor = SysColors.ShowDialogContentColor;
            this.MyPanelSelectnum.BackColor = SysColors.ShowDialogContentColor;
            base.TitleFontColor = SysColors.ForeColor;
        }

        /// <summary>
        /// Each controlStyleDic[base.Name] lookup depends on the Name "IssueSelectnumMessage" set
        /// in InitializeComponent. The form's own width and height come from the entry keyed by
        /// that same name.
        /// </summary>
        private void SetControl()
        {
            base.Font = FormStyleConfig.QueryFont;
            FormStyleConfig.SetControlLocationAndSize(this.pnlContext, FormStyleConfig.controlStyleDic[base.Name][this.pnlContext.Name]);
            FormStyleConfig.SetSubControlSize(this.pnlContext, FormStyleConfig.controlStyleDic[base.Name]);
            base.Width = FormStyleConfig.controlStyleDic[base.Name][base.Name].Width;
            base.Height = FormStyleConfig.controlStyleDic[base.Name][base.Name].Height;
            this.pnlContext.Height = this.pnlContext.Height;
        }
    }
}
