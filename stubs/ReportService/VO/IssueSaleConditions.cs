// Replacement for outside code: the report service's query conditions of the Issue and Sale segments (only the members the project sets).

namespace ReportService.VO
{
    // Issue (发行) segment
    /// <summary>Query of IssueOrderInfoReport.</summary>
    public class IssueorderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueHoldSumInfoReport.</summary>
    public class IssueholdReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueCommodityDeliveryInfoReport.</summary>
    public class CommoditydeliveryReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueCommodityTransferInfoReport.</summary>
    public class CommoditytransferReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportConditionVO : PagedConditionVO
    {
    }

    // Sale (直供) segment
    /// <summary>Query of SaleOrderInfoReport.</summary>
    public class SaleorderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleHoldSumInfoReport.</summary>
    public class SaleholdReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleCommodityDeliveryInfoReport.</summary>
    public class SaleCommoditydeliveryReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleCommodityTransferInfoReport.</summary>
    public class SaleCommoditytransferReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>Query of SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportConditionVO : PagedConditionVO
    {
    }

    // Select-number lookups of a delivery application (Issue/SaleCommodityDeliveryInfoReport)
    public class IssueGetSelectnumReportQueryConditionVO
    {
        /// <summary>The delivery application's SettlementApplicationID, as text.</summary>
        public string DeliveryApplyID { get; set; }
    }

    public class SaleIssueGetSelectnumReportQueryConditionVO
    {
        /// <summary>The delivery application's SettlementApplicationID, as text.</summary>
        public string DeliveryApplyID { get; set; }
    }
}
