// Replacement for outside code: the report server's protocol VOs, the results (count and totals) of the Issue and Sale segments.

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportService;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    // Issue (发行) segment. Each total is the sum over all matching rows of the row field named in SumOf.
    /// <summary>Count and totals of IssueOrderInfoReport.</summary>
    public class IssueorderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("OrderQuantity")] public long OrderAllNumber { get; set; }
        [SumOf("AlreadyTransactionNumber")] public long AlreadyTransactionNumber { get; set; }
    }

    /// <summary>Count and totals of IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TradePayment")] public double TotalTradePayment { get; set; }
        [SumOf("TransactionQuantity")] public long TotalTransactionNumber { get; set; }
        [SumOf("TradeFee")] public double TotalFee { get; set; }
        [SumOf("AddFee")] public double TotalAddlFee { get; set; }
        [SumOf("RingOutProfitLoss")] public double TotalRingOut { get; set; }
        [SumOf("RingOutAddedTax")] public double TotalUnwindVAT { get; set; }
        [SumOf("Premium")] public double TotalPremium { get; set; }
        [SumOf("WarehouseFee")] public double TotalWarehouseFee { get; set; }
        [SumOf("TrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of IssueHoldSumInfoReport.</summary>
    public class IssueholdReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("HoldQuantity")] public long HoldTotalNumber { get; set; }
        [SumOf("HoldMoney")] public double HoldTotalMoney { get; set; }
        [SumOf("OrderFreezeQuantity")] public long OrderFreezeTotalNumber { get; set; }
        [SumOf("BankingPinFreezeNumber")] public long BankingPinFreezeTotalNumber { get; set; }
        [SumOf("SettlementEntryNumber")] public long SettlementEntryTotalNumber { get; set; }
    }

    /// <summary>Count and totals of IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("OpenWarehouseQuantity")] public long WarehouseTotalQuantity { get; set; }
        [SumOf("HoldQuantity")] public long HoldTotalQuantity { get; set; }
        [SumOf("SettlementQuantity")] public long SettlementTotalQuantity { get; set; }
        [SumOf("HoldMoney")] public double HoldTotalMoney { get; set; }
    }

    /// <summary>Count and totals of IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("WarehousingQuantity")] public long StorageTotalQuantity { get; set; }
        [SumOf("TotalNumber")] public long TotalNumberApplications { get; set; }
        [SumOf("CartellinoFee")] public double TotalListingFee { get; set; }
        [SumOf("OverdueFine")] public double TotalOverdueFine { get; set; }
        [SumOf("ProvideSPQuantity")] public long SubscribePublishTotalQuantity { get; set; }
        [SumOf("AlreadyReturnSPP")] public double AlreadyReturnSPTPayment { get; set; }
        [SumOf("AlreadyGatherSPF")] public double AlreadyGatherSPTFee { get; set; }
    }

    /// <summary>Count and totals of IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("PurchaseQuantity")] public long OrderTotalQuantity { get; set; }
        [SumOf("LuckyNumber")] public long LuckyNumber { get; set; }
        [SumOf("FreezePayment")] public double TotalFreezePayment { get; set; }
        [SumOf("FreezeFee")] public double TotalFreezeFee { get; set; }
        [SumOf("OfficialReceiptsPayment")] public double OfficialReceiptsTotalPayment { get; set; }
        [SumOf("OfficialReceiptsFee")] public double OfficialReceiptsTotalFee { get; set; }
    }

    /// <summary>Count and totals of IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("CheckedQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("RationQuantity")] public long TotalRationQuantity { get; set; }
        [SumOf("RationPayment")] public double TotalRationPayment { get; set; }
        [SumOf("RationFee")] public double TotalRationFee { get; set; }
    }

    /// <summary>Count and totals of IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TransactionQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("BeforehandRationQuantity")] public long TotalBeforehandRationQuantity { get; set; }
        [SumOf("ActualRationQuantity")] public long TotalRealityRationQuantity { get; set; }
        [SumOf("BeforehandRationPayment")] public double TotalBeforehandRationPayment { get; set; }
        [SumOf("ActualRationPayment")] public double TotalRealityRationPayment { get; set; }
        [SumOf("BeforehandRationFee")] public double TotalBeforehandRationFee { get; set; }
        [SumOf("ActualRationFee")] public double TotalRealityRationFee { get; set; }
    }

    /// <summary>Count and totals of IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("CheckedQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("PurchaseQuantity")] public long ApplyForTotalQuantity { get; set; }
        [SumOf("LuckyNumber")] public long LuckyNumberTotalQuantity { get; set; }
        [SumOf("FreezePayment")] public double TotalFreezePayment { get; set; }
        [SumOf("FreezeFee")] public double TotalFreezeFee { get; set; }
        [SumOf("OfficialReceiptsPayment")] public double OfficialReceiptsTotalPayment { get; set; }
        [SumOf("OfficialReceiptsFee")] public double OfficialReceiptsTotalFee { get; set; }
    }

    /// <summary>Count and totals of IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TransactionQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of IssueCommodityDeliveryInfoReport.</summary>
    public class CommoditydeliveryReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("Quantity")] public long TotalQuantity { get; set; }
        [SumOf("ApplicationQuantity")] public long ApplicationTotalQuantity { get; set; }
        [SumOf("CollectSettlementFee")] public double TotalSettlementFee { get; set; }
        [SumOf("CollectPremium")] public double TotalPremium { get; set; }
        [SumOf("CollectStorageCharge")] public double TotalStorageCharge { get; set; }
        [SumOf("CollectTrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of IssueCommodityTransferInfoReport.</summary>
    public class CommoditytransferReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("AQTYApplicationQuantity")] public long ApplicationQuantity { get; set; }
        [SumOf("Quantity")] public long TotalQuantity { get; set; }
        [SumOf("TransferFee")] public double TotalTransferOwnershipFee { get; set; }
        [SumOf("CollectPremium")] public double TotalPremium { get; set; }
        [SumOf("CollectStorageCharge")] public double TotalStorageCharge { get; set; }
        [SumOf("CollectTrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportQueryResultVO : ResultVO
    {
        public int TotalCount { get; set; }
        [SumOf("AddedValueTax")] public double TotalAddedValueTax { get; set; }
        [SumOf("AdditionalFeetDay")] public double TotalAdditionalFeetDay { get; set; }
        [SumOf("AdditionalIssueFreezeFee")] public double TotalAdditionalIssueFreezeFee { get; set; }
        [SumOf("AdditionalIssueFreezePayment")] public double TotalAdditionalIssueFreezePayment { get; set; }
        [SumOf("AdditionalPaymentDay")] public double TotalAdditionalPaymentDay { get; set; }
        [SumOf("BuyPaymentDay")] public double TotalBuyPaymentDay { get; set; }
        [SumOf("HoldFeeDay")] public double TotalHoldFeeDay { get; set; }
        [SumOf("OrderFreezeFund")] public double TotalOrderFreezeFund { get; set; }
        [SumOf("SellPaymentDay")] public double TotalSellPaymentDay { get; set; }
        [SumOf("SettlementFeeDay")] public double TotalSettlementFeeDay { get; set; }
        [SumOf("SettlementFreezeFee")] public double TotalSettlementFreezeFee { get; set; }
        [SumOf("SettlementFreezeHoldFee")] public double TotalSettlementFreezeHoldFee { get; set; }
        [SumOf("SubscribeFeeDay")] public double TotalSubscribeFeeDay { get; set; }
        [SumOf("SubscribeFreezeFee")] public double TotalSubscribeFreezeFee { get; set; }
        [SumOf("SubscribeFreezePayment")] public double TotalSubscribeFreezePayment { get; set; }
        [SumOf("SubscribePaymentDay")] public double TotalSubscribePaymentDay { get; set; }
        [SumOf("TransactionFeeDay")] public double TotalTransactionFeeDay { get; set; }
    }

    // Sale (直供) segment. Each total is the sum over all matching rows of the row field named in SumOf.
    /// <summary>Count and totals of SaleOrderInfoReport.</summary>
    public class SaleorderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("OrderQuantity")] public long OrderAllNumber { get; set; }
        [SumOf("AlreadyTransactionNumber")] public long AlreadyTransactionNumber { get; set; }
    }

    /// <summary>Count and totals of SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TradePayment")] public double TotalTradePayment { get; set; }
        [SumOf("TransactionQuantity")] public long TotalTransactionNumber { get; set; }
        [SumOf("TradeFee")] public double TotalFee { get; set; }
        [SumOf("AddFee")] public double TotalAddlFee { get; set; }
        [SumOf("RingOutProfitLoss")] public double TotalRingOut { get; set; }
        [SumOf("RingOutAddedTax")] public double TotalUnwindVAT { get; set; }
        [SumOf("Premium")] public double TotalPremium { get; set; }
        [SumOf("WarehouseFee")] public double TotalWarehouseFee { get; set; }
        [SumOf("TrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of SaleHoldSumInfoReport.</summary>
    public class SaleholdReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("HoldQuantity")] public long HoldTotalNumber { get; set; }
        [SumOf("HoldMoney")] public double HoldTotalMoney { get; set; }
        [SumOf("OrderFreezeQuantity")] public long OrderFreezeTotalNumber { get; set; }
        [SumOf("BankingPinFreezeNumber")] public long BankingPinFreezeTotalNumber { get; set; }
        [SumOf("SettlementEntryNumber")] public long SettlementEntryTotalNumber { get; set; }
    }

    /// <summary>Count and totals of SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("OpenWarehouseQuantity")] public long WarehouseTotalQuantity { get; set; }
        [SumOf("HoldQuantity")] public long HoldTotalQuantity { get; set; }
        [SumOf("SettlementQuantity")] public long SettlementTotalQuantity { get; set; }
        [SumOf("HoldMoney")] public double HoldTotalMoney { get; set; }
    }

    /// <summary>Count and totals of SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("WarehousingQuantity")] public long StorageTotalQuantity { get; set; }
        [SumOf("TotalNumber")] public long TotalNumberApplications { get; set; }
        [SumOf("CartellinoFee")] public double TotalListingFee { get; set; }
        [SumOf("OverdueFine")] public double TotalOverdueFine { get; set; }
        [SumOf("ProvideSPQuantity")] public long SubscribePublishTotalQuantity { get; set; }
        [SumOf("AlreadyReturnSPP")] public double AlreadyReturnSPTPayment { get; set; }
        [SumOf("AlreadyGatherSPF")] public double AlreadyGatherSPTFee { get; set; }
    }

    /// <summary>Count and totals of SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("PurchaseQuantity")] public long OrderTotalQuantity { get; set; }
        [SumOf("LuckyNumber")] public long LuckyNumber { get; set; }
        [SumOf("FreezePayment")] public double TotalFreezePayment { get; set; }
        [SumOf("FreezeFee")] public double TotalFreezeFee { get; set; }
        [SumOf("OfficialReceiptsPayment")] public double OfficialReceiptsTotalPayment { get; set; }
        [SumOf("OfficialReceiptsFee")] public double OfficialReceiptsTotalFee { get; set; }
    }

    /// <summary>Count and totals of SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("CheckedQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("RationQuantity")] public long TotalRationQuantity { get; set; }
        [SumOf("RationPayment")] public double TotalRationPayment { get; set; }
        [SumOf("RationFee")] public double TotalRationFee { get; set; }
    }

    /// <summary>Count and totals of SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TransactionQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("BeforehandRationQuantity")] public long TotalBeforehandRationQuantity { get; set; }
        [SumOf("ActualRationQuantity")] public long TotalRealityRationQuantity { get; set; }
        [SumOf("BeforehandRationPayment")] public double TotalBeforehandRationPayment { get; set; }
        [SumOf("ActualRationPayment")] public double TotalRealityRationPayment { get; set; }
        [SumOf("BeforehandRationFee")] public double TotalBeforehandRationFee { get; set; }
        [SumOf("ActualRationFee")] public double TotalRealityRationFee { get; set; }
    }

    /// <summary>Count and totals of SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("CheckedQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("PurchaseQuantity")] public long ApplyForTotalQuantity { get; set; }
        [SumOf("LuckyNumber")] public long LuckyNumberTotalQuantity { get; set; }
        [SumOf("FreezePayment")] public double TotalFreezePayment { get; set; }
        [SumOf("FreezeFee")] public double TotalFreezeFee { get; set; }
        [SumOf("OfficialReceiptsPayment")] public double OfficialReceiptsTotalPayment { get; set; }
        [SumOf("OfficialReceiptsFee")] public double OfficialReceiptsTotalFee { get; set; }
    }

    /// <summary>Count and totals of SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("TransactionQuantity")] public long TransactionTotalQuantity { get; set; }
        [SumOf("TransactionPayment")] public double TransactionTotalPayment { get; set; }
        [SumOf("Fee")] public double TotalFee { get; set; }
    }

    /// <summary>Count and totals of SaleCommodityDeliveryInfoReport.</summary>
    public class SaleCommoditydeliveryReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("Quantity")] public long TotalQuantity { get; set; }
        [SumOf("ApplicationQuantity")] public long ApplicationTotalQuantity { get; set; }
        [SumOf("CollectSettlementFee")] public double TotalSettlementFee { get; set; }
        [SumOf("CollectPremium")] public double TotalPremium { get; set; }
        [SumOf("CollectStorageCharge")] public double TotalStorageCharge { get; set; }
        [SumOf("CollectTrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of SaleCommodityTransferInfoReport.</summary>
    public class SaleCommoditytransferReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("AQTYApplicationQuantity")] public long ApplicationQuantity { get; set; }
        [SumOf("Quantity")] public long TotalQuantity { get; set; }
        [SumOf("TransferFee")] public double TotalTransferOwnershipFee { get; set; }
        [SumOf("CollectPremium")] public double TotalPremium { get; set; }
        [SumOf("CollectStorageCharge")] public double TotalStorageCharge { get; set; }
        [SumOf("CollectTrusteeFee")] public double TotalTrusteeFee { get; set; }
    }

    /// <summary>Count and totals of SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportQueryResultVO : ResultVO
    {
        public int TotalCount { get; set; }
        [SumOf("AddedValueTax")] public double TotalAddedValueTax { get; set; }
        [SumOf("AdditionalFeetDay")] public double TotalAdditionalFeetDay { get; set; }
        [SumOf("AdditionalIssueFreezeFee")] public double TotalAdditionalIssueFreezeFee { get; set; }
        [SumOf("AdditionalIssueFreezePayment")] public double TotalAdditionalIssueFreezePayment { get; set; }
        [SumOf("AdditionalPaymentDay")] public double TotalAdditionalPaymentDay { get; set; }
        [SumOf("BuyPaymentDay")] public double TotalBuyPaymentDay { get; set; }
        [SumOf("HoldFeeDay")] public double TotalHoldFeeDay { get; set; }
        [SumOf("OrderFreezeFund")] public double TotalOrderFreezeFund { get; set; }
        [SumOf("SellPaymentDay")] public double TotalSellPaymentDay { get; set; }
        [SumOf("SettlementFeeDay")] public double TotalSettlementFeeDay { get; set; }
        [SumOf("SettlementFreezeFee")] public double TotalSettlementFreezeFee { get; set; }
        [SumOf("SettlementFreezeHoldFee")] public double TotalSettlementFreezeHoldFee { get; set; }
        [SumOf("SubscribeFeeDay")] public double TotalSubscribeFeeDay { get; set; }
        [SumOf("SubscribeFreezeFee")] public double TotalSubscribeFreezeFee { get; set; }
        [SumOf("SubscribeFreezePayment")] public double TotalSubscribeFreezePayment { get; set; }
        [SumOf("SubscribePaymentDay")] public double TotalSubscribePaymentDay { get; set; }
        [SumOf("TransactionFeeDay")] public double TotalTransactionFeeDay { get; set; }
    }

    // Select-number lookups: the one record whose DeliveryApplyID matches the condition.
    public class IssueGetSelectnumReportQueryResultVO : ResultVO
    {
        public string DeliveryApplyID { get; set; }
        /// <summary>The numbers chosen for the delivery, as shown by IssueSelectnumMessage.</summary>
        public string SelectNumber { get; set; }
    }

    public class SaleGetSelectnumReportQueryResultVO : ResultVO
    {
        public string DeliveryApplyID { get; set; }
        /// <summary>The numbers chosen for the delivery, as shown by IssueSelectnumMessage.</summary>
        public string SelectNumber { get; set; }
    }
}
