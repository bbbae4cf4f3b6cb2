// Replacement for outside code: the report service's query conditions of the Issue and Sale segments (only the members the project sets).

namespace ReportService.VO
{
    // Issue (发行) segment
    /// <summary>Query of IssueOrderInfoReport.</summary>
    public class IssueorderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueHoldSumInfoReport.</summary>
    public class IssueholdReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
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
    public class CommoditytransferReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    // Sale (直供) segment
    /// <summary>Query of SaleOrderInfoReport.</summary>
    public class SaleorderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleHoldSumInfoReport.</summary>
    public class SaleholdReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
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
    public class SaleCommoditytransferReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
    }

    /// <summary>Query of SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>Rows per page.</summary>
        public long PageNum { get; set; }
        /// <summary>Page number, from 1.</summary>
        public int Curpage { get; set; }
        public string SortField { get; set; }
        /// <summary>1 = descending, 0 = ascending.</summary>
        public short SortDirect { get; set; }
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
