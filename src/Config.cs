/*
 * Holds the report module's settings as static fields with built-in defaults, and InitConfigInfo
 * overwrites some of them from the Report and FundPools sections of
 * ReportModule/Config/ReportConfig.xml. The semicolon-separated report type strings are fixed in
 * code, while typeNode, the three refresh intervals, ContractUrl and fundPools can come from the
 * file. InitConfigInfo has to run before other code reads these fields for the file values to
 * apply; until then readers see the defaults written here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using ReportService;
using UtilCommon;
using UtilFile.XML;

namespace ReportSystem
{
    internal class Config
    {
        public static string ContractUrl;
        /// <summary>
        /// The file value goes through ConvertType.StrToInt and is stored without any unit scaling,
        /// unlike SysTimeRefreshTime; ButtonRefreshTime below is handled the same way.
        /// </summary>
        public static double TabpageRefreshTime = 20; //tab页刷新间隔  
        public static double ButtonRefreshTime = 1; //TopRightButton(切换时间、刷新时间)    
        /// <summary>
        /// Kept in milliseconds: the default 5000 is what a file value of 5 produces, because
        /// InitConfigInfo multiplies the configured number by 1000.
        /// </summary>
        public static int SysTimeRefreshTime = 5000;    //时间栏刷新  

        /// <summary>
        /// Semicolon-separated list, and the only one of these lists that the configuration file
        /// can replace, through the Report key typeNode.
        /// </summary>
        internal static string typeNode = "btnIssue;btnQuote;btnMebs;btnFinance;btnCombinReport;btnSale";
        /// <summary>
        /// Each entry equals the NODE constant of the same report in Constant; for example
        /// IssueFundsInfoReport is Constant.ISSUE_FUNDSINFO_REPORT_NODE, and adding .ini gives that
        /// report's INFO file name.
        /// </summary>
        internal static string issueReportType = "IssueOrderInfoReport;IssueTradeDetailInfoReport;IssueHoldSumInfoReport;IssueHoldDetailInfoReport;IssueTrusteeshipInfoReport;IssuePurchaseOrderInfoReport;IssuePurchaseTradeInfoReport;IssueSpecAssignOrderInfoReport;IssueSpecAssignTradeInfoReport;IssueRatioAssignOrderInfoReport;IssueRatioAssignTradeInfoReport;IssueReissueOrderInfoReport;IssueReissueTradeInfoReport;IssueCommodityDeliveryInfoReport;IssueCommodityTransferInfoReport;IssueFundsInfoReport";
        internal static string mebsReportType = "MebsOrderInfoReport;MebsTradeDetailInfoReport;MebsHoldSumInfoReport;MebsHoldDetailInfoReport;MebsDelaydlvrOrderInfoReport;MebsDlvrholddetailInfoReport;MebsFundsInfoReport";
        internal static string saleReportType = "SaleOrderInfoReport;SaleTradeDetailInfoReport;SaleHoldSumInfoReport;SaleHoldDetailInfoReport;SalePurchaseOrderInfoReport;SalePurchaseTradeInfoReport;SaleSpecAssignOrderInfoReport;SaleSpecAssignTradeInfoReport;SaleRatioAssignOrderInfoReport;SaleRatioAssignTradeInfoReport;SaleReissueOrderInfoReport;SaleReissueTradeInfoReport;SaleTrusteeshipInfoReport;SaleCommodityDeliveryInfoReport;SaleCommodityTransferInfoReport;SaleFundsInfoReport";
        internal static string quoteReportType = "QuoteDeliveryInfoReport;QuoteFundsInfoReport;QuoteHoldDetailInfoReport;QuoteOrderInfoReport;QuoteTradeDetailInfoReport";
        internal static string reactReportType = "ReactDeliveryInfoReport;ReactFundsInfoReport;ReactHoldDetailInfoReport;ReactOrderInfoReport;ReactTradeDetailInfoReport";
        internal static string directsellReportType = "DirectsellOrderInfoReport;DirectsellTradeDetailInfoReport;DirectsellHoldSumInfoReport;DirectsellHoldDetailInfoReport;DirectsellDelaydlvrOrderInfoReport;DirectsellDlvrholddetailInfoReport;DirectsellFundsInfoReport";
        internal static string firmReportType = "FinanceFundsSumReport;FinanceFundsDetailReport;FinanceOperationInfoReport";

        /// <summary>
        /// Starts empty and is filled only by InitConfigInfo; entries are added or overwritten by
        /// key and never removed, so a second call keeps pools that have since left the file.
        /// </summary>
        public static Dictionary<string, string> fundPools = new Dictionary<string, string>(); //fundpool定义 
        /// <summary>
        /// Created during static initialization of Config, before any member is first used; lookups
        /// read .resources files with the base name Report.ch from that folder rather than
        /// resources embedded in the assembly.
        /// </summary>
        internal static ResourceManager resourceManager = ResourceManager.CreateFileBasedResourceManager("Report.ch", EnvironmentUtil.GetFullPath("ReportModule/Config/"), null);

        /// <summary>
        /// 初始化配置信息
        /// </summary>
        public static void InitConfigInfo()
        {
            try
            {
                var config = new Configuration("ReportModule/Config/ReportConfig.xml");
                //读取配置中刷新时间  
                Hashtable tmpHashtable = config.GetSection("Report");
                // Every key is optional; a missing key leaves the field at its default or at the
                // value set by an earlier call.
                if (tmpHashtable.Contains("TabpageRefreshTime"))
                {
                    TabpageRefreshTime = ConvertType.StrToInt(tmpHashtable["TabpageRefreshTime"].ToString());
                }
                if (tmpHashtable.Contains("ButtonRefreshTime"))
                {
                    ButtonRefreshTime = ConvertType.StrToInt(tmpHashtable["ButtonRefreshTime"].ToString());
                }
                if (tmpHashtable.Contains("SysTimeRefreshTime"))
                {
                    // Configured seconds become milliseconds here: a value of 3 gives 3000.
                    SysTimeRefreshTime = ConvertType.StrToInt(tmpHashtable["SysTimeRefreshTime"].ToString()) * 1000;
                }

                //合同访问外部URL
                if (tmpHashtable.Contains("ContractUrl"))
                {
                    ContractUrl = tmpHashtable["ContractUrl"].ToString();

                }
                if (tmpHashtable.Contains("typeNode"))
                {
                    typeNode = tmpHashtable["typeNode"].ToString();
                }
                // Fund pools, key to display name, in key order.
                foreach (DictionaryEntry pool in new SortedList(config.GetSection("FundPools")))
                {
                    // The SortedList copy orders the section by key before the loop, so pools are
                    // inserted in ascending key order; its default comparer needs keys that
                    // compare with each other, otherwise it throws and control reaches the catch
                    // below.
                    fundPools[pool.Key.ToString()] = pool.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as the file not loading, is only logged; fields assigned
                // before the failing step keep their new values, the rest keep their defaults, and
                // callers are not told.
                ReportMemoryData.GetInstance().ReportLogger.Error("初始化报表交易配置文件出错，错误原因：" + ex.Message);
            }
        }
    }
}
