/*
 * Shows a fund-system operation report: a pie chart of capital per fund pool with sub-slices, a
 * line chart of daily return rate, and a panel of trade counts for each business system.
 * DataQuerys sends a date-range query through reportForm.dataQuery. FillData takes a response
 * object and passes it to two builders: one makes the pie data and fills the count labels, the
 * other makes the line points. The constructor uses Config.typeNode once to decide which system
 * groups appear and where they sit. The pie builder also decides whether the count panel and the
 * formula note are shown, and Config.fundPools and ResourceFields.SysNameDic decide which pools
 * and systems reach the pie.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;

namespace ReportSystem.ReportControl.FundReports
{
    public partial class FinanceOperationReport : ReportSystem.ReportControl.SubReportsAbstract
    {
        /// <summary>
        /// Builds the controls, then applies sizing, theme colors, chart settings and the
        /// per-system label layout. Every later step touches designer-created controls, so none of
        /// them can move above InitializeComponent.
        /// </summary>
        public FinanceOperationReport()
        {
            // InitializeComponent also sets Name to "FinanceOperationReport". SetControl uses that
            // name as its style lookup key, so the order matters.
            InitializeComponent();
            //初始化样式
            SetControl();
            nodeName = "FinanceOperationInfoReport";

            lbPolyChartTitle.ForeColor = SysColors.ForeColor;
            this.pnlOperate.ForeColor = this.lbIntro.ForeColor = SysColors.ForeColor;
            lbPieChartTitle.ForeColor = SysColors.ForeColor;

            // These settings replace the designer's values: PointR goes from 1 to 4 and the line
            // color changes. The axis captions become date, return rate and opening equity.
            myPolylineChart.ForeColor = SysColors.ForeColor;
            myPolylineChart.XName = "日期";
            myPolylineChart.YName = "收益率";
            myPolylineChart.ZName = "期初权益";
            myPolylineChart.PointR = 4;
            myPolylineChart.LineWidth = 2;
            myPolylineChart.PolylineColor = Color.FromArgb(87, 163, 255);

            // The pie's designer values (PerDegree 4, a different IntroColor) are replaced here.
            myPieChart.ForeColor = SysColors.ForeColor;
            myPieChart.IntroColor = Color.FromArgb(128, 128, 128, 100);
            myPieChart.PerDegree = 8;

            //设置控件显示及文本信息
            SetControlVisable();
            SetTextInfo();

            //设置列表颜色
            this.lbOperate.ForeColor = lbSaleSystem.ForeColor =
                this.lbBuyCountSale.ForeColor = this.lbBuyCountValueSale.ForeColor =
                this.lbSellCountSale.ForeColor = this.lbSellCountValueSale.ForeColor = SysColors.ForeColor;
            // Each system's caption, field labels and value labels get the theme foreground color,
            // one assignment chain per group. A label added to a group later needs to be added to
            // its chain, or it keeps the default color.
            this.lbIssueystem.ForeColor = this.lbBuyCountIssue.ForeColor =
                this.lbBuyCountValueIssue.ForeColor = this.lbSellCountIssue.ForeColor =
                this.lbSellCountValueIssue.ForeColor = SysColors.ForeColor;
            this.lbQuoteSystem.ForeColor = this.lbOpenCount.ForeColor =
                this.lbOpenCountValue.ForeColor = this.lbCloseCount.ForeColor =
                this.lbCloseCountValue.ForeColor = this.lbOrdersCount.ForeColor =
                this.lbOrdersCountValue.ForeColor = this.lbEmptyCount.ForeColor =
                this.lbEmptyCountValue.ForeColor = SysColors.ForeColor;
            this.lbMebsSystem.ForeColor = this.lbOpenCountMebs.ForeColor =
                this.lbOpenCountValueMebs.ForeColor = this.lbCloseCountMebs.ForeColor =
                this.lbCloseCountValueMebs.ForeColor = this.lbOrdersCountMebs.ForeColor =
                this.lbOrdersCountValueMebs.ForeColor = this.lbEmptyCountMebs.ForeColor =
                this.lbEmptyCountValueMebs.ForeColor = SysColors.ForeColor;
            this.lbReactSystem.ForeColor = this.lbOpenCountReact.ForeColor =
                this.lbOpenCountReactValue.ForeColor = this.lbCloseCountReact.ForeColor =
                this.lbCloseCountReactValue.ForeColor = this.lbOrdersCountReact.ForeColor =
                this.lbOrdersCountReactValue.ForeColor = this.lbEmptyCountReact.ForeColor =
                this.lbEmptyCountReactValue.ForeColor = SysColors.ForeColor;
            this.lbDirectsellSystem.ForeColor = this.lbOpenCountDirectsell.ForeColor =
                this.lbOpenCountValueDirectsell.ForeColor = this.lbCloseCountDirectsell.ForeColor =
                this.lbCloseCountValueDirectsell.ForeColor = this.lbOrdersCountDirectsell.ForeColor =
                this.lbOrdersCountValueDirectsell.ForeColor = this.lbEmptyCountDirectsell.ForeColor =
                this.lbEmptyCountValueDirectsell.ForeColor = SysColors.ForeColor;
        }

        #region 设置业务逻辑

        private void SetTextInfo()
        {

        }

        /// <summary>
        /// Hides the label group of each system missing from Config.typeNode and slides later
        /// groups into the space it leaves. It runs once from the constructor, so the starting
        /// positions are the designer's. The blocks run in a fixed order, and each one reads the
        /// positions the earlier blocks left behind.
        /// </summary>
        private void SetControlVisable()
        {
            // When typeNode is null or empty, no block runs, so every group stays visible at its
            // designer position.
            if (Config.typeNode != null && Config.typeNode.Length > 0)
            {
                // The issue group sits to the right of the sale group, and no group slides into
                // its place, so it is only hidden.
                if (!Config.typeNode.Contains("btnIssue"))
                {
                    lbIssueystem.Visible = false;
                    lbBuyCountIssue.Visible = false;
                    lbBuyCountValueIssue.Visible = false;
                    lbSellCountIssue.Visible = false;
                    lbSellCountValueIssue.Visible = false;
                }
                // Without the quote group, the order, reaction and direct-sell groups each move
                // one slot back. Order takes the quote slot at (4,107), reaction takes order's
                // slot at (393,107), and direct-sell takes reaction's slot at (733,107).
                if (!Config.typeNode.Contains("btnQuote"))
                {
                    lbQuoteSystem.Visible = false;
                    lbOpenCount.Visible = false;
                    lbOpenCountValue.Visible = false;
                    lbCloseCount.Visible = false;
                    lbCloseCountValue.Visible = false;
                    lbOrdersCount.Visible = false;
                    lbOrdersCountValue.Visible = false;
                    lbEmptyCount.Visible = false;
                    lbEmptyCountValue.Visible = false;

                    // The copies run from the last group backwards. Direct-sell reads reaction's
                    // location before reaction is moved, and reaction reads order's location
                    // before order is moved. Running them forwards would copy positions that had
                    // already been overwritten.
                    lbDirectsellSystem.Location = lbReactSystem.Location;
                    lbOpenCountDirectsell.Location = lbOpenCountReact.Location;
                    lbOpenCountValueDirectsell.Location = lbOpenCountReactValue.Location;
                    lbCloseCountDirectsell.Location = lbCloseCountReact.Location;
                    lbCloseCountValueDirectsell.Location = lbCloseCountReactValue.Location;
                    lbOrdersCountDirectsell.Location = lbOrdersCountReact.Location;
                    lbOrdersCountValueDirectsell.Location = lbOrdersCountReactValue.Location;
                    lbEmptyCountDirectsell.Location = lbEmptyCountReact.Location;
                    lbEmptyCountValueDirectsell.Location = lbEmptyCountReactValue.Location;

                    lbReactSystem.Location = lbMebsSystem.Location;
                    lbOpenCountReact.Location = lbOpenCountMebs.Location;
                    lbOpenCountReactValue.Location = lbOpenCountValueMebs.Location;
                    lbCloseCountReact.Location = lbCloseCountMebs.Location;
                    lbCloseCountReactValue.Location = lbCloseCountValueMebs.Location;
                    lbOrdersCountReact.Location = lbOrdersCountMebs.Location;
                    lbOrdersCountReactValue.Location = lbOrdersCountValueMebs.Location;
                    lbEmptyCountReact.Location = lbEmptyCountMebs.Location;
                    lbEmptyCountReactValue.Location = lbEmptyCountValueMebs.Location;

                    // The order group's old slot was already copied into the reaction group above,
                    // so it can now take the quote group's position.
                    lbMebsSystem.Location = lbQuoteSystem.Location;
                    lbOpenCountMebs.Location = lbOpenCount.Location;
                    lbOpenCountValueMebs.Location = lbOpenCountValue.Location;
                    lbCloseCountMebs.Location = lbCloseCount.Location;
                    lbCloseCountValueMebs.Location = lbCloseCountValue.Location;
                    lbOrdersCountMebs.Location = lbOrdersCount.Location;
                    lbOrdersCountValueMebs.Location = lbOrdersCountValue.Location;
                    lbEmptyCountMebs.Location = lbEmptyCount.Location;
                    lbEmptyCountValueMebs.Location = lbEmptyCountValue.Location;
                }
                // This block reads the current positions, so it builds on the quote block. Example
                // with both quote and order missing: after the quote block, order is at (4,107),
                // reaction at (393,107) and direct-sell at (733,107). This block then moves
                // reaction to (4,107) and direct-sell to (393,107).
                if (!Config.typeNode.Contains("btnMebs"))
                {
                    lbMebsSystem.Visible = false;
                    lbOpenCountMebs.Visible = false;
                    lbOpenCountValueMebs.Visible = false;
                    lbCloseCountMebs.Visible = false;
                    lbCloseCountValueMebs.Visible = false;
                    lbOrdersCountMebs.Visible = false;
                    lbOrdersCountValueMebs.Visible = false;
                    lbEmptyCountMebs.Visible = false;
                    lbEmptyCountValueMebs.Visible = false;

                    lbDirectsellSystem.Location = lbReactSystem.Location;
                    lbOpenCountDirectsell.Location = lbOpenCountReact.Location;
                    lbOpenCountValueDirectsell.Location = lbOpenCountReactValue.Location;
                    lbCloseCountDirectsell.Location = lbCloseCountReact.Location;
                    lbCloseCountValueDirectsell.Location = lbCloseCountReactValue.Location;
                    lbOrdersCountDirectsell.Location = lbOrdersCountReact.Location;
                    lbOrdersCountValueDirectsell.Location = lbOrdersCountReactValue.Location;
                    lbEmptyCountDirectsell.Location = lbEmptyCountReact.Location;
                    lbEmptyCountValueDirectsell.Location = lbEmptyCountReactValue.Location;

                    lbReactSystem.Location = lbMebsSystem.Location;
                    lbOpenCountReact.Location = lbOpenCountMebs.Location;
                    lbOpenCountReactValue.Location = lbOpenCountValueMebs.Location;
                    lbCloseCountReact.Location = lbCloseCountMebs.Location;
                    lbCloseCountReactValue.Location = lbCloseCountValueMebs.Location;
                    lbOrdersCountReact.Location = lbOrdersCountMebs.Location;
                    lbOrdersCountReactValue.Location = lbOrdersCountValueMebs.Location;
                    lbEmptyCountReact.Location = lbEmptyCountMebs.Location;
                    lbEmptyCountReactValue.Location = lbEmptyCountValueMebs.Location;
                }
                // Without the sale group, the issue group moves left into the sale slot at (5,44)
                // on the same row.
                if (!Config.typeNode.Contains("btnSale"))
                {
                    lbSaleSystem.Visible = false;
                    lbBuyCountSale.Visible = false;
                    lbBuyCountValueSale.Visible = false;
                    lbSellCountSale.Visible = false;
                    lbSellCountValueSale.Visible = false;

                    lbIssueystem.Location = lbSaleSystem.Location;
                    lbBuyCountIssue.Location = lbBuyCountSale.Location;
                    lbBuyCountValueIssue.Location = lbBuyCountValueSale.Location;
                    lbSellCountIssue.Location = lbSellCountSale.Location;
                    lbSellCountValueIssue.Location = lbSellCountValueSale.Location;
                }
                // Only the direct-sell group follows reaction, so it alone moves into reaction's
                // current slot. That slot may already have been shifted by the blocks above.
                if (!Config.typeNode.Contains("btnReact"))
                {
                    lbReactSystem.Visible = false;
                    lbOpenCountReact.Visible = false;
                    lbOpenCountReactValue.Visible = false;
                    lbCloseCountReact.Visible = false;
                    lbCloseCountReactValue.Visible = false;
                    lbOrdersCountReact.Visible = false;
                    lbOrdersCountReactValue.Visible = false;
                    lbEmptyCountReact.Visible = false;
                    lbEmptyCountReactValue.Visible = false;

                    lbDirectsellSystem.Location = lbReactSystem.Location;
                    lbOpenCountDirectsell.Location = lbOpenCountReact.Location;
                    lbOpenCountValueDirectsell.Location = lbOpenCountReactValue.Location;
                    lbCloseCountDirectsell.Location = lbCloseCountReact.Location;
                    lbCloseCountValueDirectsell.Location = lbCloseCountReactValue.Location;
                    lbOrdersCountDirectsell.Location = lbOrdersCountReact.Location;
                    lbOrdersCountValueDirectsell.Location = lbOrdersCountReactValue.Location;
                    lbEmptyCountDirectsell.Location = lbEmptyCountReact.Location;
                    lbEmptyCountValueDirectsell.Location = lbEmptyCountReactValue.Location;
                }
                // Direct-sell is the last group in the chain, so hiding it moves nothing.
                if (!Config.typeNode.Contains("btnDirectsell"))
                {
                    lbDirectsellSystem.Visible = false;
                    lbOpenCountDirectsell.Visible = false;
                    lbOpenCountValueDirectsell.Visible = false;
                    lbCloseCountDirectsell.Visible = false;
                    lbCloseCountValueDirectsell.Visible = false;
                    lbOrdersCountDirectsell.Visible = false;
                    lbOrdersCountValueDirectsell.Visible = false;
                    lbEmptyCountDirectsell.Visible = false;
                    lbEmptyCountValueDirectsell.Visible = false;
                }
            }
        }

        #endregion

        #region 设置控件样式

        /// <summary>
        /// Applies size settings from FormStyleConfig, using the style entry stored under this
        /// control's Name.
        /// </summary>
        private void SetControl()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name]);
        }


        /// <summary>
        /// Shows or hides only the report's title label. The charts and the count panel are not
        /// affected.
        /// </summary>
        internal override void SetLabelVisible(bool isShow)
        {
            lbFinanceOperate.Visible = isShow;
        }

        #endregion

        #region 填充报表数据
        /// <summary>
        /// Loads one query response into both charts and then requests a repaint.
        /// </summary>
        public override void FillData(object o)
        {
            // Any object that is not an OperationreportqueryResponseVO becomes null through `as`
            // and takes the same path as a failed response.
            ReportProtocol.Zenvovel.VO.ReportResponseVO.OperationreportqueryResponseVO result = o as ReportProtocol.Zenvovel.VO.ReportResponseVO.OperationreportqueryResponseVO;
            // A negative RetCode counts as failure. Both charts are cleared, and the count panel
            // and formula note are hidden.
            if (result == null || result.Result.RetCode < 0)
            {
                myPieChart.DataList = null;
                myPolylineChart.DataList = null;
                pnlOperate.Visible = false;
                lbIntro.Visible = false;
            }
            else
            {
                // The pie builder runs first and is the one that shows or hides the count panel
                // and fills the count labels. The line builder only returns points.
                myPieChart.DataList = GetFinanceFundsFlowInfoDataSet(result);
                myPolylineChart.DataList = GetFinanceFundsFlowInfoPLDataSet(result);
            }
            // Both charts are invalidated on either branch, so a cleared chart is also redrawn
            // empty.
            myPolylineChart.Invalidate();
            myPieChart.Invalidate();
        }
        /// <summary>
        /// 模拟饼形图+折线图 数据
        /// </summary>
        /// <returns></returns>
        private List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> CreateData()
        {
            // Builds a fixed list of three top-level entries with constant values. Each entry
            // carries child entries in subData, the same parent/child shape that
            // GetFinanceFundsFlowInfoDataSet produces.
            List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> list = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO uvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            uvo.Name = "大资金池";
            uvo.value = 15;
            uvo.subData = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO uvo_a = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            uvo_a.Name = "可用资金";
            uvo_a.value = 10;
            uvo.subData.Add(uvo_a);
            list.Add(uvo);

            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO avo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            avo.Name = "报价资金池";
            avo.value = 30;
            avo.subData = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO avo_a = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            avo_a.Name = "可用余额";
            avo_a.value = 50;
            avo.subData.Add(avo_a);
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO avo_b = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            avo_b.Name = "冻结余额";
            avo_b.value = 30;
            avo.subData.Add(avo_b);
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO avo_c = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            avo_c.Name = "可用权益";
            avo_c.value = 20;
            avo.subData.Add(avo_c);
            list.Add(avo);

            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO bvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            bvo.Name = "其他系统资金池";
            bvo.value = 55;
            bvo.subData = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO bvo_a = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            bvo_a.Name = "发售权益持仓";
            bvo_a.value = 40;
            bvo.subData.Add(bvo_a);
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO bvo_b = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            bvo_b.Name = "订单持仓权益";
            bvo_b.value = 30;
            bvo.subData.Add(bvo_b);
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO bvo_c = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            bvo_c.Name = "冻结资金";
            bvo_c.value = 20;
            bvo.subData.Add(bvo_c);
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO bvo_e = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            bvo_e.Name = "可用余额";
            bvo_e.value = 10;
            bvo.subData.Add(bvo_e);
            list.Add(bvo);
            return list;
        }

        /// <summary>
        /// Produces 30 points. X runs from today back to 29 days ago (i = 0 is today), so the dates
        /// come in descending order. Random.Next(2, 6) returns 2 to 5.
        /// </summary>
        private List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO> CreatePolyData()
        {
            Random r = new Random();
            r.Next(1, 1);
            List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO> vos = new List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO>();
            int Y = -10;
            for (int i = 0; i < 30; i++)
            {
                OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO v = new OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO();
                // Each point is the running value minus one draw, and the running value then drops
                // by a separate draw. Example: starting at -10, draws of 3 and 4 give a point of
                // -13 and a running value of -14.
                v.Y = Y - r.Next(2, 6);
                Y -= r.Next(2, 6);
                v.IntroX = "X";
                v.IntroY = "Y";
                v.X = DateTime.Now.AddDays(-i).ToString("yyyy-MM-dd");
                vos.Add(v);
            }
            return vos;
        }
        /// <summary>
        /// Writes "0" into every count value label. All four locals are zero, so it makes no
        /// difference which local feeds which label.
        /// </summary>
        private void SetCount()
        {
            long buyCount = 0;
            long sellCount = 0;
            long openCount = 0;
            long closeCount = 0;
            lbBuyCountValueIssue.Text = buyCount.ToString(); //累计买次数
            lbSellCountValueIssue.Text = sellCount.ToString();//累计卖次数
            lbBuyCountValueSale.Text = buyCount.ToString(); //累计买次数
            lbSellCountValueSale.Text = sellCount.ToString();//累计卖次数
            lbOpenCountValue.Text = buyCount.ToString(); //累计开仓次数
            lbCloseCountValue.Text = sellCount.ToString();//累计平仓次数
            lbOrdersCountValue.Text = openCount.ToString();//累计多单次数
            lbEmptyCountValue.Text = closeCount.ToString(); //累计空单次数
            lbOpenCountValueMebs.Text = buyCount.ToString(); //累计开仓次数
            lbCloseCountValueMebs.Text = sellCount.ToString();//累计平仓次数
            lbOrdersCountValueMebs.Text = openCount.ToString();//累计多单次数
            lbEmptyCountValueMebs.Text = closeCount.ToString(); //累计空单次数
            lbOpenCountReactValue.Text = buyCount.ToString(); //累计摘单次数
            lbCloseCountReactValue.Text = sellCount.ToString();//累计回购次数
            lbOrdersCountReactValue.Text = openCount.ToString();//累计多单次数
            lbEmptyCountReactValue.Text = closeCount.ToString(); //累计空单次数
            lbOpenCountValueDirectsell.Text = buyCount.ToString(); //累计摘单次数
            lbCloseCountValueDirectsell.Text = sellCount.ToString();//累计回购次数
            lbOrdersCountValueDirectsell.Text = openCount.ToString();//累计多单次数
            lbEmptyCountValueDirectsell.Text = closeCount.ToString(); //累计空单次数
        }
        /// <summary>
        /// Turns the response records into pie entries, one per fund-pool display name. While
        /// walking each record's Tis list, it also totals trade counts per SystemName and writes
        /// them to the count labels. It returns null for an empty response or on any exception.
        /// </summary>
        private List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> GetFinanceFundsFlowInfoDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.OperationreportqueryResponseVO result)
        {
            try
            {
                // Only the panel and the note are hidden here. The count labels keep whatever text
                // they had from the last fill.
                if (result == null || result.ResultList == null || result.ResultList.OperationreportQueryList == null
                   || result.ResultList.OperationreportQueryList.Count <= 0)
                {
                    pnlOperate.Visible = false;
                    lbIntro.Visible = false;
                    return null;
                }
                else
                {
                    // The panel is shown as soon as there is at least one record, even if every
                    // record is later skipped for its pool.
                    pnlOperate.Visible = true;
                    lbIntro.Visible = true;
                }
                // Keyed by pool display name, so records whose pool numbers map to the same name
                // merge into one slice.
                Dictionary<string, OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> dicData = new Dictionary<string, OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
                List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> vos = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
                // Keyed by SystemName. Counts are totalled over all kept records and every Tis
                // entry.
                Dictionary<string, RespDataInfo> sysDatas = new Dictionary<string, RespDataInfo>();
                foreach (ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.OperationreportqueryCollectionVO vo in result.ResultList.OperationreportQueryList)
                {
                    // A skipped record adds neither a slice nor any trade counts, because the Tis
                    // loop comes after these checks.
                    if (Config.fundPools == null)
                        continue;
                    if (!Config.fundPools.ContainsKey(vo.CapitalPoolNumber.ToString()))
                        continue;
                    OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO uvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
                    uvo.Name = Config.fundPools[vo.CapitalPoolNumber.ToString()];
                    uvo.value = vo.Balance;
                    List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO> mvo = new List<OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO>();
                    OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO yvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
                    yvo.Name = uvo.Name + "可用资金";
                    // Available funds are Balance minus FrozenFee. Example: Balance 1000 and
                    // FrozenFee 200 give 800 available and 200 frozen, which add back to the
                    // starting parent value of 1000.
                    yvo.value = vo.Balance - vo.FrozenFee;
                    mvo.Add(yvo);

                    yvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
                    yvo.Name = uvo.Name + "冻结资金";
                    yvo.value = vo.FrozenFee;
                    mvo.Add(yvo);
                    // Without Tis entries, the pool gets only the two sub-slices, available and
                    // frozen.
                    if (vo.Tis != null && vo.Tis.Count > 0)
                    {
                        foreach (ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.TIS tis in vo.Tis)
                        {
                            // The counts of a system seen again are added onto its existing entry.
                            // The first time a system appears, a new entry is created from this
                            // Tis.
                            if (sysDatas.ContainsKey(tis.SystemName))
                            {
                                RespDataInfo respInfo = sysDatas[tis.SystemName];
                                respInfo.OpenCount += tis.OpenQty;
                                respInfo.CloseCount += tis.CloseQty;
                                respInfo.OrdersCount += tis.BuystopQty;
                                respInfo.EmptyOrderCount += tis.SellstopQty;
                            }
                            else
                            {
                                RespDataInfo respInfo = new RespDataInfo();
                                respInfo.OpenCount += tis.OpenQty;
                                respInfo.CloseCount += tis.CloseQty;
                                respInfo.OrdersCount += tis.BuystopQty;
                                respInfo.EmptyOrderCount += tis.SellstopQty;
                                sysDatas.Add(tis.SystemName, respInfo);
                            }
                            // Counts are totalled for every system, but a pie sub-slice is added
                            // only for systems listed in SysNameDic.
                            if (ReportSystem.Library.ResourceFields.SysNameDic.ContainsKey(tis.SystemName))
                            {
                                yvo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
                                // Systems "310" and "308" get the 合同权益 suffix, and all others get
                                // 持仓权益.
                                if (tis.SystemName == "310" || tis.SystemName == "308")
                                {
                                    yvo.Name = ResourceFields.SysNameDic[tis.SystemName] + "合同权益";
                                }
                                else
                                {
                                    yvo.Name = ResourceFields.SysNameDic[tis.SystemName] + "持仓权益";
                                }
                                yvo.value = tis.HoldCapital;
                                mvo.Add(yvo);
                                // Adding HoldCapital to the parent keeps the parent equal to the
                                // sum of its children. Example: Balance 1000, FrozenFee 200 and
                                // one Tis with HoldCapital 300 give a parent of 1300 and children
                                // of 800, 200 and 300.
                                uvo.value += tis.HoldCapital;
                            }
                        }
                    }
                    uvo.subData = mvo;
                    // A second record with the same pool name goes through AddDataList instead of
                    // being added again.
                    if (dicData.ContainsKey(uvo.Name))
                    {
                        dicData[uvo.Name] = AddDataList(dicData[uvo.Name], uvo);
                    }
                    else
                    {
                        dicData.Add(uvo.Name, uvo);
                    }
                }
                // Count labels are written only if some kept record had Tis data. Otherwise
                // SetCount zeroes them all below.
                if (sysDatas != null && sysDatas.Count > 0)
                {
                    // Each group with no totals gets "0" first, so stale values from an earlier
                    // fill don't stay on screen.
                    if (!sysDatas.ContainsKey("302"))
                    {
                        lbBuyCountValueIssue.Text = "0";
                        lbSellCountValueIssue.Text = "0";
                    }
                    if (!sysDatas.ContainsKey("307"))
                    {
                        lbBuyCountValueSale.Text = "0";
                        lbSellCountValueSale.Text = "0";
                    }
                    if (!sysDatas.ContainsKey("301"))
                    {
                        lbOpenCountValue.Text = "0";
                        lbCloseCountValue.Text = "0";
                        lbOrdersCountValue.Text = "0";
                        lbEmptyCountValue.Text = "0";
                    }
                    if (!sysDatas.ContainsKey("303"))
                    {
                        lbOpenCountValueMebs.Text = "0";
                        lbCloseCountValueMebs.Text = "0";
                        lbOrdersCountValueMebs.Text = "0";
                        lbEmptyCountValueMebs.Text = "0";
                    }
                    if (!sysDatas.ContainsKey("308"))
                    {
                        lbOpenCountReactValue.Text = "0";
                        lbCloseCountReactValue.Text = "0";
                        lbOrdersCountReactValue.Text = "0";
                        lbEmptyCountReactValue.Text = "0";
                    }
                    if (!sysDatas.ContainsKey("310"))
                    {
                        lbOpenCountValueDirectsell.Text = "0";
                        lbCloseCountValueDirectsell.Text = "0";
                        lbOrdersCountValueDirectsell.Text = "0";
                        lbEmptyCountValueDirectsell.Text = "0";
                    }
                    // Each known key fills its own label group, and keys not listed here are
                    // ignored. For "302" and "307", OpenCount and CloseCount are shown as the buy
                    // and sell counts, and the order counts are not displayed.
                    foreach (KeyValuePair<string, RespDataInfo> kvp in sysDatas)
                    {
                        RespDataInfo value = kvp.Value;
                        if (kvp.Key == "302")
                        {
                            lbBuyCountValueIssue.Text = value.OpenCount.ToString();
                            lbSellCountValueIssue.Text = value.CloseCount.ToString();
                        }
                        else if (kvp.Key == "307")
                        {
                            lbBuyCountValueSale.Text = value.OpenCount.ToString();
                            lbSellCountValueSale.Text = value.CloseCount.ToString();
                        }
                        else if (kvp.Key == "301")
                        {
                            lbOpenCountValue.Text = value.OpenCount.ToString();
                            lbCloseCountValue.Text = value.CloseCount.ToString();
                            lbOrdersCountValue.Text = value.OrdersCount.ToString();
                            lbEmptyCountValue.Text = value.EmptyOrderCount.ToString();
                        }
                        else if (kvp.Key == "303")
                        {
                            lbOpenCountValueMebs.Text = value.OpenCount.ToString();
                            lbCloseCountValueMebs.Text = value.CloseCount.ToString();
                            lbOrdersCountValueMebs.Text = value.OrdersCount.ToString();
                            lbEmptyCountValueMebs.Text = value.EmptyOrderCount.ToString();
                        }
                        else if (kvp.Key == "308")
                        {
                            lbOpenCountReactValue.Text = value.OpenCount.ToString();
                            lbCloseCountReactValue.Text = value.CloseCount.ToString();
                            lbOrdersCountReactValue.Text = value.OrdersCount.ToString();
                            lbEmptyCountReactValue.Text = value.EmptyOrderCount.ToString();
                        }
                        else if (kvp.Key == "310")
                        {
                            lbOpenCountValueDirectsell.Text = value.OpenCount.ToString();
                            lbCloseCountValueDirectsell.Text = value.CloseCount.ToString();
                            lbOrdersCountValueDirectsell.Text = value.OrdersCount.ToString();
                            lbEmptyCountValueDirectsell.Text = value.EmptyOrderCount.ToString();
                        }
                    }
                }
                else
                {
                    SetCount();
                }
                // One entry per distinct pool name, already merged.
                vos.AddRange(dicData.Values);
                return vos;
            }
            catch (Exception)
            {
            }
            // Reached only after an exception, which is swallowed. The pie gets null, and the
            // panel keeps the visibility set above.
            return null;
        }

        /// <summary>
        /// 获取折线图数据
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO> GetFinanceFundsFlowInfoPLDataSet(ReportProtocol.Zenvovel.VO.ReportResponseVO.OperationreportqueryResponseVO result)
        {
            try
            {
                if (result == null || result.ResultList == null || result.ResultList.OperationreportQueryList == null
                   || result.ResultList.OperationreportQueryList.Count <= 0)
                {
                    return null;
                }
                // Groups records by the string form of TradeDate, so records with the same date
                // are summed into one point.
                Dictionary<string, OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO> dicData = new Dictionary<string, OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO>();
                List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO> vos = new List<OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO>();
                foreach (ReportProtocol.Zenvovel.VO.ReportResultCollectionVO.OperationreportqueryCollectionVO vo in result.ResultList.OperationreportQueryList)
                {
                    OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO v = new OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO();
                    v.X = vo.TradeDate.ToString();
                    v.Y = vo.InitialBalance;
                    v.otherValue = vo.ProfitLoss;
                    if (dicData.ContainsKey(v.X))
                    {
                        // Y holds the summed InitialBalance and otherValue the summed ProfitLoss
                        // until they are converted below.
                        dicData[v.X].Y += v.Y;
                        dicData[v.X].otherValue += v.otherValue;
                    }
                    else
                        dicData.Add(v.X, v);
                }
                vos.AddRange(dicData.Values);
                foreach (OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart.PolylineDataVO dataVo in vos)
                {
                    // preField keeps the summed opening balance before Y is overwritten with the
                    // rate, so this line has to run before the next one.
                    dataVo.preField = dataVo.Y;
                    // The rate is profit over opening balance, as a percentage, and 0 when the
                    // balance is 0. Example: balances 500 and 1500 with profits 30 and 70 on one
                    // date give 100 / 2000 * 100 = 5.
                    dataVo.Y = dataVo.Y == 0 ? 0 : dataVo.otherValue / dataVo.Y * 100;
                }
                return vos;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Merges a pie entry into an existing entry with the same name. Its only caller passes the
        /// entry stored under the same name, so the null return below does not happen there.
        /// </summary>
        private OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO AddDataList(OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO dataFirst,
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO dataSec)
        {
            if (dataFirst.Name != dataSec.Name)
                return null;
            OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO vo = new OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO();
            vo.Name = dataFirst.Name;
            // The parent value is taken from the second entry, not added to the first.
            vo.value = dataSec.value;
            // The result shares the first entry's child list, so the existing children are changed
            // in place.
            vo.subData = dataFirst.subData;
            foreach (OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO dataVo in dataSec.subData)
            {
                bool found = false;
                foreach (OwnDrawControl.Zenvovel.ReportControl.MyPieChart.DataVO dataVoFirst in vo.subData)
                {
                    if (dataVoFirst.Name == dataVo.Name)
                    {
                        // A child with a matching name takes the second entry's value. Example:
                        // children [A可用资金 = 100] merged with [A可用资金 = 80, X持仓权益 = 5] end up as
                        // [80, 5].
                        dataVoFirst.value = dataVo.value;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // Children that appear only in the second entry are appended.
                    vo.subData.Add(dataVo);
                }
            }
            return vo;
        }
        #endregion

        #region 查询指定时间报表记录
        /// <summary>
        /// Passes a condition built from the shared date range to
        /// reportForm.dataQuery.FinanceOperationReportQuery.
        /// </summary>
        protected override void DataQuerys()
        {
            reportForm.dataQuery.FinanceOperationReportQuery(
                SetCondition("AbstractNumber", defaultSort));
        }
        /// <summary>
        /// The condition carries the start and end dates taken from CommonConditionVO.
        /// </summary>
        private ReportService.VO.OperationReportConditionVO SetCondition(string sortField, string sortDirect)
        {
            ReportService.VO.OperationReportConditionVO rcv = new ReportService.VO.OperationReportConditionVO();
            rcv.StartDate = CommonConditionVO.dtpStart;
            rcv.EndDate = CommonConditionVO.dtpEnd;
            return rcv;
        }
        #endregion
        #region 刷新事件
        /// <summary>
        /// Runs the same date-range query again.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataQuerys();
        }
        #endregion
    }
}
