// Replacement for outside code: the report server's protocol VOs, the rows of the Issue and Sale segments.

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    // Issue (发行) segment
    /// <summary>Row of IssueOrderInfoReport.</summary>
    public class IssueorderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long OrderNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public int BuySell { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public int OrderState { get; set; }
        public long AlreadyTransactionNumber { get; set; }
        public string OrderTime { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string TransactionTime { get; set; }
        public short BuySell { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public double TradePayment { get; set; }
        public double TradeFee { get; set; }
        public double AddFee { get; set; }
        public double RingOutProfitLoss { get; set; }
        public short TransactionType { get; set; }
        public double RingOutAddedTax { get; set; }
        public double HoldPrice { get; set; }
        public string HoldTime { get; set; }
        public double Premium { get; set; }
        public double WarehouseFee { get; set; }
        public double TrusteeFee { get; set; }
    }

    /// <summary>Row of IssueHoldSumInfoReport.</summary>
    public class IssueholdReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long HoldQuantity { get; set; }
        public double HoldMoney { get; set; }
        public double HoldAveragePrice { get; set; }
        public long OrderFreezeQuantity { get; set; }
        public long BankingPinFreezeNumber { get; set; }
        public long SettlementEntryNumber { get; set; }
    }

    /// <summary>Row of IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long HoldNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double Price { get; set; }
        public long OpenWarehouseQuantity { get; set; }
        public long HoldQuantity { get; set; }
        public long SettlementQuantity { get; set; }
        public string HoldTime { get; set; }
        public double HoldMoney { get; set; }
    }

    /// <summary>Row of IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long CollocationApplicationID { get; set; }
        public string CollocationStartTime { get; set; }
        public string CollocationEndTime { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double CollocationPrice { get; set; }
        public long TotalNumber { get; set; }
        public long WarehousingQuantity { get; set; }
        public double CartellinoFee { get; set; }
        public double OverdueFine { get; set; }
        public long ProvideSPQuantity { get; set; }
        public double AlreadyReturnSPP { get; set; }
        public double AlreadyGatherSPF { get; set; }
        public short State { get; set; }
        public string WarehouseID { get; set; }
        public string WareHouseName { get; set; }
        public string ModificationTime { get; set; }
        public string AuditTime { get; set; }
        public string ListingFeeLastPTime { get; set; }
        public string ListingFeeLPWDay { get; set; }
        public string ListingFeePaymentDate { get; set; }
        public short ListingFeePaymenType { get; set; }
        public short ReturnPaymentStatus { get; set; }
        public string CreationTime { get; set; }
    }

    /// <summary>Row of IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeEndDate { get; set; }
        public string SubscribeStartDate { get; set; }
        public int State { get; set; }
        public double PurchasePrice { get; set; }
        public long PurchaseQuantity { get; set; }
        public long LuckyNumber { get; set; }
        public double FreezePayment { get; set; }
        public double FreezeFee { get; set; }
        public double OfficialReceiptsPayment { get; set; }
        public double OfficialReceiptsFee { get; set; }
        public string PurchaseTime { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeStartTime { get; set; }
        public string SubscribeEndTime { get; set; }
        public double CheckedPrice { get; set; }
        public long CheckedQuantity { get; set; }
        public string CheckedTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long RationID { get; set; }
        public long SpecPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RationStartTime { get; set; }
        public string RationEndTime { get; set; }
        public double SpecAssignPrice { get; set; }
        public long RationQuantity { get; set; }
        public string CreationTime { get; set; }
        public double RationPayment { get; set; }
        public double RationFee { get; set; }
    }

    /// <summary>Row of IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long RationID { get; set; }
        public long SpecPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RationStartTime { get; set; }
        public string RationEndTime { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public string TransactionTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long RationID { get; set; }
        public long RationPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RegisterDate { get; set; }
        public string RationStartDate { get; set; }
        public string RationEndDate { get; set; }
        public double RatioPrice { get; set; }
        public long BeforehandRationQuantity { get; set; }
        public long ActualRationQuantity { get; set; }
        public double BeforehandRationPayment { get; set; }
        public double ActualRationPayment { get; set; }
        public double BeforehandRationFee { get; set; }
        public double ActualRationFee { get; set; }
        public int Type { get; set; }
        public int IsAffirmRation { get; set; }
        public string CreationTime { get; set; }
    }

    /// <summary>Row of IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long PurchaseID { get; set; }
        public long RationPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RegisterDate { get; set; }
        public string RationStartDate { get; set; }
        public string RationEndDate { get; set; }
        public double CheckedPrice { get; set; }
        public long CheckedQuantity { get; set; }
        public string CheckedTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeStartDate { get; set; }
        public string SubscribeEndDate { get; set; }
        public int SubscribeType { get; set; }
        public double PurchasePrice { get; set; }
        public long PurchaseQuantity { get; set; }
        public string PurchaseTime { get; set; }
        public long LuckyNumber { get; set; }
        public double FreezePayment { get; set; }
        public double FreezeFee { get; set; }
        public double OfficialReceiptsPayment { get; set; }
        public double OfficialReceiptsFee { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long ApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string SubscribeStartDate { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeEndDate { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public string TransactionTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of IssueCommodityDeliveryInfoReport.</summary>
    public class CommoditydeliveryReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long SettlementApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long WarehouseNumber { get; set; }
        public string WareHouseName { get; set; }
        public long Quantity { get; set; }
        public long ApplicationQuantity { get; set; }
        public string Unit { get; set; }
        public string TakeGoodsDate { get; set; }
        public int State { get; set; }
        public int IsSelectionNumerical { get; set; }
        public string CreationTime { get; set; }
        public string UpdateTime { get; set; }
        public double CollectSettlementFee { get; set; }
        public double CollectPremium { get; set; }
        public double CollectStorageCharge { get; set; }
        public double CollectTrusteeFee { get; set; }
    }

    /// <summary>Row of IssueCommodityTransferInfoReport.</summary>
    public class CommoditytransferReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransferApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long AQTYApplicationQuantity { get; set; }
        public long Quantity { get; set; }
        public string Unit { get; set; }
        public short State { get; set; }
        public string AcceptID { get; set; }
        public string CreationTime { get; set; }
        public string UpdateTime { get; set; }
        public double TransferFee { get; set; }
        public double CollectPremium { get; set; }
        public double CollectStorageCharge { get; set; }
        public double CollectTrusteeFee { get; set; }
    }

    /// <summary>Row of IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public double OrderFreezeFund { get; set; }
        public double SubscribeFreezePayment { get; set; }
        public double SubscribeFreezeFee { get; set; }
        public double AdditionalIssueFreezePayment { get; set; }
        public double AdditionalIssueFreezeFee { get; set; }
        public double SettlementFreezeFee { get; set; }
        public double SettlementFreezeHoldFee { get; set; }
        public double SellPaymentDay { get; set; }
        public double BuyPaymentDay { get; set; }
        public double AddedValueTax { get; set; }
        public double TransactionFeeDay { get; set; }
        public double SubscribePaymentDay { get; set; }
        public double SubscribeFeeDay { get; set; }
        public double AdditionalPaymentDay { get; set; }
        public double AdditionalFeetDay { get; set; }
        public double SettlementFeeDay { get; set; }
        public double HoldFeeDay { get; set; }
    }

    // Sale (直供) segment
    /// <summary>Row of SaleOrderInfoReport.</summary>
    public class SaleorderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long OrderNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public int BuySell { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public int OrderState { get; set; }
        public long AlreadyTransactionNumber { get; set; }
        public string OrderTime { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public string CommodityID { get; set; }
        public string PendingUserID { get; set; }
        public string CommodityName { get; set; }
        public string TransactionTime { get; set; }
        public int BuySell { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public double TradePayment { get; set; }
        public double TradeFee { get; set; }
        public double AddFee { get; set; }
        public double RingOutProfitLoss { get; set; }
        public int TransactionType { get; set; }
        public double RingOutAddedTax { get; set; }
        public double HoldPrice { get; set; }
        public string HoldTime { get; set; }
        public double Premium { get; set; }
        public double WarehouseFee { get; set; }
        public double TrusteeFee { get; set; }
    }

    /// <summary>Row of SaleHoldSumInfoReport.</summary>
    public class SaleholdReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long HoldQuantity { get; set; }
        public double HoldMoney { get; set; }
        public double HoldAveragePrice { get; set; }
        public long OrderFreezeQuantity { get; set; }
        public long BankingPinFreezeNumber { get; set; }
        public long SettlementEntryNumber { get; set; }
    }

    /// <summary>Row of SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long HoldNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double Price { get; set; }
        public long OpenWarehouseQuantity { get; set; }
        public long HoldQuantity { get; set; }
        public long SettlementQuantity { get; set; }
        public string HoldTime { get; set; }
        public double HoldMoney { get; set; }
    }

    /// <summary>Row of SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long CollocationApplicationID { get; set; }
        public string CollocationStartTime { get; set; }
        public string CollocationEndTime { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double CollocationPrice { get; set; }
        public long TotalNumber { get; set; }
        public long WarehousingQuantity { get; set; }
        public double CartellinoFee { get; set; }
        public double OverdueFine { get; set; }
        public long ProvideSPQuantity { get; set; }
        public double AlreadyReturnSPP { get; set; }
        public double AlreadyGatherSPF { get; set; }
        public int State { get; set; }
        public string WarehouseID { get; set; }
        public string WareHouseName { get; set; }
        public string ModificationTime { get; set; }
        public string AuditTime { get; set; }
        public string ListingFeeLastPTime { get; set; }
        public string ListingFeeLPWDay { get; set; }
        public string ListingFeePaymentDate { get; set; }
        public int ListingFeePaymenType { get; set; }
        public int ReturnPaymentStatus { get; set; }
        public string CreationTime { get; set; }
    }

    /// <summary>Row of SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeEndDate { get; set; }
        public string SubscribeStartDate { get; set; }
        public short State { get; set; }
        public double PurchasePrice { get; set; }
        public long PurchaseQuantity { get; set; }
        public long LuckyNumber { get; set; }
        public double FreezePayment { get; set; }
        public double FreezeFee { get; set; }
        public double OfficialReceiptsPayment { get; set; }
        public double OfficialReceiptsFee { get; set; }
        public string PurchaseTime { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeStartTime { get; set; }
        public string SubscribeEndTime { get; set; }
        public double CheckedPrice { get; set; }
        public long CheckedQuantity { get; set; }
        public string CheckedTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long RationID { get; set; }
        public long SpecPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RationStartTime { get; set; }
        public string RationEndTime { get; set; }
        public double SpecAssignPrice { get; set; }
        public long RationQuantity { get; set; }
        public string CreationTime { get; set; }
        public double RationPayment { get; set; }
        public double RationFee { get; set; }
    }

    /// <summary>Row of SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long RationID { get; set; }
        public long SpecPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RationStartTime { get; set; }
        public string RationEndTime { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public string TransactionTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long RationID { get; set; }
        public long RationPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RegisterDate { get; set; }
        public string RationStartDate { get; set; }
        public string RationEndDate { get; set; }
        public double RatioPrice { get; set; }
        public long BeforehandRationQuantity { get; set; }
        public long ActualRationQuantity { get; set; }
        public double BeforehandRationPayment { get; set; }
        public double ActualRationPayment { get; set; }
        public double BeforehandRationFee { get; set; }
        public double ActualRationFee { get; set; }
        public short Type { get; set; }
        public short IsAffirmRation { get; set; }
        public string CreationTime { get; set; }
    }

    /// <summary>Row of SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long PurchaseID { get; set; }
        public long RationPlanID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string RegisterDate { get; set; }
        public string RationStartDate { get; set; }
        public string RationEndDate { get; set; }
        public double CheckedPrice { get; set; }
        public long CheckedQuantity { get; set; }
        public string CheckedTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long PurchaseID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeStartDate { get; set; }
        public string SubscribeEndDate { get; set; }
        public short SubscribeType { get; set; }
        public double PurchasePrice { get; set; }
        public long PurchaseQuantity { get; set; }
        public string PurchaseTime { get; set; }
        public long LuckyNumber { get; set; }
        public double FreezePayment { get; set; }
        public double FreezeFee { get; set; }
        public double OfficialReceiptsPayment { get; set; }
        public double OfficialReceiptsFee { get; set; }
        public string RevokeTime { get; set; }
    }

    /// <summary>Row of SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long ApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string SubscribeStartDate { get; set; }
        public string CommodityName { get; set; }
        public string SubscribeEndDate { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public string TransactionTime { get; set; }
        public double TransactionPayment { get; set; }
        public double Fee { get; set; }
    }

    /// <summary>Row of SaleCommodityDeliveryInfoReport.</summary>
    public class SaleCommoditydeliveryReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long SettlementApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long WarehouseNumber { get; set; }
        public string WareHouseName { get; set; }
        public long Quantity { get; set; }
        public long ApplicationQuantity { get; set; }
        public string Unit { get; set; }
        public string TakeGoodsDate { get; set; }
        public int State { get; set; }
        public int IsSelectionNumerical { get; set; }
        public string CreationTime { get; set; }
        public string UpdateTime { get; set; }
        public double CollectSettlementFee { get; set; }
        public double CollectPremium { get; set; }
        public double CollectStorageCharge { get; set; }
        public double CollectTrusteeFee { get; set; }
    }

    /// <summary>Row of SaleCommodityTransferInfoReport.</summary>
    public class SaleCommoditytransferReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransferApplicationID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long AQTYApplicationQuantity { get; set; }
        public long Quantity { get; set; }
        public string Unit { get; set; }
        public int State { get; set; }
        public string AcceptID { get; set; }
        public string CreationTime { get; set; }
        public string UpdateTime { get; set; }
        public double TransferFee { get; set; }
        public double CollectPremium { get; set; }
        public double CollectStorageCharge { get; set; }
        public double CollectTrusteeFee { get; set; }
    }

    /// <summary>Row of SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public double OrderFreezeFund { get; set; }
        public double SubscribeFreezePayment { get; set; }
        public double SubscribeFreezeFee { get; set; }
        public double AdditionalIssueFreezePayment { get; set; }
        public double AdditionalIssueFreezeFee { get; set; }
        public double SettlementFreezeFee { get; set; }
        public double SettlementFreezeHoldFee { get; set; }
        public double SellPaymentDay { get; set; }
        public double BuyPaymentDay { get; set; }
        public double AddedValueTax { get; set; }
        public double TransactionFeeDay { get; set; }
        public double SubscribePaymentDay { get; set; }
        public double SubscribeFeeDay { get; set; }
        public double AdditionalPaymentDay { get; set; }
        public double AdditionalFeetDay { get; set; }
        public double SettlementFeeDay { get; set; }
        public double HoldFeeDay { get; set; }
    }
}
