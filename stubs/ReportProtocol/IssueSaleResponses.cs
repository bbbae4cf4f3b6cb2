// Replacement for outside code: the report server's protocol VOs, the responses of the Issue and Sale segments.

using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using System.Collections.Generic;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    // Issue (发行) segment
    /// <summary>Answer to IssueOrderInfoReport.</summary>
    public class IssueorderReportQueryResponseVO
    {
        public IssueorderReportQueryResultVO Result { get; set; }
        public IssueorderReportQueryResponseList ResultList { get; set; }
    }

    public class IssueorderReportQueryResponseList
    {
        public List<IssueorderReportQueryResultCollectionVO> IssueorderReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueTradeDetailInfoReport.</summary>
    public class IssuetradedetailReportQueryResponseVO
    {
        public IssuetradedetailReportQueryResultVO Result { get; set; }
        public IssuetradedetailReportQueryResponseList ResultList { get; set; }
    }

    public class IssuetradedetailReportQueryResponseList
    {
        public List<IssuetradedetailReportQueryResultCollectionVO> IssuetradedetailReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueHoldSumInfoReport.</summary>
    public class IssueholdReportQueryResponseVO
    {
        public IssueholdReportQueryResultVO Result { get; set; }
        public IssueholdReportQueryResponseList ResultList { get; set; }
    }

    public class IssueholdReportQueryResponseList
    {
        public List<IssueholdReportQueryResultCollectionVO> IssueholdReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueHoldDetailInfoReport.</summary>
    public class IssueholddetailReportQueryResponseVO
    {
        public IssueholddetailReportQueryResultVO Result { get; set; }
        public IssueholddetailReportQueryResponseList ResultList { get; set; }
    }

    public class IssueholddetailReportQueryResponseList
    {
        public List<IssueholddetailReportQueryResultCollectionVO> IssueholddetailReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueTrusteeshipInfoReport.</summary>
    public class TrusteeshipReportQueryResponseVO
    {
        public TrusteeshipReportQueryResultVO Result { get; set; }
        public TrusteeshipReportQueryResponseList ResultList { get; set; }
    }

    public class TrusteeshipReportQueryResponseList
    {
        public List<TrusteeshipReportQueryResultCollectionVO> TrusteeshipReportQueryList { get; set; }
    }

    /// <summary>Answer to IssuePurchaseOrderInfoReport.</summary>
    public class PurchaseorderReportQueryResponseVO
    {
        public PurchaseorderReportQueryResultVO Result { get; set; }
        public PurchaseorderReportQueryResponseList ResultList { get; set; }
    }

    public class PurchaseorderReportQueryResponseList
    {
        public List<PurchaseorderReportQueryResultCollectionVO> PurchaseorderReportQueryList { get; set; }
    }

    /// <summary>Answer to IssuePurchaseTradeInfoReport.</summary>
    public class PurchasetradeReportQueryResponseVO
    {
        public PurchasetradeReportQueryResultVO Result { get; set; }
        public PurchasetradeReportQueryResponseList ResultList { get; set; }
    }

    public class PurchasetradeReportQueryResponseList
    {
        public List<PurchasetradeReportQueryResultCollectionVO> PurchasetradeReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueSpecAssignOrderInfoReport.</summary>
    public class SpecassignReportQueryResponseVO
    {
        public SpecassignReportQueryResultVO Result { get; set; }
        public SpecassignReportQueryResponseList ResultList { get; set; }
    }

    public class SpecassignReportQueryResponseList
    {
        public List<SpecassignReportQueryResultCollectionVO> SpecassignReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueSpecAssignTradeInfoReport.</summary>
    public class SpectradeReportQueryResponseVO
    {
        public SpectradeReportQueryResultVO Result { get; set; }
        public SpectradeReportQueryResponseList ResultList { get; set; }
    }

    public class SpectradeReportQueryResponseList
    {
        public List<SpectradeReportQueryResultCollectionVO> SpectradeReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueRatioAssignOrderInfoReport.</summary>
    public class RatioassignReportQueryResponseVO
    {
        public RatioassignReportQueryResultVO Result { get; set; }
        public RatioassignReportQueryResponseList ResultList { get; set; }
    }

    public class RatioassignReportQueryResponseList
    {
        public List<RatioassignReportQueryResultCollectionVO> RatioassignReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueRatioAssignTradeInfoReport.</summary>
    public class RatiotradeReportQueryResponseVO
    {
        public RatiotradeReportQueryResultVO Result { get; set; }
        public RatiotradeReportQueryResponseList ResultList { get; set; }
    }

    public class RatiotradeReportQueryResponseList
    {
        public List<RatiotradeReportQueryResultCollectionVO> RatiotradeReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueReissueOrderInfoReport.</summary>
    public class ReissueapplyReportQueryResponseVO
    {
        public ReissueapplyReportQueryResultVO Result { get; set; }
        public ReissueapplyReportQueryResponseList ResultList { get; set; }
    }

    public class ReissueapplyReportQueryResponseList
    {
        public List<ReissueapplyReportQueryResultCollectionVO> ReissueapplyReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueReissueTradeInfoReport.</summary>
    public class ReissuetradeReportQueryResponseVO
    {
        public ReissuetradeReportQueryResultVO Result { get; set; }
        public ReissuetradeReportQueryResponseList ResultList { get; set; }
    }

    public class ReissuetradeReportQueryResponseList
    {
        public List<ReissuetradeReportQueryResultCollectionVO> ReissuetradeReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueCommodityDeliveryInfoReport.</summary>
    public class CommoditydeliveryReportQueryResponseVO
    {
        public CommoditydeliveryReportQueryResultVO Result { get; set; }
        public CommoditydeliveryReportQueryResponseList ResultList { get; set; }
    }

    public class CommoditydeliveryReportQueryResponseList
    {
        public List<CommoditydeliveryReportQueryResultCollectionVO> CommoditydeliveryReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueCommodityTransferInfoReport.</summary>
    public class CommoditytransferReportQueryResponseVO
    {
        public CommoditytransferReportQueryResultVO Result { get; set; }
        public CommoditytransferReportQueryResponseList ResultList { get; set; }
    }

    public class CommoditytransferReportQueryResponseList
    {
        public List<CommoditytransferReportQueryResultCollectionVO> CommoditytransferReportQueryList { get; set; }
    }

    /// <summary>Answer to IssueFundsInfoReport.</summary>
    public class IssuefundsinfoReportQueryResponseVO
    {
        public IssuefundsinfoReportQueryResultVO Result { get; set; }
        public IssuefundsinfoReportQueryResponseList ResultList { get; set; }
    }

    public class IssuefundsinfoReportQueryResponseList
    {
        public List<IssuefundsinfoReportQueryResultCollectionVO> IssuefundsinfoReportQueryList { get; set; }
    }

    // Sale (直供) segment
    /// <summary>Answer to SaleOrderInfoReport.</summary>
    public class SaleorderReportQueryResponseVO
    {
        public SaleorderReportQueryResultVO Result { get; set; }
        public SaleorderReportQueryResponseList ResultList { get; set; }
    }

    public class SaleorderReportQueryResponseList
    {
        public List<SaleorderReportQueryResultCollectionVO> SaleorderReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleTradeDetailInfoReport.</summary>
    public class SaletradedetailReportQueryResponseVO
    {
        public SaletradedetailReportQueryResultVO Result { get; set; }
        public SaletradedetailReportQueryResponseList ResultList { get; set; }
    }

    public class SaletradedetailReportQueryResponseList
    {
        public List<SaletradedetailReportQueryResultCollectionVO> SaletradedetailReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleHoldSumInfoReport.</summary>
    public class SaleholdReportQueryResponseVO
    {
        public SaleholdReportQueryResultVO Result { get; set; }
        public SaleholdReportQueryResponseList ResultList { get; set; }
    }

    public class SaleholdReportQueryResponseList
    {
        public List<SaleholdReportQueryResultCollectionVO> SaleholdReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleHoldDetailInfoReport.</summary>
    public class SaleholddetailReportQueryResponseVO
    {
        public SaleholddetailReportQueryResultVO Result { get; set; }
        public SaleholddetailReportQueryResponseList ResultList { get; set; }
    }

    public class SaleholddetailReportQueryResponseList
    {
        public List<SaleholddetailReportQueryResultCollectionVO> SaleholddetailReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleTrusteeshipInfoReport.</summary>
    public class SaleTrusteeshipReportQueryResponseVO
    {
        public SaleTrusteeshipReportQueryResultVO Result { get; set; }
        public SaleTrusteeshipReportQueryResponseList ResultList { get; set; }
    }

    public class SaleTrusteeshipReportQueryResponseList
    {
        public List<SaleTrusteeshipReportQueryResultCollectionVO> SaleTrusteeshipReportQueryList { get; set; }
    }

    /// <summary>Answer to SalePurchaseOrderInfoReport.</summary>
    public class SalePurchaseorderReportQueryResponseVO
    {
        public SalePurchaseorderReportQueryResultVO Result { get; set; }
        public SalePurchaseorderReportQueryResponseList ResultList { get; set; }
    }

    public class SalePurchaseorderReportQueryResponseList
    {
        public List<SalePurchaseorderReportQueryResultCollectionVO> SalePurchaseorderReportQueryList { get; set; }
    }

    /// <summary>Answer to SalePurchaseTradeInfoReport.</summary>
    public class SalePurchasetradeReportQueryResponseVO
    {
        public SalePurchasetradeReportQueryResultVO Result { get; set; }
        public SalePurchasetradeReportQueryResponseList ResultList { get; set; }
    }

    public class SalePurchasetradeReportQueryResponseList
    {
        public List<SalePurchasetradeReportQueryResultCollectionVO> SalePurchasetradeReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleSpecAssignOrderInfoReport.</summary>
    public class SaleSpecassignReportQueryResponseVO
    {
        public SaleSpecassignReportQueryResultVO Result { get; set; }
        public SaleSpecassignReportQueryResponseList ResultList { get; set; }
    }

    public class SaleSpecassignReportQueryResponseList
    {
        public List<SaleSpecassignReportQueryResultCollectionVO> SaleSpecassignReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleSpecAssignTradeInfoReport.</summary>
    public class SaleSpectradeReportQueryResponseVO
    {
        public SaleSpectradeReportQueryResultVO Result { get; set; }
        public SaleSpectradeReportQueryResponseList ResultList { get; set; }
    }

    public class SaleSpectradeReportQueryResponseList
    {
        public List<SaleSpectradeReportQueryResultCollectionVO> SaleSpectradeReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleRatioAssignOrderInfoReport.</summary>
    public class SaleRatioassignReportQueryResponseVO
    {
        public SaleRatioassignReportQueryResultVO Result { get; set; }
        public SaleRatioassignReportQueryResponseList ResultList { get; set; }
    }

    public class SaleRatioassignReportQueryResponseList
    {
        public List<SaleRatioassignReportQueryResultCollectionVO> SaleRatioassignReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleRatioAssignTradeInfoReport.</summary>
    public class SaleRatiotradeReportQueryResponseVO
    {
        public SaleRatiotradeReportQueryResultVO Result { get; set; }
        public SaleRatiotradeReportQueryResponseList ResultList { get; set; }
    }

    public class SaleRatiotradeReportQueryResponseList
    {
        public List<SaleRatiotradeReportQueryResultCollectionVO> SaleRatiotradeReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleReissueOrderInfoReport.</summary>
    public class SaleReissueapplyReportQueryResponseVO
    {
        public SaleReissueapplyReportQueryResultVO Result { get; set; }
        public SaleReissueapplyReportQueryResponseList ResultList { get; set; }
    }

    public class SaleReissueapplyReportQueryResponseList
    {
        public List<SaleReissueapplyReportQueryResultCollectionVO> SaleReissueapplyReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleReissueTradeInfoReport.</summary>
    public class SaleReissuetradeReportQueryResponseVO
    {
        public SaleReissuetradeReportQueryResultVO Result { get; set; }
        public SaleReissuetradeReportQueryResponseList ResultList { get; set; }
    }

    public class SaleReissuetradeReportQueryResponseList
    {
        public List<SaleReissuetradeReportQueryResultCollectionVO> SaleReissuetradeReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleCommodityDeliveryInfoReport.</summary>
    public class SaleCommoditydeliveryReportQueryResponseVO
    {
        public SaleCommoditydeliveryReportQueryResultVO Result { get; set; }
        public SaleCommoditydeliveryReportQueryResponseList ResultList { get; set; }
    }

    public class SaleCommoditydeliveryReportQueryResponseList
    {
        public List<SaleCommoditydeliveryReportQueryResultCollectionVO> SaleCommoditydeliveryReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleCommodityTransferInfoReport.</summary>
    public class SaleCommoditytransferReportQueryResponseVO
    {
        public SaleCommoditytransferReportQueryResultVO Result { get; set; }
        public SaleCommoditytransferReportQueryResponseList ResultList { get; set; }
    }

    public class SaleCommoditytransferReportQueryResponseList
    {
        public List<SaleCommoditytransferReportQueryResultCollectionVO> SaleCommoditytransferReportQueryList { get; set; }
    }

    /// <summary>Answer to SaleFundsInfoReport.</summary>
    public class SaleIssuefundsinfoReportQueryResponseVO
    {
        public SaleIssuefundsinfoReportQueryResultVO Result { get; set; }
        public SaleIssuefundsinfoReportQueryResponseList ResultList { get; set; }
    }

    public class SaleIssuefundsinfoReportQueryResponseList
    {
        public List<SaleIssuefundsinfoReportQueryResultCollectionVO> SaleIssuefundsinfoReportQueryList { get; set; }
    }

    // Select-number lookups: one record, no list.
    public class IssueGetSelectnumReportQueryResponseVO
    {
        public IssueGetSelectnumReportQueryResultVO Result { get; set; }
    }

    public class SaleGetSelectnumReportQueryResponseVO
    {
        public SaleGetSelectnumReportQueryResultVO Result { get; set; }
    }
}
