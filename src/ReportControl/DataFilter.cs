/*
 * A date-range bar for reports, with two date pickers, six preset range radios and Query and Reset
 * buttons. Each picker change is written as a "yyyy-MM-dd" string into the static
 * CommonConditionVO fields. On Load the control takes its colours from SysColors and its layout
 * from FormStyleConfig, then applies the checked preset. Query validates the range and then calls
 * the DataReportQuery delegate, which the hosting report must assign. Reset only moves both
 * pickers back to yesterday.
 */
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyGroupBox;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReportSystem.ReportControl
{
    /// <summary>
    /// 数据过滤器用户控件
    /// </summary>
    public class DataFilter : UserControl
    {
        /// <summary>
        /// 查询方法委托
        /// </summary>
        public delegate void DataQuery();

        /// <summary>
        /// 查询方法委托(将查询方法传递到报表中)
        /// </summary>
        public DataQuery DataReportQuery;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbEndTime;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private OwnDrawControl.Zenvovel.Control.MyGroupBox.MyGroupBox gbTimeFilter;
        private System.Windows.Forms.RadioButton rabThreeMonth;
        private System.Windows.Forms.RadioButton rabMonth;
        private System.Windows.Forms.RadioButton rabLastMonth;
        private System.Windows.Forms.RadioButton rabWeek;
        private System.Windows.Forms.RadioButton rabLastWeek;
        private System.Windows.Forms.RadioButton rabLastDay;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnQuery;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

        /// <summary>
        /// 初始化
        /// </summary>
        public DataFilter()
        {
            InitializeComponent();
            //初始化选中时间
            this.dtpStart.Value = DateTime.Now.AddDays(-1);
            this.dtpEnd.Value = DateTime.Now.AddDays(-1);
        }

        /// <summary>
        /// 窗体颜色设置
        /// </summary>
        private void DateFilter_Load(object sender, EventArgs e)
        {
            // SetControl looks up FormStyleConfig.controlStyleDic by this control's Name as it
            // stands at Load time, which is the name the host gave it (FinanceReport uses
            // "dataFilter"), so that key must exist.
            this.SetColor();
            this.SetControl();
            // Called with null arguments to apply the preset that is checked. The designer checks
            // rabLastDay, so the first range is yesterday to yesterday.
            this.rabThreeMonth_CheckedChanged(null, null);
        }

        /// <summary>
        /// 设置数据过滤器颜色
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
            // The frame takes the control's own background colour, so the group box border blends
            // in.
            this.gbTimeFilter.BorderColor = this.BackColor;
            //查询按钮
            this.btnQuery.BackColor = SysColors.SelectButtonBackColor;
            this.btnQuery.ForeColor = SysColors.ButtonForeColor;
            this.btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            //重置按钮
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            //时间选择控件
            ControlColorSet.SetColor(this.dtpEnd);
            ControlColorSet.SetColor(this.dtpStart);
        }

        /// <summary>
        /// 设置控件样式从配置文件中
        /// </summary>
        private void SetControl()
        {
            //字体
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name]);
            //位置(垂直方向居中)
            this.dtpStart.Location = new System.Drawing.Point(this.dtpStart.Location.X, FormStyleConfig.CalculateY(lbStartTime, dtpStart.Height));
            // Like dtpStart, each control here keeps its X and gets a Y from CalculateY, measured
            // against lbStartTime and the control's own height, so the row lines up with that
            // label.
            this.dtpEnd.Location = new System.Drawing.Point(this.dtpEnd.Location.X, FormStyleConfig.CalculateY(lbStartTime, dtpEnd.Height));
            this.btnQuery.Location = new System.Drawing.Point(this.btnQuery.Location.X, FormStyleConfig.CalculateY(lbStartTime, btnQuery.Height));
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(lbStartTime, btnReset.Height));
            this.rabLastDay.Location = new System.Drawing.Point(this.rabLastDay.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabLastDay.Height));
            this.rabLastWeek.Location = new System.Drawing.Point(this.rabLastWeek.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabLastWeek.Height));
            this.rabWeek.Location = new System.Drawing.Point(this.rabWeek.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabWeek.Height));
            this.rabLastMonth.Location = new System.Drawing.Point(this.rabLastMonth.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabLastMonth.Height));
            this.rabMonth.Location = new System.Drawing.Point(this.rabMonth.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabMonth.Height));
            this.rabThreeMonth.Location = new System.Drawing.Point(this.rabThreeMonth.Location.X, FormStyleConfig.CalculateY(this.lbStartTime, rabThreeMonth.Height));
        }

        /// <summary>
        /// 时间过滤选择发生改变
        /// </summary>
        private void rabThreeMonth_CheckedChanged(object sender, EventArgs e)
        {
            // All six preset radios share this handler. It reads their Checked flags, not sender,
            // which is why Load can pass nulls. If no radio is checked, the pickers stay
            // unchanged. Weeks run Monday to Sunday, and DayOfWeek gives Sunday the value 0, so
            // Sunday needs its own branch.
            DateTime dtNow = DateTime.Now;
            if (this.rabLastDay.Checked)
            {//上日
                this.dtpStart.Value = dtNow.AddDays(-1); ;
                this.dtpEnd.Value = dtNow.AddDays(-1);
            }
            else if (this.rabLastWeek.Checked)
            {//上周
                if (dtNow.DayOfWeek == DayOfWeek.Sunday)
                {
                    // On a Sunday, 13 days back is last week's Monday and 7 days back is last
                    // week's Sunday.
                    this.dtpStart.Value = dtNow.AddDays(-13);
                    this.dtpEnd.Value = dtNow.AddDays(-7);
                }
                else
                {
                    // Example on a Wednesday (DayOfWeek 3): the start is now minus 9 days, last
                    // week's Monday, and the end is now minus 3 days, last Sunday.
                    this.dtpStart.Value = dtNow.AddDays(-(int)dtNow.DayOfWeek - 6);
                    this.dtpEnd.Value = dtNow.AddDays(-(int)dtNow.DayOfWeek);
                }
            }
            else if (this.rabWeek.Checked)
            {//本周
                if (dtNow.DayOfWeek == DayOfWeek.Sunday)
                {
                    this.dtpStart.Value = dtNow.AddDays(-6);
                    this.dtpEnd.Value = dtNow;
                }
                else
                {
                    // Example on a Wednesday: now minus 2 days is this week's Monday.
                    this.dtpStart.Value = dtNow.AddDays(-(int)dtNow.DayOfWeek + 1);
                    this.dtpEnd.Value = dtNow;
                }
            }
            else if (this.rabLastMonth.Checked)
            {//上月
                DateTime lastMonth = dtNow.AddMonths(-1);
                // Step back one month, then back Day minus 1 days. From 31 March, AddMonths(-1)
                // clamps to the end of February, and the subtraction lands on 1 February.
                this.dtpStart.Value = lastMonth.AddDays(-(int)lastMonth.Day + 1);
                // Subtracting today's day number gives the last day of the previous month. For
                // example, 31 March minus 31 days is the last day of February.
                this.dtpEnd.Value = dtNow.AddDays(-(int)dtNow.Day);
            }
            else if (this.rabMonth.Checked)
            {//本月
                this.dtpStart.Value = dtNow.AddDays(-(int)dtNow.Day + 1);
                this.dtpEnd.Value = dtNow;
            }
            else if (this.rabThreeMonth.Checked)
            {//最近三个月
                // Exactly three months back. ValudateDate still accepts it because its limit is
                // the same date and it uses strict less-than.
                this.dtpStart.Value = dtNow.AddMonths(-3);
                this.dtpEnd.Value = dtNow;
            }
        }

        /// <summary>
        /// 日期校验
        /// </summary>
        /// <returns></returns>
        private bool ValudateDate()
        {
            //开始结束日期比较
            if (this.dtpEnd.Value.Date < this.dtpStart.Value.Date)
            {
                // Both sides use .Date, so only calendar days count, and an equal start and end
                // pass.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            //开始日期时间范围三个月内
            if (this.dtpStart.Value.Date < DateTime.Now.Date.AddMonths(-3))
            {
                // On 15 May, a start of 14 February is refused and 15 February passes.
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("只能查询三个月内的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询事件处理
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //验证开始日期是否小于结束日期
            if (!this.ValudateDate())
            {
                // After a passing check, DataReportQuery is invoked directly, so a host must
                // assign it before Query can be clicked. FinanceReport does this in its
                // constructor.
                return;
            }
            //查询
            this.DataReportQuery();
        }

        /// <summary>
        /// 选择日期(结束日期)
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // The user, a preset and Reset all change the picker, and each change overwrites this
            // shared string.
            CommonConditionVO.dtpEnd = this.dtpEnd.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 选择日期(开始日期)
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            CommonConditionVO.dtpStart = this.dtpStart.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 设置日期
        /// </summary>
        public void SetDate()
        {
            //选中初始日期
            CommonConditionVO.dtpStart = this.dtpStart.Value.ToString("yyyy-MM-dd");
            //选中结束日期
            CommonConditionVO.dtpEnd = this.dtpEnd.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Reset changes only the dates, not the checked radio.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            //初始化选中时间
            this.dtpStart.Value = DateTime.Now.AddDays(-1);
            this.dtpEnd.Value = DateTime.Now.AddDays(-1);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All six radios' CheckedChanged events go to rabThreeMonth_CheckedChanged, and the
        /// pickers' ValueChanged events feed CommonConditionVO.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbEndTime = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.gbTimeFilter = new OwnDrawControl.Zenvovel.Control.MyGroupBox.MyGroupBox();
            this.rabThreeMonth = new System.Windows.Forms.RadioButton();
            this.rabMonth = new System.Windows.Forms.RadioButton();
            this.rabLastMonth = new System.Windows.Forms.RadioButton();
            this.rabWeek = new System.Windows.Forms.RadioButton();
            this.rabLastWeek = new System.Windows.Forms.RadioButton();
            this.rabLastDay = new System.Windows.Forms.RadioButton();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.gbTimeFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbEndTime
            // 
            this.lbEndTime.AutoSize = true;
            this.lbEndTime.Location = new System.Drawing.Point(204, 6);
            this.lbEndTime.Name = "lbEndTime";
            this.lbEndTime.Size = new System.Drawing.Size(53, 12);
            this.lbEndTime.TabIndex = 10;
            this.lbEndTime.Text = "结束时间";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Location = new System.Drawing.Point(3, 6);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(53, 12);
            this.lbStartTime.TabIndex = 9;
            this.lbStartTime.Text = "开始时间";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(276, 2);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(126, 21);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(72, 2);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 21);
            this.dtpStart.TabIndex = 7;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // gbTimeFilter
            // 
            this.gbTimeFilter.BorderColor = System.Drawing.Color.Black;
            this.gbTimeFilter.BorderDistance = 0;
            this.gbTimeFilter.BorderWidth = 1;
            this.gbTimeFilter.Controls.Add(this.rabThreeMonth);
            this.gbTimeFilter.Controls.Add(this.rabMonth);
            this.gbTimeFilter.Controls.Add(this.rabLastMonth);
            this.gbTimeFilter.Controls.Add(this.rabWeek);
            this.gbTimeFilter.Controls.Add(this.rabLastWeek);
            this.gbTimeFilter.Controls.Add(this.rabLastDay);
            this.gbTimeFilter.Location = new System.Drawing.Point(407, 0);
            this.gbTimeFilter.Name = "gbTimeFilter";
            this.gbTimeFilter.Size = new System.Drawing.Size(409, 28);
            this.gbTimeFilter.TabIndex = 11;
            this.gbTimeFilter.TabStop = false;
            // 
            // rabThreeMonth
            // 
            this.rabThreeMonth.AutoSize = true;
            this.rabThreeMonth.Location = new System.Drawing.Point(313, 9);
            this.rabThreeMonth.Name = "rabThreeMonth";
            this.rabThreeMonth.Size = new System.Drawing.Size(83, 16);
            this.rabThreeMonth.TabIndex = 5;
            this.rabThreeMonth.Text = "最近三个月";
            this.rabThreeMonth.UseVisualStyleBackColor = true;
            this.rabThreeMonth.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // rabMonth
            // 
            this.rabMonth.AutoSize = true;
            this.rabMonth.Location = new System.Drawing.Point(253, 9);
            this.rabMonth.Name = "rabMonth";
            this.rabMonth.Size = new System.Drawing.Size(47, 16);
            this.rabMonth.TabIndex = 4;
            this.rabMonth.Text = "本月";
            this.rabMonth.UseVisualStyleBackColor = true;
            this.rabMonth.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // rabLastMonth
            // 
            this.rabLastMonth.AutoSize = true;
            this.rabLastMonth.Location = new System.Drawing.Point(194, 9);
            this.rabLastMonth.Name = "rabLastMonth";
            this.rabLastMonth.Size = new System.Drawing.Size(47, 16);
            this.rabLastMonth.TabIndex = 3;
            this.rabLastMonth.Text = "上月";
            this.rabLastMonth.UseVisualStyleBackColor = true;
            this.rabLastMonth.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // rabWeek
            // 
            this.rabWeek.AutoSize = true;
            this.rabWeek.Location = new System.Drawing.Point(135, 9);
            this.rabWeek.Name = "rabWeek";
            this.rabWeek.Size = new System.Drawing.Size(47, 16);
            this.rabWeek.TabIndex = 2;
            this.rabWeek.Text = "本周";
            this.rabWeek.UseVisualStyleBackColor = true;
            this.rabWeek.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // rabLastWeek
            // 
            this.rabLastWeek.AutoSize = true;
            this.rabLastWeek.Location = new System.Drawing.Point(74, 9);
            this.rabLastWeek.Name = "rabLastWeek";
            this.rabLastWeek.Size = new System.Drawing.Size(47, 16);
            this.rabLastWeek.TabIndex = 1;
            this.rabLastWeek.Text = "上周";
            this.rabLastWeek.UseVisualStyleBackColor = true;
            this.rabLastWeek.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // rabLastDay
            // 
            this.rabLastDay.AutoSize = true;
            this.rabLastDay.Checked = true;
            this.rabLastDay.Location = new System.Drawing.Point(13, 8);
            this.rabLastDay.Name = "rabLastDay";
            this.rabLastDay.Size = new System.Drawing.Size(47, 16);
            this.rabLastDay.TabIndex = 0;
            this.rabLastDay.TabStop = true;
            this.rabLastDay.Text = "上日";
            this.rabLastDay.UseVisualStyleBackColor = true;
            this.rabLastDay.CheckedChanged += new System.EventHandler(this.rabThreeMonth_CheckedChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 0;
            this.btnQuery.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(822, 4);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(65, 21);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(893, 4);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 21);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // DataFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.gbTimeFilter);
            this.Controls.Add(this.lbEndTime);
            this.Controls.Add(this.lbStartTime);
            this.Name = "DataFilter";
            this.Size = new System.Drawing.Size(975, 35);
            this.Load += new System.EventHandler(this.DateFilter_Load);
            this.gbTimeFilter.ResumeLayout(false);
            this.gbTimeFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
