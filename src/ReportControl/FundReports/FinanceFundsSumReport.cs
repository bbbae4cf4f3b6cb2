/*
 * Shows a fund ledger summary. The constructor builds the designer layout and then applies colors
 * and sizes from SysColors and FormStyleConfig. DataQuerys sends a date-range request through
 * reportForm.dataQuery. FillData takes a response object, totals opening and closing balances over
 * all result rows, and sums field values per system and ledger. It hands both dictionaries to
 * pnlData for drawing, or shows lbTip when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportSystem.Handle;
using ReportSystem.Library;
using ReportSystem.VO;
using SYSCommon.Library;
using UtilCommon;

namespace ReportSystem.ReportControl.FundReports {
    /// <summary> 资金子总账
    /// </summary>
    public partial class FinanceFundsSumReport : SubReportsAbstract {
        /// <summary>
        /// InitializeComponent must run first, because SetColor and SetControl use the controls it
        /// creates.
        /// </summary>
        public FinanceFundsSumReport() {
            InitializeComponent();

            pnlFundsSum.BackColor = SysColors.BackColor;
            DataGridViewCommon.SetScrollHStyle(pnlFundsSum);
            DataGridViewCommon.SetScrollVStyle(pnlFundsSum);

            SetColor();
            SetControl();
        }

        /// <summary> 设置样式
        /// </summary>
        private void SetColor() {
            lbFinanceFundsSum.BackColor = SysColors.TabHeaderBackColor;
            lbFinanceFundsSum.ForeColor = SysColors.TabHeaderForeColor;

            // This reads pnlData.BackColor before SetControl assigns it, so the tip takes the
            // panel color set by InitializeComponent.
            lbTip.BackColor = pnlData.BackColor;
            lbTip.ForeColor = SysColors.ForeColor;
        }

        /// <summary> 设置相关控件属性及样式
        /// </summary>
        protected void SetControl() {
            pnlFundsSum.scrollV.BackColor = SysColors.BackColor;
            pnlFundsSum.scrollV.Width = 19;
            pnlFundsSum.scrollV.Location = new Point(pnlFundsSum.Location.X - 19, 0);

            lbTip.Font = Font;
            lbTip.Visible = false;
            lbTip.Location = new Point(Width / 2 - 20, 50);

            // controlStyleDic is indexed by this control's Name and then by a style entry whose
            // Height is used as pixels; a missing entry makes the indexer throw.
            lbFinanceFundsSum.Height = FormStyleConfig.controlStyleDic[Name]["labelHeight"].Height;

            pnlData.BackColor = SysColors.BackColor;
            pnlData.TableBorderColor = SysColors.QuoteDgvGridColor;
            pnlData.TableRowHeight = FormStyleConfig.controlStyleDic[Name]["tableRowHeight"].Height;
            // Headers use QueryFont two points larger and bold, so a 9pt query font gives 11pt
            // bold.
            pnlData.SystemDataFont = new Font(FormStyleConfig.QueryFont.FontFamily, FormStyleConfig.QueryFont.Size + 2f, FontStyle.Bold);
            pnlData.Font = FormStyleConfig.QueryFont;
            pnlData.SystemDataForeColor = SysColors.ForeColor;
            pnlData.ForeColor = SysColors.ForeColor;
        }

        /// <summary> 设置表头标题是否显示
        /// </summary>
        internal override void SetLabelVisible(Boolean isShow) {
            lbFinanceFundsSum.Visible = isShow;
        }

        /// <summary> 填充数据
        /// </summary>
        public override void FillData(Object o) {
            FundssuminfoReportQueryResponseVO queryResult = o as FundssuminfoReportQueryResponseVO;
            // If the object is another type or has no result list, the method returns and leaves
            // visibility and shown data unchanged.
            if (queryResult == null || queryResult.ResultList == null) return;

            // The control is made visible before filling, so an empty result still shows the tip.
            Visible = true;
            GetFinanceFundsSumInfoDataSet(queryResult.ResultList.FundssuminfoReportQueryList);
        }

        /// <summary> 填充数据集
        /// </summary>
        private void GetFinanceFundsSumInfoDataSet(List<FundssuminfoReportQueryResultCollectionVO> reportInfoList) {
            try {
                Double initialBalance = 0;
                Double endingBalance = 0;
                Dictionary<String, String> dic = new Dictionary<string, string>();
                Dictionary<string, Dictionary<string, string>> systemField = new Dictionary<string, Dictionary<string, string>>();
                // Balances are added before the SysNameList check, so rows without system names
                // still count in both totals.
                foreach (var item in reportInfoList) {
                    initialBalance += item.InitialBalance;
                    endingBalance += item.EndingBalance;

                    if (item.SysNameList == null || item.SysNameList.Count <= 0) continue;
                    Boolean isContainsKey;
                    foreach (SysName sysName in item.SysNameList) {
                        // A name missing from ResourceFields.SysNameDic throws; the empty catch
                        // below then leaves the panel showing its previous data.
                        String key = ResourceFields.SysNameDic[sysName.Name];
                        // Symbol and ledger name are joined into one key, so the same ledger name
                        // under a different symbol becomes a separate entry.
                        String fieldKey = sysName.Symbol + sysName.GeneralLedgerName;
                        if (!systemField.ContainsKey(key)) {
                            systemField.Add(key, new Dictionary<String, string>());
                        }
                        isContainsKey = systemField[key].ContainsKey(fieldKey);
                        if (!isContainsKey) {
                            systemField[key].Add(fieldKey, ConvertType.StrToDouble(sysName.FieldValue).ToString("f2"));
                        }
                        else {
                            // Repeated keys are summed through their two-decimal strings, so
                            // "1.50" plus "2.25" is stored as "3.75".
                            systemField[key][fieldKey] =
                                (ConvertType.StrToDouble(systemField[key][fieldKey]) +
                                 ConvertType.StrToDouble(sysName.FieldValue)).ToString("f2");
                        }
                    }
                }

                // An empty list shows the tip and hides the data panel.
                if (reportInfoList.Count > 0) {
                    lbTip.Visible = false;
                    pnlData.Visible = true;

                    dic.Add("期初余额", initialBalance.ToString("f2"));
                    dic.Add("期末余额", endingBalance.ToString("f2"));

                    // Each fill gives the panel new dictionaries; Invalidate asks it to repaint
                    // with them.
                    pnlData.totalData = dic;
                    pnlData.systemData = systemField;
                    pnlData.Invalidate();
                    return;
                }

                lbTip.Visible = true;
                pnlData.Visible = false;
                // The tip is centered again using the current Width, which may differ from the
                // width when SetControl ran.
                lbTip.Location = new Point(Width / 2 - 20, 50);
            }
            catch (Exception) {
            }
        }

        /// <summary> 查询数据
        /// </summary>
        protected override void DataQuerys() {
            reportForm.dataQuery.FinanceFundsSumInfoReportQuery(SetCondition("AbstractNumber", defaultSort));
        }

        private ReportService.VO.FundssuminfoReportConditionVO SetCondition(String sortField, String sortDirect) {
            // The condition carries only the start and end dates kept in CommonConditionVO.
            return new ReportService.VO.FundssuminfoReportConditionVO() {
                StartDate = CommonConditionVO.dtpStart,
                EndDate = CommonConditionVO.dtpEnd
            };
        }

        private void btnQuery_Click(object sender, EventArgs e) {
            DataQuerys();
        }
    }
}
