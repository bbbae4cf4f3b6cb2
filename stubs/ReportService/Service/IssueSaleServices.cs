// Replacement for outside code: the report service (a client of the exchange's report server) for the Issue and Sale segments; each call answers on a worker thread from the records in ReportData (see ReportStore).

using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;
using System.Threading;

namespace ReportService.Service
{
    // Issue (发行) segment
    /// <summary>Serves IssueOrderInfoReport.</summary>
    public class IssueorderReportService
    {
        public void QuoteIssueorderReportQueryAsync(IssueorderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssueorderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportService
    {
        public void QuoteIssuetradedetailReportQueryAsync(IssuetradedetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssuetradedetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueHoldSumInfoReport.</summary>
    public class IssueholdReportService
    {
        public void QuoteIssueholdReportQueryAsync(IssueholdReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssueholdReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportService
    {
        public void QuoteIssueholddetailReportQueryAsync(IssueholddetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssueholddetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportService
    {
        public void QuoteTrusteeshipReportQueryAsync(TrusteeshipReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TrusteeshipReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportService
    {
        public void QuotePurchaseorderReportQueryQueryAsync(PurchaseorderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<PurchaseorderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportService
    {
        public void QuotePurchasetradeReportQueryAsync(PurchasetradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<PurchasetradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportService
    {
        public void QuoteSpecassignReportQueryAsync(SpecassignReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SpecassignReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportService
    {
        public void QuoteSpectradeReportQueryAsync(SpectradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SpectradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportService
    {
        public void QuoteRatioassignReportQueryAsync(RatioassignReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<RatioassignReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportService
    {
        public void QuoteRatiotradeReportQueryAsync(RatiotradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<RatiotradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportSercive
    {
        public void QuoteReissueapplyReportQueryAsync(ReissueapplyReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReissueapplyReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportService
    {
        public void QuoteReissuetradeReportQueryAsync(ReissuetradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReissuetradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueCommodityDeliveryInfoReport.</summary>
    public class CommoditydeliveryReportService
    {
        public void CommoditydeliveryReportQueryAsync(CommoditydeliveryReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<CommoditydeliveryReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueCommodityTransferInfoReport.</summary>
    public class CommoditytransferReportService
    {
        public void QuoteCommoditytransferQueryAsync(CommoditytransferReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<CommoditytransferReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportService
    {
        public void QuoteIssuefundsinfoReportQueryAsync(IssuefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssuefundsinfoReportQueryResponseVO>(condition, callback);
        }
    }

    // Sale (直供) segment
    /// <summary>Serves SaleOrderInfoReport.</summary>
    public class SaleorderReportService
    {
        public void QuoteSaleorderReportQueryAsync(SaleorderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleorderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportService
    {
        public void QuoteSaletradedetailReportQueryAsync(SaletradedetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaletradedetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleHoldSumInfoReport.</summary>
    public class SaleholdReportService
    {
        public void QuoteSaleholdReportQueryAsync(SaleholdReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleholdReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportService
    {
        public void QuoteSaleholddetailReportQueryAsync(SaleholddetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleholddetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportService
    {
        public void QuoteSaleTrusteeshipReportQueryAsync(SaleTrusteeshipReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleTrusteeshipReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportService
    {
        public void QuoteSalePurchaseorderReportQueryQueryAsync(SalePurchaseorderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SalePurchaseorderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportService
    {
        public void QuoteSalePurchasetradeReportQueryAsync(SalePurchasetradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SalePurchasetradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportService
    {
        public void QuoteSaleSpecassignReportQueryAsync(SaleSpecassignReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleSpecassignReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportService
    {
        public void QuoteSaleSpectradeReportQueryAsync(SaleSpectradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleSpectradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportService
    {
        public void QuoteSaleRatioassignReportQueryAsync(SaleRatioassignReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleRatioassignReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportService
    {
        public void QuoteSaleRatiotradeReportQueryAsync(SaleRatiotradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleRatiotradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportSercive
    {
        public void QuoteSaleReissueapplyReportQueryAsync(SaleReissueapplyReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleReissueapplyReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportService
    {
        public void QuoteSaleReissuetradeReportQueryAsync(SaleReissuetradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleReissuetradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleCommodityDeliveryInfoReport.</summary>
    public class SaleCommoditydeliveryReportService
    {
        public void SaleCommoditydeliveryReportQueryAsync(SaleCommoditydeliveryReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleCommoditydeliveryReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleCommodityTransferInfoReport.</summary>
    public class SaleCommoditytransferReportService
    {
        public void QuoteSaleCommoditytransferQueryAsync(SaleCommoditytransferReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleCommoditytransferReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>Serves SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportService
    {
        public void QuoteSaleIssuefundsinfoReportQueryAsync(SaleIssuefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleIssuefundsinfoReportQueryResponseVO>(condition, callback);
        }
    }

    // Select-number lookups of a delivery application
    public class IssueGetSelectnumReportQueryService
    {
        public void IssueGetSelectnumReportQueryByAsync(IssueGetSelectnumReportQueryConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<IssueGetSelectnumReportQueryResponseVO>(condition, callback);
        }
    }

    public class SaleGetSelectnumReportQueryService
    {
        public void SaleGetSelectnumReportQueryByAsync(SaleIssueGetSelectnumReportQueryConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<SaleGetSelectnumReportQueryResponseVO>(condition, callback);
        }
    }
}
