/*
 * Builds one page that runs several report types together. Checkboxes are grouped into one panel
 * per trading system, and each checkbox maps by name to a subreport type. The date pickers set the
 * query range, and their values are copied into CommonConditionVO for the subreports to read. On
 * load, the control styles itself, hides panels for systems missing from Config.typeNode, and
 * pre-creates a subreport for each checkbox into the form-wide reportForm.subReports cache. A
 * query gathers the checked subreports into pnlDataList and starts each refresh; ShowCombinData
 * then stacks those subreports into pnlData, and export reads back from pnlData.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using OwnDrawControl;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using System.Collections.Generic;
using ReportSystem.ReportControl.SaleReports;
using ReportSystem.ReportControl.IssueReports;
using ReportSystem.ReportControl.FundReports;
using ReportSystem.ReportControl.QuoteReports;
using ReportSystem.ReportControl.MebsReports;
using ReportSystem.ReportControl.ReactReports;
using ReportSystem.ReportControl.DirectsellReports;

namespace ReportSystem.ReportControl
{
    public partial class CombinReport : ReportAbstract
    {
        /// <summary>
        /// Reset to 0 by btnQuery_Click at the start of each query; nothing else in this file reads
        /// or changes it.
        /// </summary>
        internal int count = 0;
        /// <summary>
        /// Time of the last query that passed ValudateDate; queries closer together than
        /// Config.ButtonRefreshTime seconds are refused.
        /// </summary>
        internal DateTime LastFreshTime;//可以刷新的最后时间

        /// <summary>
        ///构造函数 
        /// </summary>
        public CombinReport(ReportForm maiForm)
            : base()
        {
            // Set before anything else because GetSubForm and GetFormInstance read and fill
            // reportForm.subReports.
            this.reportForm = maiForm;
            // The ValueChanged handlers are attached inside InitializeComponent, so the date
            // assignments below run through them and push the dates into CommonConditionVO.
            InitializeComponent();
            // Both pickers start on yesterday, matching rabLastDay, which the designer leaves
            // checked.
            dtpStart.Value = DateTime.Now.AddDays(-1);
            dtpEnd.Value = DateTime.Now.AddDays(-1);
            // Starting the refresh clock at construction means a query is refused until
            // ButtonRefreshTime seconds have passed since the control was built.
            LastFreshTime = DateTime.Now;
        }

        #region 初始化界面实例

        /// <summary>
        /// 添加实体窗口
        /// </summary>
        private void AddSubForm()
        {
            // Walks each panel's children from last to first. Labels cast to null under "as
            // MyCheckBox" and are skipped inside GetSubForm. This finance loop has no Visible
            // check, so finance subreports are created even when the panel is hidden.
            for (int i = pnlFinance.Controls.Count - 1; i >= 0; i--)
            {
                MyCheckBox chb = pnlFinance.Controls[i] as MyCheckBox;
                GetSubForm(chb);
            }


            // The remaining loops stop at once when SetControl has hidden their panel, so no
            // subreports are built for systems that are switched off.
            for (int i = pnlQuote.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlQuote.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlQuote.Controls[i] as MyCheckBox;
                GetSubForm(chb);
            }


            for (int i = pnlMebs.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlMebs.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlMebs.Controls[i] as MyCheckBox;
                GetSubForm(chb);

            }


            for (int i = PnlSale.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlSale.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlSale.Controls[i] as MyCheckBox;
                GetSubForm(chb);

            }


            for (int i = pnlIssue.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlIssue.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlIssue.Controls[i] as MyCheckBox;
                GetSubForm(chb);

            }

            for (int i = PnlReact.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlReact.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlReact.Controls[i] as MyCheckBox;
                GetSubForm(chb);
            }

            for (int i = PnlDirectsell.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlDirectsell.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlDirectsell.Controls[i] as MyCheckBox;
                GetSubForm(chb);
            }
        }

        /// <summary>
        /// Creates and caches the subreport for one checkbox unless one already exists. The cache
        /// key is the checkbox name minus its three-letter "chb" prefix, so
        /// "chbSaleFundsInfoReport" becomes "SaleFundsInfoReport".
        /// </summary>
        private void GetSubForm(MyCheckBox checkBox)
        {
            try
            {
                if (checkBox == null)
                {
                    return;
                }
                // The cache is shared through reportForm, so a key added here is reused by
                // GetFormInstance during later queries instead of building a new instance.
                if (!reportForm.subReports.ContainsKey(checkBox.Name.Substring(3)))
                {
                    // The same stripped name is used as the factory key, the control Name and
                    // FundPoolNo. For a fund-pool checkbox built in SetControl, FundPoolNo
                    // therefore carries the pool key that the checkbox name was made from.
                    SubReportsAbstract subForm = GetSubForm(checkBox.Name.Substring(3));
                    subForm.Name = checkBox.Name.Substring(3);
                    subForm.FundPoolNo = checkBox.Name.Substring(3);

                    if (subForm == null)
                    {
                        return;
                    }
                    // Top docking lets subreports stack vertically once ShowCombinData adds them
                    // to pnlData.
                    subForm.Dock = DockStyle.Top;
                    reportForm.subReports.Add(checkBox.Name.Substring(3), subForm);
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region 图形初始化

        /// <summary>
        /// The order matters: SetControl adds the fund-pool checkboxes and hides switched-off
        /// panels before AddSubForm scans the panels, so pool reports are pre-created and hidden
        /// systems are skipped.
        /// </summary>
        private void CombinReport_Load(object sender, EventArgs e)
        {
            SetColor();
            SetControl();
            AddSubForm();
            // Scrollbar styling is applied to both the outer scrolling panel and the data panel
            // that holds the subreports.
            ReportSystem.Handle.DataGridViewCommon.SetScrollVStyle(AllPanel);
            ReportSystem.Handle.DataGridViewCommon.SetScrollHStyle(AllPanel);
            ReportSystem.Handle.DataGridViewCommon.SetScrollVStyle(pnlData);
            ReportSystem.Handle.DataGridViewCommon.SetScrollHStyle(pnlData);
        }

        /// <summary>
        /// Applies the shared system palette to the control, the system header labels, the four
        /// buttons and the date pickers.
        /// </summary>
        private void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.BackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            // All seven header labels take the same tab-header colours.
            lbIssue.BackColor = lbQuote.BackColor = lbReact.BackColor =
                lbMebs.BackColor = lbSale.BackColor = lbFinance.BackColor = lbDirectsell.BackColor = SYSCommon.Library.SysColors.TabHeaderBackColor;
            lbIssue.ForeColor = lbQuote.ForeColor = lbReact.ForeColor =
                lbMebs.ForeColor = lbSale.ForeColor = lbFinance.ForeColor = lbDirectsell.ForeColor = SYSCommon.Library.SysColors.TabHeaderForeColor;
            btnQuery.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnQuery.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnQuery.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSelectAll.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnSelectAll.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSelectAll.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnSelectAll.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnSelectNone.BackColor = SYSCommon.Library.SysColors.UnSelectAllButtonBackColor;
            btnSelectNone.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSelectNone.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.UnSelectAllButtonMouseMoveBackColor;
            btnSelectNone.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.UnSelectAllButtonBackColor;
            btnExport.BackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            btnExport.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnExport.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.ButtonMouseMoveColor;
            btnExport.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.ButtonBackColor;
            ReportSystem.Handle.ControlColorSet.SetColor(dtpEnd);
            ReportSystem.Handle.ControlColorSet.SetColor(dtpStart);

            // Panel borders copy lbIssue.BackColor, so this must run after the header label
            // colours above or the borders would keep the designer colour.
            pnlIssue.BorderColor = pnlQuote.BorderColor =
                    pnlMebs.BorderColor = PnlSale.BorderColor = pnlFinance.BorderColor =
                    PnlReact.BorderColor = PnlDirectsell.BorderColor = lbIssue.BackColor;
        }

        /// <summary>
        /// 界面控件初始化
        /// </summary>
        private void SetControl()
        {
            // Applies the size and position entries stored for this control's Name. The filter-row
            // controls that follow keep their X but get a Y from CalculateY measured against
            // lbStartTime, so pickers, buttons and radio buttons of different heights line up on
            // one row.
            ReportSystem.Library.FormStyleConfig.SetSubControlSize(this, ReportSystem.Library.FormStyleConfig.controlStyleDic[this.Name]);
            #region LabelText<br/>
            //pnlFilter
            dtpStart.Location = new Point(dtpStart.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, dtpStart.Height));
            dtpEnd.Location = new Point(dtpEnd.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, dtpEnd.Height));
            btnQuery.Location = new Point(btnQuery.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, btnQuery.Height));
            btnExport.Location = new Point(btnExport.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, btnExport.Height));
            btnSelectAll.Location = new Point(btnSelectAll.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, btnSelectAll.Height));
            btnSelectNone.Location = new Point(btnSelectNone.Location.X,
                ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, btnSelectNone.Height));
            rabLastDay.Location = new Point(rabLastDay.Location.X,
            ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabLastDay.Height));
            rabLastWeek.Location = new Point(rabLastWeek.Location.X,
               ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabLastWeek.Height));
            rabWeek.Location = new Point(rabWeek.Location.X,
               ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabWeek.Height));
            rabLastMonth.Location = new Point(rabLastMonth.Location.X,
               ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabLastMonth.Height));
            rabMonth.Location = new Point(rabMonth.Location.X,
              ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabMonth.Height));
            rabThreeMonth.Location = new Point(rabThreeMonth.Location.X,
              ReportSystem.Library.FormStyleConfig.CalculateY(lbStartTime, rabThreeMonth.Height));

            // Every child of every system panel, header labels included, gets the shared query
            // font, replacing the designer's 9pt setting.
            foreach (Control ctrl in pnlIssue.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            foreach (Control ctrl in pnlQuote.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            foreach (Control ctrl in pnlMebs.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            foreach (Control ctrl in PnlSale.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            foreach (Control ctrl in PnlReact.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            foreach (Control ctrl in PnlDirectsell.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
         
            foreach (Control ctrl in pnlFinance.Controls)
            {
                ctrl.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
            }
            #endregion
            #region control visible
            //区分系统开关    
            if (!Config.typeNode.Contains("btnIssue"))
            {
                // A system's header label, checkbox panel and spacer label are hidden together
                // when Config.typeNode lacks its "btn..." entry. AddSubForm and btnQuery_Click
                // skip any panel whose Visible is false.
                lbIssue.Visible = false;
                pnlIssue.Visible = false;
                lbIssueSpace.Visible = false;
            }
            if (!Config.typeNode.Contains("btnQuote"))
            {
                lbQuote.Visible = false;
                pnlQuote.Visible = false;
                lbQuoteSpace.Visible = false;
            }
            if (!Config.typeNode.Contains("btnMebs"))
            {
                lbMebs.Visible = false;
                pnlMebs.Visible = false;
                lbMebsSpace.Visible = false;
            }
            if (!Config.typeNode.Contains("btnSale"))
            {
                lbSale.Visible = false;
                PnlSale.Visible = false;
                lbSaleSpace.Visible = false;
            }
            // Any user whose IdentityType is not "0" loses the quote delivery report. The hidden
            // checkbox also leaves the query, because an unchecked box is ignored and select-all
            // skips invisible quote boxes.
            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType != "0")//交易员不允许交收明细查看
            {
                chbQuoteDeliveryInfoReport.Visible = false;
                // Hold detail takes the funds spot, x=320, and then funds moves to the delivery
                // spot, x=482. This order is required because hold detail must read funds' old
                // location before funds is moved.
                chbQuoteHoldDetailInfoReport.Location = chbQuoteFundsInfoReport.Location;
                chbQuoteFundsInfoReport.Location = chbQuoteDeliveryInfoReport.Location;
            }

            if (SYSCommon.CommonMemoryData.GetInstance().GetCurUserInfo().IdentityType != "0")//交易员不允许合同明细查看
            {
                chbReactDeliveryInfoReport.Visible = false;
                // Same swap for the react panel: hold detail moves from 401 to 320, and funds
                // moves from 320 to 482.
                chbReactHoldDetailInfoReport.Location = chbReactFundsInfoReport.Location;
                chbReactFundsInfoReport.Location = chbReactDeliveryInfoReport.Location;
            }



            if (!Config.typeNode.Contains("btnFinance"))
            {
                lbFinance.Visible = false;
                pnlFinance.Visible = false;
                lbFinanceSpace.Visible = false;
            }
            if (!Config.typeNode.Contains("btnDirectsell"))
            {
                lbDirectsell.Visible = false;
                PnlDirectsell.Visible = false;
                lbDirectsellSpace.Visible = false;
            }
            if (!Config.typeNode.Contains("btnReact"))
            {
                lbReact.Visible = false;
                PnlReact.Visible = false;
                lbReactSpace.Visible = false;
            }
            // Adds one extra checkbox per configured fund pool, but only when the finance panel is
            // still visible after the switches above.
            if (Config.fundPools != null && Config.fundPools.Count > 0 && pnlFinance.Visible)
            {
                // This local shadows the count field. It numbers the pools 0, 1, 2… to look up
                // their layout slots.
                int count = 0;
                foreach (KeyValuePair<string, string> pool in Config.fundPools)
                {
                    MyCheckBox poolBox = new OwnDrawControl.MyCheckBox();
                    // Prefixing "chb" lets the same Substring(3) logic recover pool.Key. No
                    // factory case matches that key, so the default branch builds a
                    // FinanceFundsFlowInfoReport for it.
                    poolBox.Name = "chb" + pool.Key;
                    poolBox.Text = pool.Value + "流水";
                    poolBox.Font = ReportSystem.Library.FormStyleConfig.QueryFont;
                    poolBox.AutoSize = true;
                    // Positions come from slot entries "chb0", "chb1"… in this control's style
                    // dictionary, so each configured pool needs a matching slot entry there.
                    poolBox.Location = new Point(ReportSystem.Library.FormStyleConfig.controlStyleDic[this.Name]["chb" + count.ToString()].X,
                        ReportSystem.Library.FormStyleConfig.controlStyleDic[this.Name]["chb" + count.ToString()].Y);
                    pnlFinance.Controls.Add(poolBox);
                    count++;
                }
            }
            #endregion
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 全选
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Issue, finance and direct-sell boxes are checked whether visible or not. An exact
            // type match is used, so only plain MyCheckBox controls qualify.
            foreach (Control ctrl in pnlIssue.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = true;
            }
            // The quote, Mebs, sale and react loops check only visible boxes, so the delivery box
            // hidden by identity type stays unchecked.
            foreach (Control ctrl in pnlQuote.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                {
                    MyCheckBox myCheckBox = ctrl as MyCheckBox;
                    if (myCheckBox.Visible)
                    {
                        myCheckBox.Checked = true;
                    }

                }
            }
            foreach (Control ctrl in pnlMebs.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                {
                    MyCheckBox myCheckBox = ctrl as MyCheckBox;
                    if (myCheckBox.Visible)
                    {
                        myCheckBox.Checked = true;
                    }
                }
            }
            foreach (Control ctrl in PnlSale.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                {
                    MyCheckBox myCheckBox = ctrl as MyCheckBox;
                    if (myCheckBox.Visible)
                    {
                        myCheckBox.Checked = true;
                    }
                }
            }
            foreach (Control ctrl in pnlFinance.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = true;
            }
            foreach (Control ctrl in PnlReact.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)) && ctrl.Visible)
                    (ctrl as MyCheckBox).Checked = true;
            }

            foreach (Control ctrl in PnlDirectsell.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = true;
            }
        }

        /// <summary>
        /// One handler serves all six range radio buttons. Each call recomputes the range from
        /// whichever button is checked at that moment, so several calls during one switch give the
        /// same result. Pickers are assigned, so their ValueChanged handlers update
        /// CommonConditionVO.
        /// </summary>
        private void rabLastDay_CheckedChanged(object sender, EventArgs e)
        {
            // The time of day is carried into the pickers; ValudateDate compares only the Date
            // parts.
            DateTime day = DateTime.Now;
            if (rabLastDay.Checked)
            {
                dtpStart.Value = dtpEnd.Value = day.AddDays(-1);
            }
            else if (rabLastWeek.Checked)//上周
            {
                // DayOfWeek counts Sunday as 0, which would treat Sunday as the start of a week. A
                // Mon–Sun week is used instead: on a Sunday, last week runs from day-13 (Monday)
                // to day-7 (Sunday).
                if (day.DayOfWeek == DayOfWeek.Sunday)
                {
                    dtpStart.Value = day.AddDays(-(6 + 7));
                    dtpEnd.Value = day.AddDays(-7);
                }
                else
                {
                    // On Wednesday (3), start is day-9, the previous Monday, and end is day-3, the
                    // previous Sunday.
                    dtpStart.Value = day.AddDays(-((int)day.DayOfWeek + 6));
                    dtpEnd.Value = day.AddDays(-(int)day.DayOfWeek);
                }
            }
            else if (rabWeek.Checked)//本周
            {
                if (day.DayOfWeek == DayOfWeek.Sunday)
                {
                    // For Sunday the hash code is 0, so start is day-6, the Monday of the current
                    // Mon–Sun week. The range ends today.
                    dtpStart.Value = day.AddDays(-(day.DayOfWeek.GetHashCode() + 6));
                    dtpEnd.Value = day;
                }
                else
                {
                    // On Wednesday (hash code 3), start is day-2, Monday of this week.
                    dtpStart.Value = day.AddDays(-(int)(day.DayOfWeek.GetHashCode() - 1));
                    dtpEnd.Value = day;
                }
            }
            else if (rabLastMonth.Checked)//上月
            {
                // Moving back a month first clamps short months: on the 31st, AddMonths(-1) lands
                // on the previous month's last valid day. Subtracting (Day-1) then reaches the 1st
                // of that month.
                DateTime begin = day.AddMonths(-1);
                dtpStart.Value = begin.AddDays(-(begin.Day - 1));
                // Subtracting today's day number steps back to the last day of the previous month;
                // on the 15th, 15 days back is the prior month's final day.
                dtpEnd.Value = day.AddDays(-day.Day);
            }
            else if (rabMonth.Checked)//本月
            {
                // On the 15th this subtracts 14 days, giving the 1st of the current month.
                dtpStart.Value = day.AddDays(-(day.Day - 1));
                dtpEnd.Value = day;
            }
            else if (rabThreeMonth.Checked)
            {
                // Exactly three months back by AddMonths. ValudateDate's lower bound is the same
                // three months from today's date, so this range passes that check.
                dtpStart.Value = day.AddMonths(-3);
                dtpEnd.Value = day;
            }
        }

        /// <summary>
        /// 全不选
        /// </summary>
        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            // Unlike select-all, this clears every MyCheckBox in every panel, whether visible or
            // not.
            foreach (Control ctrl in pnlIssue.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in pnlQuote.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in pnlMebs.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in PnlSale.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in pnlFinance.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in PnlReact.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
            foreach (Control ctrl in PnlDirectsell.Controls)
            {
                if (ctrl.GetType().Equals(typeof(MyCheckBox)))
                    (ctrl as MyCheckBox).Checked = false;
            }
        }

        /// <summary>
        /// 判断时间是否符合
        /// </summary>
        private bool ValudateDate()
        {
            // The checks run in this order, and each shows its own message and stops. Only dates
            // are compared, so the same start and end day passes.
            if (dtpEnd.Value.Date < dtpStart.Value.Date)
            {
                MyMessageBox.Show("开始日期不能大于结束日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ReportSystem.Library.ResourceFields.IconLabel);
                return false;
            }
            // The earliest allowed start is today's date minus three months; on the 15th, the 15th
            // of three months earlier is still accepted.
            if (dtpStart.Value.Date < DateTime.Now.Date.AddMonths(-3))
            {
                MyMessageBox.Show("只能查询三个月内的数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ReportSystem.Library.ResourceFields.IconLabel);
                return false;
            }
            // Throttles queries: with ButtonRefreshTime of 5, a second click 3 seconds after the
            // last accepted query is refused.
            if ((DateTime.Now - LastFreshTime).TotalSeconds < Config.ButtonRefreshTime)
            {
                MyMessageBox.Show(ReportSystem.Library.ResourceFields.RefreshError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ReportSystem.Library.ResourceFields.IconLabel);
                return false;
            }

            // The clock moves only when all checks pass, so refused attempts do not restart the
            // wait.
            LastFreshTime = DateTime.Now;

            return true;
        }

        /// <summary>
        /// 查询按钮响应
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Timing lines are written at Error level, which is the level this file uses for all
            // of its query trace points.
            ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("查询开始时间：" + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
            if (!ValudateDate())
                return;
            // pnlDataList is rebuilt on every query, so it holds only the subreports checked at
            // this moment.
            pnlDataList.Clear();
            count = 0;
            // Panels are scanned in the order finance, sale, Mebs, quote, react, direct sell,
            // issue. Each panel is walked last-to-first, and that order decides the order of
            // pnlDataList.
            for (int i = pnlFinance.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlFinance.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlFinance.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
           
            for (int i = PnlSale.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlSale.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlSale.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
            for (int i = pnlMebs.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlMebs.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlMebs.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
            for (int i = pnlQuote.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlQuote.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlQuote.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
            for (int i = PnlReact.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlReact.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlReact.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
            for (int i = PnlDirectsell.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.PnlDirectsell.Visible)
                {
                    break;
                }
                MyCheckBox chb = PnlDirectsell.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
            for (int i = pnlIssue.Controls.Count - 1; i >= 0; i--)
            {
                if (!this.pnlIssue.Visible)
                {
                    break;
                }
                MyCheckBox chb = pnlIssue.Controls[i] as MyCheckBox;
                GetFormInstance(chb);
            }
          
            // When nothing is checked, the earlier pnlData contents are left on screen.
            if (pnlDataList.Count == 0)
            {
                MyMessageBox.Show("请选择查询选项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, ReportSystem.Library.ResourceFields.IconLabel);
                return;
            }
            // The old subreports are detached and the panel is hidden while new data loads;
            // ShowCombinData adds the results and shows it again.
            pnlData.Controls.Clear();
            pnlData.Visible = false;
            ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("查询数据开始时间：" + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
            for (int i = pnlDataList.Count - 1; i >= 0; i--)
            {
                SubReportsAbstract form = pnlDataList[i];
                // Gives each subreport a reference to this control before its refresh starts.
                form.combinReport = this;
                form.SetLabelVisible(true);
                // Refreshes run over the list in reverse. The -1 argument is passed unchanged to
                // every subreport.
                form.RefreshData(-1);
            }
        }

        /// <summary>
        /// Puts the subreports from the current pnlDataList into pnlData and shows it. It relies on
        /// btnQuery_Click having already filled the list and emptied pnlData.
        /// </summary>
        internal void ShowCombinData()
        {
            ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("查询数据结束时间：" + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
            foreach (SubReportsAbstract subForm in pnlDataList)
            {
                #region 页面布局

                // The first pass adds the subreports without data. With top docking, controls
                // added later sit higher, as in AllPanel where pnlFilter is added last and sits at
                // the top. The reports that have data, added in the second pass, therefore appear
                // above the empty ones.
                if (!subForm.HasData)
                {
                    pnlData.Controls.Add(subForm);
                    subForm.currentDgvPage.SetDescriptionLocation();
                }

                #endregion
            }
            // The second pass adds the subreports that returned data, so they stack above the
            // empty ones.
            foreach (SubReportsAbstract subForm in pnlDataList)
            {
                #region 页面布局

                if (subForm.HasData)
                {
                    pnlData.Controls.Add(subForm);
                }

                #endregion
            }
            // Focus moves to the data panel once it is shown.
            pnlData.Visible = true;
            pnlData.Focus();            
            ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("查询结束时间：" + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
        }

        /// <summary>
        /// 获取Form实例
        /// </summary>
        /// <param name="checkBox"></param>
        private void GetFormInstance(MyCheckBox checkBox)
        {
            // Null comes from the "as MyCheckBox" cast of a header label, so labels are skipped
            // here.
            if (checkBox == null)
            {
                return;
            }
            // Three cases apply. Checked and not yet cached: build, cache and queue. Checked and
            // cached: reuse the cached instance. Unchecked: do nothing.
            if (!reportForm.subReports.ContainsKey(checkBox.Name.Substring(3))
                && checkBox.Checked == true)
            {
                ReportService.ReportMemoryData.GetInstance().ReportLogger.Error("添加界面实例：" + checkBox.Name.Substring(3) + DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond);
                // Normally AddSubForm has already cached every visible checkbox on load. This
                // branch covers a name that is not yet in the cache.
                SubReportsAbstract subForm = GetSubForm(checkBox.Name.Substring(3));
                subForm.Name = checkBox.Name.Substring(3);
                subForm.FundPoolNo = checkBox.Name.Substring(3);

                if (subForm == null)
                {
                    return;
                }
                subForm.Dock = DockStyle.Top;
                reportForm.subReports.Add(checkBox.Name.Substring(3), subForm);
                pnlDataList.Add(subForm);
                subForm.SetLabelVisible(true);
            }
            else if (checkBox.Checked)
            {
                // The same instance serves every query, so results and state stay with the cached
                // subreport between queries.
                SubReportsAbstract form = reportForm.subReports[checkBox.Name.Substring(3)];
                form.Dock = DockStyle.Top;
                pnlDataList.Add(form);
                form.SetLabelVisible(true);
            }

        }

        /// <summary>
        /// 导出按钮响应
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Collects the grids to export, keyed by each subreport's formName. Dictionary.Add
            // needs those names to be distinct.
            Dictionary<string, DataGridView> keyValues = new Dictionary<string, DataGridView>();
            for (int i = pnlData.Controls.Count - 1; i >= 0; i--)
            {
                SubReportsAbstract myDataGridView = pnlData.Controls[i] as SubReportsAbstract;
                // Every child of pnlData is treated as a SubReportsAbstract. Grids that are null
                // or have no rows are left out of the export.
                if (myDataGridView.currentDgv != null &&
                    myDataGridView.currentDgv.Rows.Count > 0)
                {
                    keyValues.Add(myDataGridView.formName, myDataGridView.currentDgv);
                }
            }

            // The collected grids are passed together in one call.
            ReportSystem.Handle.DataGridViewCommon.DataGridViewToExcels(keyValues);
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // Stored as a "yyyy-MM-dd" string with no time part, which the subreports read as the
            // query end date.
            ReportSystem.VO.CommonConditionVO.dtpEnd = this.dtpEnd.Value.ToString("yyyy-MM-dd");
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            ReportSystem.VO.CommonConditionVO.dtpStart = this.dtpStart.Value.ToString("yyyy-MM-dd");
        }

        #endregion

        #region 页面功能

        /// <summary>
        /// 实体界面工厂方法
        /// </summary>
        /// <param name="name">窗口名称</param>
        private SubReportsAbstract GetSubForm(string name)
        {
            // Maps a stripped checkbox name to a new subreport instance. Some issue-system names
            // create classes from the SaleReports namespace, and the mapping is kept exactly as
            // written.
            SubReportsAbstract subForm = null;
            switch (name)
            {
                #region Issue System

                case "IssueOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueOrderInfoReport();
                    break;
                case "IssueTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssueTradeDetailInfoReport();
                    break;
                case "IssueHoldSumInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssueHoldSumInfoReport();
                    break;
                case "IssueHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueHoldDetailInfoReport();
                    break;
                case "IssuePurchaseOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssuePurchaseOrderInfoReport();
                    break;
                case "IssuePurchaseTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssuePurchaseTradeInfoReport();
                    break;
                case "IssueSpecAssignOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueSpecAssignOrderInfoReport();
                    break;
                case "IssueSpecAssignTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueSpecAssignTradeInfoReport();
                    break;
                case "IssueRatioAssignOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueRatioAssignOrderInfoReport();
                    break;
                case "IssueRatioAssignTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueRatioAssignTradeInfoReport();
                    break;
                case "IssueReissueOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueReissueOrderInfoReport();
                    break;
                case "IssueReissueTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueReissueTradeInfoReport();
                    break;
                case "IssueTrusteeshipInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.IssueTrusteeshipInfoReport();
                    break;
                case "IssueCommodityDeliveryInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssueCommodityDeliveryInfoReport();
                    break;
                case "IssueCommodityTransferInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssueCommodityTransferInfoReport();
                    break;
                case "IssueFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.IssueReports.IssueFundsInfoReport();
                    break;
                #endregion
                #region Quote System
                case "QuoteOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.QuoteReports.QuoteOrderInfoReport();
                    break;
                case "QuoteDeliveryInfoReport":
                    subForm = new ReportSystem.ReportControl.QuoteReports.QuoteDeliveryInfoReport();
                    break;
                case "QuoteHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.QuoteReports.QuoteHoldDetailInfoReport();
                    break;
                case "QuoteTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.QuoteReports.QuoteTradeDetailInfoReport();
                    break;
                case "QuoteFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.QuoteReports.QuoteFundsInfoReport();
                    break;
                #endregion
                #region Fund System
                case "FinanceFundsDetailReport":
                    subForm = new ReportSystem.ReportControl.FundReports.FinanceFundsDetailReport();
                    break;
                #endregion
                #region Mebs System
                case "MebsOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsOrderInfoReport();
                    break;
                case "MebsTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsTradeDetailInfoReport();
                    break;
                case "MebsHoldSumInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsHoldSumInfoReport();
                    break;
                case "MebsHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsHoldDetailInfoReport();
                    break;
                case "MebsDelaydlvrOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsDelaydlvrOrderInfoReport();
                    break;
                case "MebsDlvrholddetailInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsDlvrholddetailInfoReport();
                    break;
                case "MebsFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.MebsReports.MebsFundsInfoReport();
                    break;
                #endregion
                #region Sale System
                case "SaleOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleOrderInfoReport();
                    break;
                case "SaleTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleTradeDetailInfoReport();
                    break;
                case "SaleHoldSumInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleHoldSumInfoReport();
                    break;
                case "SaleHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleHoldDetailInfoReport();
                    break;
                case "SalePurchaseOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SalePurchaseOrderInfoReport();
                    break;
                case "SalePurchaseTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SalePurchaseTradeInfoReport();
                    break;
                case "SaleSpecAssignOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleSpecAssignOrderInfoReport();
                    break;
                case "SaleSpecAssignTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleSpecAssignTradeInfoReport();
                    break;
                case "SaleRatioAssignOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleRatioAssignOrderInfoReport();
                    break;                
                case "SaleRatioAssignTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleRatioAssignTradeInfoReport();
                    break;
                case "SaleReissueOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleReissueOrderInfoReport();
                    break;
                case "SaleReissueTradeInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleReissueTradeInfoReport();
                    break;
                case "SaleTrusteeshipInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleTrusteeshipInfoReport();
                    break;
                case "SaleCommodityDeliveryInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleCommodityDeliveryInfoReport();
                    break;
                case "SaleCommodityTransferInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleCommodityTransferInfoReport();
                    break;
                case "SaleFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.SaleReports.SaleFundsInfoReport();
                    break;
                #endregion
                #region React System
                case "ReactOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.ReactReports.ReactOrderInfoReport();
                    break;
                case "ReactDeliveryInfoReport":
                    subForm = new ReportSystem.ReportControl.ReactReports.ReactDeliveryInfoReport();
                    break;
                case "ReactHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.ReactReports.ReactHoldDetailInfoReport();
                    break;
                case "ReactTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.ReactReports.ReactTradeDetailInfoReport();
                    break;
                case "ReactFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.ReactReports.ReactFundsInfoReport();
                    break;
                #endregion
                #region Directsell System
                case "DirectsellOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellOrderInfoReport();
                    break;
                case "DirectsellTradeDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellTradeDetailInfoReport();
                    break;
                case "DirectsellHoldSumInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellHoldSumInfoReport();
                    break;
                case "DirectsellHoldDetailInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellHoldDetailInfoReport();
                    break;
                case "DirectsellDelaydlvrOrderInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellDelaydlvrOrderInfoReport();
                    break;
                case "DirectsellDlvrholddetailInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellDlvrholddetailInfoReport();
                    break;
                case "DirectsellFundsInfoReport":
                    subForm = new ReportSystem.ReportControl.DirectsellReports.DirectsellFundsInfoReport();
                    break;
                #endregion
                // Any name without a case, including the fund-pool keys built in SetControl,
                // produces a FinanceFundsFlowInfoReport, so this factory does not return null.
                default:
                    subForm = new ReportSystem.ReportControl.FundReports.FinanceFundsFlowInfoReport();
                    break;
            }
            // Every subreport gets the owning form so it can reach the shared state kept on
            // reportForm.
            subForm.reportForm = reportForm;
            return subForm;
        }

        /// <summary>
        /// 刷新按钮响应
        /// </summary>
        public override void SetDate()
        {
            // Pushes both picker values into CommonConditionVO in the same "yyyy-MM-dd" form used
            // by the ValueChanged handlers.
            ReportSystem.VO.CommonConditionVO.dtpStart = this.dtpStart.Value.ToString("yyyy-MM-dd");
            ReportSystem.VO.CommonConditionVO.dtpEnd = this.dtpEnd.Value.ToString("yyyy-MM-dd");
        }


        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the start-up range of yesterday to yesterday, the same values set by the
            // constructor.
            dtpStart.Value = DateTime.Now.AddDays(-1);
            dtpEnd.Value = DateTime.Now.AddDays(-1);
        }

        #endregion

        #region 窗体变化
        #endregion

        private void CombinReport_SizeChanged(object sender, EventArgs e)
        {
            // Stretches pnlData from its top edge to the bottom of this control. With Height 822
            // and the designer Y of 806, it gets 16 pixels.
            pnlData.Height = this.Height - pnlData.Location.Y;
            // When the result is exactly 0, a minimum of 60 pixels is used so the data panel stays
            // visible.
            if (pnlData.Height == 0)
                pnlData.Height = 60;
        }
    }
}
