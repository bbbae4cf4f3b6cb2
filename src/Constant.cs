/*
 * Collects the fixed names the report module uses: configuration folders and XML file names, one
 * .ini file name and one node name per report grouped by trading section, and a few layout sizes.
 * Each report has an INFO constant holding the node name plus .ini and a NODE constant holding the
 * bare name. Most NODE values also appear as entries in the semicolon-separated report type lists
 * of Config; the extras are noted at their declarations. Every member is a constant, so nothing
 * here changes at run time.
 */
namespace ReportSystem
{
    internal class Constant
    {
        /// <summary>
        /// Set to 0, so any code adding it to a position leaves that position unchanged.
        /// </summary>
        public const int BTNDISTANCE = 0;
      
        /// <summary>
        /// Same folder as the literal path Config uses for ReportConfig.xml and its resource
        /// manager, but Config does not refer to this constant, so changing it leaves Config's
        /// paths as they are. It ends in a slash so a file name can be appended directly:
        /// CONFIG_PATH + CONFIGNAME gives ReportModule/Config/ReportConfig.xml, and REPORT_INI_PATH
        /// below is this folder plus ReportItems/.
        /// </summary>
        internal const string CONFIG_PATH = "ReportModule/Config/";
        /// <summary>
        /// A bare file name with no folder; combined with CONFIG_PATH it gives
        /// ReportModule/Config/ReportControlConfig.xml.
        /// </summary>
        internal const string CONTROLSTYLEXML = "ReportControlConfig.xml";
   
        /// <summary>
        /// Also a bare file name, and a different one from the ReportConfig.xml that Config loads.
        /// </summary>
        internal const string REPORTERRORCODE = "Report.xml";
        /// <summary>
        /// 配置文件路径（报表部分）
        /// </summary>
        internal const string REPORT_INI_PATH = "ReportModule/Config/ReportItems/";


        /// <summary>
        /// 配置文件名称
        /// </summary>
        public const string CONFIGNAME = "ReportConfig.xml";
       
        #region 电子盘

        /// <summary>
        /// 数据明细项
        /// </summary>
        internal const string ISSUE_COMMODITYDELIVERYINFO_REPORT_INFO = "IssueCommodityDeliveryInfoReport.ini";
        /// <summary>
        /// Each INFO and NODE pair differs only by the .ini suffix, so renaming a report means
        /// changing both and the matching entry in Config.issueReportType, which lists all sixteen
        /// NODE values of this region.
        /// </summary>
        internal const string ISSUE_COMMODITYDELIVERYINFO_REPORT_NODE = "IssueCommodityDeliveryInfoReport";
        internal const string ISSUE_COMMODITYTRANSFERINFO_REPORT_INFO = "IssueCommodityTransferInfoReport.ini";
        internal const string ISSUE_COMMODITYTRANSFERINFO_REPORT_NODE = "IssueCommodityTransferInfoReport";
        internal const string ISSUE_FUNDSINFO_REPORT_INFO = "IssueFundsInfoReport.ini";
        internal const string ISSUE_FUNDSINFO_REPORT_NODE = "IssueFundsInfoReport";
        internal const string ISSUE_HOLDDETAILINFO_REPORT_INFO = "IssueHoldDetailInfoReport.ini";
        internal const string ISSUE_HOLDDETAILINFO_REPORT_NODE = "IssueHoldDetailInfoReport";
        internal const string ISSUE_HOLDSUMINFO_REPORT_INFO = "IssueHoldSumInfoReport.ini";
        internal const string ISSUE_HOLDSUMINFO_REPORT_NODE = "IssueHoldSumInfoReport";
        internal const string ISSUE_ORDERINFO_REPORT_INFO = "IssueOrderInfoReport.ini";
        internal const string ISSUE_ORDERINFO_REPORT_NODE = "IssueOrderInfoReport";
        internal const string ISSUE_PURCHASEORDERINFO_REPORT_INFO = "IssuePurchaseOrderInfoReport.ini";
        internal const string ISSUE_PURCHASEORDERINFO_REPORT_NODE = "IssuePurchaseOrderInfoReport";
        internal const string ISSUE_PURCHASETRADEINFO_REPORT_INFO = "IssuePurchaseTradeInfoReport.ini";
        internal const string ISSUE_PURCHASETRADEINFO_REPORT_NODE = "IssuePurchaseTradeInfoReport";
        /// <summary>
        /// The constant names of the reissue, ratio-assign and spec-assign pairs drop the INFO part
        /// that their values carry, so match them against Config lists by value rather than by
        /// constant name.
        /// </summary>
        internal const string ISSUE_REISSUEORDER_REPORT_INFO = "IssueReissueOrderInfoReport.ini";
        internal const string ISSUE_REISSUEORDER_REPORT_NODE = "IssueReissueOrderInfoReport";
        internal const string ISSUE_REISSUETRADE_REPORT_INFO = "IssueReissueTradeInfoReport.ini";
        internal const string ISSUE_REISSUETRADE_REPORT_NODE = "IssueReissueTradeInfoReport";
        internal const string ISSUE_RATIOASSIGNTRADE_REPORT_INFO = "IssueRatioAssignTradeInfoReport.ini";
        internal const string ISSUE_RATIOASSIGNTRADE_REPORT_NODE = "IssueRatioAssignTradeInfoReport";
        internal const string ISSUE_RATIOASSIGNORDER_REPORT_INFO = "IssueRatioAssignOrderInfoReport.ini";
        internal const string ISSUE_RATIOASSIGNORDER_REPORT_NODE = "IssueRatioAssignOrderInfoReport";
        internal const string ISSUE_SPECASSIGNTRADE_REPORT_INFO = "IssueSpecAssignTradeInfoReport.ini";
        internal const string ISSUE_SPECASSIGNTRADE_REPORT_NODE = "IssueSpecAssignTradeInfoReport";
        internal const string ISSUE_SPECASSIGNORDER_REPORT_INFO = "IssueSpecAssignOrderInfoReport.ini";
        internal const string ISSUE_SPECASSIGNORDER_REPORT_NODE = "IssueSpecAssignOrderInfoReport";
        internal const string ISSUE_TRADEDETAILINFO_REPORT_INFO = "IssueTradeDetailInfoReport.ini";
        internal const string ISSUE_TRADEDETAILINFO_REPORT_NODE = "IssueTradeDetailInfoReport";
        internal const string ISSUE_TRUSTEESHIPINFO_REPORT_INFO = "IssueTrusteeshipInfoReport.ini";
        /// <summary>
        /// Last of the sixteen Issue pairs; their order here differs from the order in
        /// Config.issueReportType, so neither order can be relied on to match the other.
        /// </summary>
        internal const string ISSUE_TRUSTEESHIPINFO_REPORT_NODE = "IssueTrusteeshipInfoReport";
        #endregion

        #region 报价盘

        /// <summary>
        /// 明细项表名
        /// </summary>
        internal const string QUOTE_ORDERINFO_REPORT_INFO = "QuoteOrderInfoReport.ini";
        /// <summary>
        /// An alternative file name for the same report: it has no NODE constant of its own, so it
        /// pairs with QUOTE_ORDERINFO_REPORT_NODE, and it does not follow the NODE-plus-.ini rule.
        /// </summary>
        internal const string QUOTE_ORDERINFO_REPORT_INFO_MEMBLE = "QuoteOrderInfoReportMemble.ini";//客服用
        /// <summary>
        /// The five Quote NODE values are exactly the entries of Config.quoteReportType, which
        /// lists them in alphabetical order instead of the order used here.
        /// </summary>
        internal const string QUOTE_ORDERINFO_REPORT_NODE = "QuoteOrderInfoReport";

        internal const string QUOTE_TRADEDETAILINFO_REPORT_INFO = "QuoteTradeDetailInfoReport.ini";
        internal const string QUOTE_TRADEDETAILINFO_REPORT_NODE = "QuoteTradeDetailInfoReport";

        internal const string QUOTE_HOLDDETAILINFO_REPORT_INFO = "QuoteHoldDetailInfoReport.ini";
        internal const string QUOTE_HOLDDETAILINFO_REPORT_NODE = "QuoteHoldDetailInfoReport";

        internal const string QUOTE_DELIVERYINFO_REPORT_INFO = "QuoteDeliveryInfoReport.ini";
        internal const string QUOTE_DELIVERYINFO_REPORT_NODE = "QuoteDeliveryInfoReport";

        internal const string QUOTE_FUNDSINFO_REPORT_INFO = "QuoteFundsInfoReport.ini";
        /// <summary>
        /// Like the order variant above, an alternative file that shares
        /// QUOTE_FUNDSINFO_REPORT_NODE instead of having its own node name.
        /// </summary>
        internal const string QUOTE_FUNDSINFO_REPORT_INFO_MEMBLE = "QuoteFundsInfoReportMemble.ini";//客服用
        internal const string QUOTE_FUNDSINFO_REPORT_NODE = "QuoteFundsInfoReport";

        #endregion

        #region 竞买报表
        /// <summary>
        /// 数据明细项
        /// </summary>
        internal const string MEBS_ORDERINFO_REPORT_INFO = "MebsOrderInfoReport.ini";
        /// <summary>
        /// Config.mebsReportType lists seven of this region's eleven NODE values;
        /// MebsTradeInfoReport, MebsContractDetailsReport, MebsDelayorderdlvrpropInfoReport and
        /// MebsFundsPLInfoReport are not in that list.
        /// </summary>
        internal const string MEBS_ORDERINFO_REPORT_NODE = "MebsOrderInfoReport";

        internal const string MEBS_TRADEDETAILINFO_REPORT_INFO = "MebsTradeDetailInfoReport.ini";
        internal const string MEBS_TRADEDETAILINFO_REPORT_NODE = "MebsTradeDetailInfoReport";

        internal const string MEBS_TRADEINFO_REPORT_INFO = "MebsTradeInfoReport.ini";
        internal const string MEBS_TRADEINFO_REPORT_NODE = "MebsTradeInfoReport";

        internal const string MEBS_CONTRACTDETAILS_REPORT_INFO = "MebsContractDetailsReport.ini";
        internal const string MEBS_CONTRACTDETAILS_REPORT_NODE = "MebsContractDetailsReport";

        internal const string MEBS_HOLDSUMINFO_REPORT_INFO = "MebsHoldSumInfoReport.ini";
        internal const string MEBS_HOLDSUMINFO_REPORT_NODE = "MebsHoldSumInfoReport";

        internal const string MEBS_HOLDDETAILINFO_REPORT_INFO = "MebsHoldDetailInfoReport.ini";
        internal const string MEBS_HOLDDETAILINFO_REPORT_NODE = "MebsHoldDetailInfoReport";

        /// <summary>
        /// Delaydlvr and Delayorderdlvrprop differ by only a few letters; only the Delaydlvr report
        /// appears in Config.mebsReportType, so check which one a caller needs.
        /// </summary>
        internal const string MEBS_DELAYDLVRORDER_REPORT_INFO = "MebsDelaydlvrOrderInfoReport.ini";
        internal const string MEBS_DELAYDLVRORDER_REPORT_NODE = "MebsDelaydlvrOrderInfoReport";

        internal const string MEBS_DELAYORDERDLVRPROP_REPORT_INFO = "MebsDelayorderdlvrpropInfoReport.ini";
        internal const string MEBS_DELAYORDERDLVRPROP_REPORT_NODE = "MebsDelayorderdlvrpropInfoReport";

        internal const string MEBS_DLVRHOLDDETAIL_REPORT_INFO = "MebsDlvrholddetailInfoReport.ini";
        internal const string MEBS_DLVRHOLDDETAIL_REPORT_NODE = "MebsDlvrholddetailInfoReport";

        internal const string MEBS_FUNDSINFO_REPORT_INFO = "MebsFundsInfoReport.ini";
        internal const string MEBS_FUNDSINFO_REPORT_NODE = "MebsFundsInfoReport";

        internal const string MEBS_FUNDSINFO_REPORTPL_INFO = "MebsFundsPLInfoReport.ini";// 平亏资金报表
        /// <summary>
        /// Names a report distinct from MEBS_FUNDSINFO_REPORT_NODE, with its own .ini file, even
        /// though the constant name only adds PL.
        /// </summary>
        internal const string MEBS_FUNDSINFO_REPORTPL_NODE = "MebsFundsPLInfoReport";
        #endregion

        #region 竞卖盘

        /// <summary>
        /// 明细项表名
        /// </summary>
        internal const string SALE_ORDERINFO_REPORT_INFO = "SaleOrderInfoReport.ini";
        /// <summary>
        /// All sixteen Sale NODE values appear in Config.saleReportType, and the region mirrors the
        /// Issue region report for report with the prefix changed.
        /// </summary>
        internal const string SALE_ORDERINFO_REPORT_NODE = "SaleOrderInfoReport";

        internal const string SALE_TRADEDETAILINFO_REPORT_INFO = "SaleTradeDetailInfoReport.ini";
        internal const string SALE_TRADEDETAILINFO_REPORT_NODE = "SaleTradeDetailInfoReport";

        internal const string SALE_HOLDSUMINFO_REPORT_INFO = "SaleHoldSumInfoReport.ini";
        internal const string SALE_HOLDSUMINFO_REPORT_NODE = "SaleHoldSumInfoReport";

        internal const string SALE_HOLDDETAILINFO_REPORT_INFO = "SaleHoldDetailInfoReport.ini";
        internal const string SALE_HOLDDETAILINFO_REPORT_NODE = "SaleHoldDetailInfoReport";

        internal const string SALE_PURCHASEORDERINFO_REPORT_INFO = "SalePurchaseOrderInfoReport.ini";
        internal const string SALE_PURCHASEORDERINFO_REPORT_NODE = "SalePurchaseOrderInfoReport";

        internal const string SALE_PURCHASETRADEINFO_REPORT_INFO = "SalePurchaseTradeInfoReport.ini";
        internal const string SALE_PURCHASETRADEINFO_REPORT_NODE = "SalePurchaseTradeInfoReport";

        internal const string SALE_SPECASSIGNORDER_REPORT_INFO = "SaleSpecAssignOrderInfoReport.ini";
        internal const string SALE_SPECASSIGNORDER_REPORT_NODE = "SaleSpecAssignOrderInfoReport";

        internal const string SALE_SPECASSIGNTRADE_REPORT_INFO = "SaleSpecAssignTradeInfoReport.ini";
        internal const string SALE_SPECASSIGNTRADE_REPORT_NODE = "SaleSpecAssignTradeInfoReport";

        internal const string SALE_RATIOASSIGNORDER_REPORT_INFO = "SaleRatioAssignOrderInfoReport.ini";
        internal const string SALE_RATIOASSIGNORDER_REPORT_NODE = "SaleRatioAssignOrderInfoReport";

        internal const string SALE_RATIOASSIGNTRADE_REPORT_INFO = "SaleRatioAssignTradeInfoReport.ini";
        internal const string SALE_RATIOASSIGNTRADE_REPORT_NODE = "SaleRatioAssignTradeInfoReport";

        internal const string SALE_REISSUEORDER_REPORT_INFO = "SaleReissueOrderInfoReport.ini";
        internal const string SALE_REISSUEORDER_REPORT_NODE = "SaleReissueOrderInfoReport";

        internal const string SALE_REISSUETRADE_REPORT_INFO = "SaleReissueTradeInfoReport.ini";
        internal const string SALE_REISSUETRADE_REPORT_NODE = "SaleReissueTradeInfoReport";

        internal const string SALE_TRUSTEESHIPINFO_REPORT_INFO = "SaleTrusteeshipInfoReport.ini";
        internal const string SALE_TRUSTEESHIPINFO_REPORT_NODE = "SaleTrusteeshipInfoReport";



        internal const string SALE_COMMODITYDELIVERYINFO_REPORT_INFO = "SaleCommodityDeliveryInfoReport.ini";
        internal const string SALE_COMMODITYDELIVERYINFO_REPORT_NODE = "SaleCommodityDeliveryInfoReport";

        internal const string SALE_COMMODITYTRANSFERINFO_REPORT_INFO = "SaleCommodityTransferInfoReport.ini";
        internal const string SALE_COMMODITYTRANSFERINFO_REPORT_NODE = "SaleCommodityTransferInfoReport";

        internal const string SALE_FUNDSINFO_REPORT_INFO = "SaleFundsInfoReport.ini";
        /// <summary>
        /// The funds report also closes Config.saleReportType, where SaleFundsInfoReport is the
        /// last entry.
        /// </summary>
        internal const string SALE_FUNDSINFO_REPORT_NODE = "SaleFundsInfoReport";
        #endregion



        #region 海外期货报表
        /// <summary>
        /// This NODE and the two funds reports below are the three names in Config.firmReportType;
        /// FinanceFundsFlowInfoReport is not listed there.
        /// </summary>
        internal const string FINANCE_OPERATIONINFO_REPORT_INFO = "FinanceOperationInfoReport.ini";
        internal const string FINANCE_OPERATIONINFO_REPORT_NODE = "FinanceOperationInfoReport";
        #endregion

        #region 交易商资金信息报表
        internal const string FINANCE_FUNDSDETAILINFO_REPORT_INFO = "FinanceFundsDetailReport.ini";
        internal const string FINANCE_FUNDSDETAILINFO_REPORT_NODE = "FinanceFundsDetailReport";

        internal const string FINANCE_FUNDSSUMINFO_REPORT_INFO = "FinanceFundsSumReport.ini";
        internal const string FINANCE_FUNDSSUMINFO_REPORT_NODE = "FinanceFundsSumReport";

        // 交易商资金流水查询
        internal const string FINANCE_FUNDSFLOWINFO_REPORT_INFO = "FinanceFundsFlowInfoReport.ini";
        internal const string FINANCE_FUNDSFLOWINFO_REPORT_NODE = "FinanceFundsFlowInfoReport";

        #endregion

        #region 定价报表
        /// <summary>
        /// 明细项表名
        /// </summary>
        internal const string REACT_ORDERINFO_REPORT_INFO = "ReactOrderInfoReport.ini";
        internal const string REACT_ORDERINFO_REPORT_INFO_MEMBLE = "ReactOrderInfoReportMemble.ini";//客服用
        /// <summary>
        /// As in the Quote region, React has five reports, all listed in Config.reactReportType,
        /// plus two alternative .ini names that reuse the order and funds NODE values.
        /// </summary>
        internal const string REACT_ORDERINFO_REPORT_NODE = "ReactOrderInfoReport";

        internal const string REACT_TRADEDETAILINFO_REPORT_INFO = "ReactTradeDetailInfoReport.ini";
        internal const string REACT_TRADEDETAILINFO_REPORT_NODE = "ReactTradeDetailInfoReport";

        internal const string REACT_HOLDDETAILINFO_REPORT_INFO = "ReactHoldDetailInfoReport.ini";
        internal const string REACT_HOLDDETAILINFO_REPORT_NODE = "ReactHoldDetailInfoReport";

        internal const string REACT_DELIVERYINFO_REPORT_INFO = "ReactDeliveryInfoReport.ini";
        internal const string REACT_DELIVERYINFO_REPORT_NODE = "ReactDeliveryInfoReport";

        internal const string REACT_FUNDSINFO_REPORT_INFO = "ReactFundsInfoReport.ini";
        internal const string REACT_FUNDSINFO_REPORT_INFO_MEMBLE = "ReactFundsInfoReportMemble.ini";//客服用
        internal const string REACT_FUNDSINFO_REPORT_NODE = "ReactFundsInfoReport";
        #endregion


        #region 直销报表
        /// <summary>
        /// 数据明细项
        /// </summary>
        internal const string DIRECTSELL_ORDERINFO_REPORT_INFO = "DirectsellOrderInfoReport.ini";
        /// <summary>
        /// Mirrors the Mebs region report for report except MebsTradeInfoReport and
        /// MebsContractDetailsReport, which have no Directsell counterpart;
        /// Config.directsellReportType lists the same seven kinds as Config.mebsReportType.
        /// </summary>
        internal const string DIRECTSELL_ORDERINFO_REPORT_NODE = "DirectsellOrderInfoReport";

        internal const string DIRECTSELL_TRADEDETAILINFO_REPORT_INFO = "DirectsellTradeDetailInfoReport.ini";
        internal const string DIRECTSELL_TRADEDETAILINFO_REPORT_NODE = "DirectsellTradeDetailInfoReport";


        internal const string DIRECTSELL_HOLDSUMINFO_REPORT_INFO = "DirectsellHoldSumInfoReport.ini";
        internal const string DIRECTSELL_HOLDSUMINFO_REPORT_NODE = "DirectsellHoldSumInfoReport";

        internal const string DIRECTSELL_HOLDDETAILINFO_REPORT_INFO = "DirectsellHoldDetailInfoReport.ini";
        internal const string DIRECTSELL_HOLDDETAILINFO_REPORT_NODE = "DirectsellHoldDetailInfoReport";

        internal const string DIRECTSELL_DELAYDLVRORDER_REPORT_INFO = "DirectsellDelaydlvrOrderInfoReport.ini";
        internal const string DIRECTSELL_DELAYDLVRORDER_REPORT_NODE = "DirectsellDelaydlvrOrderInfoReport";

        internal const string DIRECTSELL_DELAYORDERDLVRPROP_REPORT_INFO = "DirectsellDelayorderdlvrpropInfoReport.ini";
        internal const string DIRECTSELL_DELAYORDERDLVRPROP_REPORT_NODE = "DirectsellDelayorderdlvrpropInfoReport";

        internal const string DIRECTSELL_DLVRHOLDDETAIL_REPORT_INFO = "DirectsellDlvrholddetailInfoReport.ini";
        internal const string DIRECTSELL_DLVRHOLDDETAIL_REPORT_NODE = "DirectsellDlvrholddetailInfoReport";

        internal const string DIRECTSELL_FUNDSINFO_REPORT_INFO = "DirectsellFundsInfoReport.ini";
        internal const string DIRECTSELL_FUNDSINFO_REPORT_NODE = "DirectsellFundsInfoReport";

        internal const string DIRECTSELL_FUNDSINFO_REPORTPL_INFO = "DirectsellFundsPLInfoReport.ini";// 平亏资金报表
        /// <summary>
        /// Like its Mebs counterpart, this PL report and the Delayorderdlvrprop report are not
        /// entries of Config.directsellReportType.
        /// </summary>
        internal const string DIRECTSELL_FUNDSINFO_REPORTPL_NODE = "DirectsellFundsPLInfoReport";


        #endregion

       
        /// <summary>
        /// 报表查询条件界面--界面宽度
        /// </summary>
        public const int FIRMINFOL_WIDTH = 120;
        public const int FIRMINFOR_WIDTH = 100;
        public const int DGVDATACOUNT = 10; //datagridview绑定数据数量 
    }
}
