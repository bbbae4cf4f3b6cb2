/*
 * Holds process-wide static tables of display text for report codes and screen labels, most of
 * them filled by SetText from the ReportResourceManager of the ReportMemoryData singleton. Until
 * SetText runs, every array field here is null, so code that indexes them has to run after it. The
 * arrays differ in how a position maps to a resource key: many put an empty string at position 0
 * so that position n holds key suffix n, while others start at suffix 0 or 1. SysNameDic is filled
 * by the same call, so a second SetText call reaches its Add calls with keys already present and
 * throws.
 */
using System.Collections.Generic;
using System.Text;
using ReportService;

namespace ReportSystem.Library
{
    /// <summary>
    /// Every member is static, so all forms share one copy. When SetText reassigns an array, later
    /// readers see the new one, while a caller that kept a reference to the earlier array keeps its
    /// old contents.
    /// </summary>
    public class ResourceFields
    {
        /// <summary>
        /// After SetText this has three slots: position 0 is empty, and positions 1 and 2 hold the
        /// texts for keys SettlementType1 and SettlementType2, so index 2 yields the
        /// SettlementType2 text.
        /// </summary>
        public static string[] SettlementType;

        /// <summary>
        /// Six slots after SetText: an empty position 0 followed by the texts for ReactOrderState1
        /// through ReactOrderState5.
        /// </summary>
        public static string[] ReactOrderState;

        public static string[] MebsOrderState;

        public static string[] OrderTransfer;

        public static string[] TransferMode;

        public static string[] TimeTransferFlag;

        public static string[] TransferFlag;

        public static string[] BillOrderType;

        public static string[] WithdrawType;

        public static string[] DirectsellWithdrawType;

        public static string[] MebsTradeType;

        public static string[] DeliveryDeclareType;

        public static string[] IsMatch;

        public static string[] DlvrWithDrawType;

        public static string[] DirectsellDlvrWithDrawType;

        public static string[] DeliveryWay;

        public static string[] BuySell;

        public static string[] OpenClose;

        public static string[] DelistBuyBack;

        public static string[] TransactionTypes;

        public static string[] OperateTypes;

        public static string[] OrderType;

        /// <summary>
        /// Three slots that begin at key QuoteOrderStatus0, so position and key suffix match
        /// without an empty placeholder.
        /// </summary>
        public static string[] QuoteOrderStatus;

        public static string[] QuoteCloseFlags;

        public static string[] ReactCloseFlags;

        public static string[] QuoteStopLossProfitFlag;

        public static string[] QuoteRevokeType;

        /// <summary>
        /// Eight slots with no placeholder: position 0 holds QuoteDeliveryState1 and position 7
        /// holds QuoteDeliveryState8, so position equals suffix minus one.
        /// </summary>
        public static string[] QuoteDeliveryState;

        public static string[] IssueTrustPlanState;

        public static string[] IssueTradeType;
        
        public static string[] IssueReissueOrderState;

        public static string[] IssueRatioOrderType;

        public static string[] IssueRationOrderIsSure;

        public static string[] IssueOrderState;

        /// <summary>
        /// Three slots, but position 1 holds the IssueTransferState3 text and position 2 holds
        /// IssueTransferState2, so position and key suffix don't line up here.
        /// </summary>
        public static string[] IssueTransferState;

        public static string[] IssueDeliveryState;

        public static string[] IssueDeliverySelectNo;

        public static string[] ListingFeePaymenType;

        public static string[] ReturnPaymentStatus;

        /// <summary>
        /// Seven slots, positions 0 to 6, from keys SystemTypes1 to SystemTypes7. This is separate
        /// from SysNameDic, which is keyed by code strings.
        /// </summary>
        public static string[] SystemTypes;

        public static string[] FinanceFundDetailTitle;

        /// <summary>
        /// Created together with the class, so it is never null, but it stays empty until SetText
        /// adds the system code entries.
        /// </summary>
        public static Dictionary<string, string> SysNameDic = new Dictionary<string, string>();

        #region 界面显示文字变量

        /// <summary>
        /// SetText doesn't assign this or the label strings below it, apart from Totalize, so they
        /// stay null until something outside this class sets them.
        /// </summary>
        public static System.Drawing.Icon IconLabel;

        public static string SelectAll;

        public static string CommodityIDLabel;

        public static string CommodityNameLabel;

        public static string CommodityPriceLabel;

        public static string CommodityQtyLabel;

        public static string BuySellLabel;

        public static string ConditionTypeLabel;

        public static string OrderStateLabel;

        public static string SelectAllLabel;

        public static string SelectNoneLabel;

        public static string RevokeSelectedLabel;

        public static string RefreshLabel;

        public static string Totalize;

        /// <summary>
        /// These labels and RefreshError have fixed initial text instead of resource lookups, so
        /// SetText leaves them unchanged whatever ReportResourceManager holds.
        /// </summary>
        public static string Project = "项目";
        public static string ProjectVal = "项目值";
        public static string ShowItems = "显示项";
        public static string SaveTablePlot = "保存布局";
        public static string DataExport = "导出";
        public static string ExportToXLS = "导出到xls";

        public static string RefreshError = "刷新过于频繁，请稍候重试";

        #endregion 界面显示文字变量

        #region 方法

        /// <summary>
        /// Builds every array field and Totalize from resource keys, then adds the system code
        /// names to SysNameDic. Fields are set in statement order, so if any lookup throws, the
        /// fields after it keep their previous values, which are null on a first call. Only the
        /// SysNameDic.Add calls make repeat calls fail: the arrays are simply rebuilt, but the
        /// dictionary keys already exist.
        /// </summary>
        internal static void SetText()
        {
            // OpenClose gets three slots: an empty string, then the texts for OpenClose1 and
            // OpenClose2. Every element calls GetInstance() again and reads through
            // ReportResourceManager, so if that manager is null, this first statement throws
            // NullReferenceException before any field is set.
            OpenClose = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OpenClose1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OpenClose2") };
            DelistBuyBack = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DelistBuyBack1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DelistBuyBack2") };
            BuySell = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("BuySell1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("BuySell2") };
            // Six slots: an empty placeholder, then TransactionTypes1 to TransactionTypes5 at
            // positions 1 to 5; OperateTypes on the next line has the same shape.
            TransactionTypes = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransactionTypes1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransactionTypes2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransactionTypes3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransactionTypes4"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransactionTypes5") };
            OperateTypes = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OperateTypes1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OperateTypes2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OperateTypes3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OperateTypes4"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OperateTypes5") };

            // Totalize is the only single label that SetText fills from resources; the other label
            // fields keep whatever they held before.
            Totalize = ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("Totalize");
            
            OrderType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OrderType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OrderType2") };
            // Unlike most arrays here, this one begins at key suffix 0, so there is no empty
            // placeholder and QuoteOrderStatus2 sits at position 2.
            QuoteOrderStatus = new string[] {
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteOrderStatus0"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteOrderStatus1"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteOrderStatus2")
            };
            QuoteCloseFlags = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteCloseFlags1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteCloseFlags2") };
            ReactCloseFlags = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactCloseFlags1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactCloseFlags2") };

            QuoteStopLossProfitFlag = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteStopLossProfitFlag1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteStopLossProfitFlag2") };
            QuoteRevokeType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteRevokeType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteRevokeType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteRevokeType3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteRevokeType2") };
            QuoteDeliveryState = new string[] {
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState1"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState2"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState3"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState4"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState5"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState6"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState7"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("QuoteDeliveryState8") 
            };

            // Six slots with no placeholder: keys IssueTrustPlanState1 to IssueTrustPlanState6
            // land at positions 0 to 5.
            IssueTrustPlanState = new string[] {
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState1"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState2"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState3"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState4"),
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState5"), 
                ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTrustPlanState6") 
            };
            // Five slots: an empty placeholder, then IssueTradeType1 to IssueTradeType4 at
            // positions 1 to 4.
            IssueTradeType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTradeType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTradeType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTradeType3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTradeType4") };

            IssueReissueOrderState = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueReissueOrderState1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueReissueOrderState2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueReissueOrderState3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueReissueOrderState4"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueReissueOrderState5") };
            // Two slots with no placeholder: position 0 holds the suffix-1 text and position 1 the
            // suffix-2 text. IssueRationOrderIsSure on the next line has the same shape.
            IssueRatioOrderType = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueRatioOrderType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueRatioOrderType2") };
            IssueRationOrderIsSure = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueRationOrderIsSure1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueRationOrderIsSure2") };
            // Four slots: an empty placeholder, then IssueOrderState1 to IssueOrderState3.
            IssueOrderState = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueOrderState1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueOrderState2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueOrderState3") };
            // Keys are read in the order 1, 3, 2, which gives the position mapping described on
            // the IssueTransferState field.
            IssueTransferState = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTransferState1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTransferState3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueTransferState2") };
            // IssueDeliveryState and the IssueDeliverySelectNo array after it each have three
            // slots with no placeholder, so position 0 holds key suffix 1.
            IssueDeliveryState = new string[] {
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliveryState1"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliveryState2"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliveryState3") };
            IssueDeliverySelectNo = new string[] { 
             ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliverySelectNo1"), 
             ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliverySelectNo2"), 
             ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IssueDeliverySelectNo3") };

            // Seven entries, positions 0 to 6, taken in order from SystemTypes1 to SystemTypes7.
            SystemTypes = new string[] { 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes1"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes2"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes3"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes4"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes5"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes6"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SystemTypes7") };

            // Four titles with no placeholder: position 0 holds FinanceFundDetailTitle1 and
            // position 3 holds FinanceFundDetailTitle4.
            FinanceFundDetailTitle = new string[] { 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("FinanceFundDetailTitle1"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("FinanceFundDetailTitle2"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("FinanceFundDetailTitle3"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("FinanceFundDetailTitle4") };
            // Begins at key suffix 0, like ReturnPaymentStatus below it, so position equals suffix
            // in both two-slot arrays.
            ListingFeePaymenType = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ListingFeePaymenType0"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ListingFeePaymenType1") };
            ReturnPaymentStatus = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReturnPaymentStatus0"), 
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReturnPaymentStatus1") };

            MebsOrderState = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsOrderState1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsOrderState2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsOrderState3") };
            OrderTransfer = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OrderTransfer1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("OrderTransfer2") };
            // Five slots: an empty placeholder, then TransferMode1 to TransferMode4 at positions 1
            // to 4.
            TransferMode = new string[] {
            "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferMode1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferMode2"),
            ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferMode3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferMode4") };
            TimeTransferFlag = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TimeTransferFlag1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TimeTransferFlag2") };
            // Begins at TransferFlag0, and BillOrderType on the next line begins at BillOrderType0
            // too, so neither has an empty placeholder and position equals suffix.
            TransferFlag = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferFlag0"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferFlag1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("TransferFlag2") };

            BillOrderType = new string[] { ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("BillOrderType0"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("BillOrderType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("BillOrderType2") };
            WithdrawType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("WithdrawType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("WithdrawType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("WithdrawType3") };
            DirectsellWithdrawType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellWithdrawType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellWithdrawType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellWithdrawType3") };
            MebsTradeType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsTradeType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsTradeType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsTradeType3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("MebsTradeType4") };
            DeliveryDeclareType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DeliveryDeclareType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DeliveryDeclareType2") };
            IsMatch = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IsMatch1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("IsMatch2") };
            // Five slots each for DlvrWithDrawType and the Directsell variant after it: an empty
            // placeholder, then suffixes 1 to 4.
            DlvrWithDrawType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DlvrWithDrawType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DlvrWithDrawType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DlvrWithDrawType3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DlvrWithDrawType4") };
            DirectsellDlvrWithDrawType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellDlvrWithDrawType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellDlvrWithDrawType2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellDlvrWithDrawType3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DirectsellDlvrWithDrawType4") };
            DeliveryWay = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DeliveryWay1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DeliveryWay2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("DeliveryWay3") };
            SettlementType = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SettlementType1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("SettlementType2") };
            // This is the last array SetText assigns; once it is reached, every array field in the
            // class has been replaced.
            ReactOrderState = new string[] { "", ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactOrderState1"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactOrderState2"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactOrderState3"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactOrderState4"), ReportService.ReportMemoryData.GetInstance().ReportResourceManager.GetString("ReactOrderState5") };
            // Dictionary.Add throws ArgumentException when the key is already present, so these
            // lines succeed only while SysNameDic lacks these codes, which in practice means the
            // first SetText call.
            SysNameDic.Add("104", "资金系统");
            SysNameDic.Add("301", "报价系统");
            SysNameDic.Add("302", "发售系统");
            SysNameDic.Add("303", "企业专场");
            SysNameDic.Add("304", "E现货系统");
            SysNameDic.Add("305", "竞价系统");
            SysNameDic.Add("307", "直供系统");
            SysNameDic.Add("308", "现货应价系统");
            // After this line the dictionary holds nine entries keyed by three-digit code strings.
            // Reading any other code with the indexer throws KeyNotFoundException, while
            // TryGetValue returns false.
            SysNameDic.Add("310", "转期系统");
        }
        #endregion
    }


}
