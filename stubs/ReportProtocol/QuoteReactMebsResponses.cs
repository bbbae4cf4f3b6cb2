// Replacement for outside code: the report server's protocol response VOs (Quote, React and Mebs segments).
// Result carries the count and totals; ResultList holds the one page of records asked for.
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>交收 (报价系统).</summary>
    public class QuotedeliveryReportQueryResponseVO
    {
        public QuotedeliveryReportQueryResultVO Result { get; set; }
        public QuotedeliveryReportQueryResponseList ResultList { get; set; }
    }

    public class QuotedeliveryReportQueryResponseList
    {
        public List<QuotedeliveryReportQueryResultCollectionVO> QuotedeliveryReportQueryList { get; set; }
    }

    /// <summary>资金信息 (报价系统).</summary>
    public class QuotefundsinfoReportQueryResponseVO
    {
        public QuotefundsinfoReportQueryResultVO Result { get; set; }
        public QuotefundsinfoReportQueryResponseList ResultList { get; set; }
    }

    public class QuotefundsinfoReportQueryResponseList
    {
        public List<QuotefundsinfoReportQueryResultCollectionVO> QuotefundsinfoReportQueryList { get; set; }
    }

    /// <summary>持仓明细 (报价系统).</summary>
    public class QuoteholddetailReportQueryResponseVO
    {
        public QuoteholddetailReportQueryResultVO Result { get; set; }
        public QuoteholddetailReportQueryResponseList ResultList { get; set; }
    }

    public class QuoteholddetailReportQueryResponseList
    {
        public List<QuoteholddetailReportQueryResultCollectionVO> QuoteholddetailReportQueryList { get; set; }
    }

    /// <summary>委托 (报价系统).</summary>
    public class QuoteorderReportQueryResponseVO
    {
        public QuoteorderReportQueryResultVO Result { get; set; }
        public QuoteorderReportQueryResponseList ResultList { get; set; }
    }

    public class QuoteorderReportQueryResponseList
    {
        public List<QuoteorderReportQueryResultCollectionVO> QuoteorderReportQueryList { get; set; }
    }

    /// <summary>成交明细 (报价系统).</summary>
    public class QuotetradedetailReportQueryResponseVO
    {
        public QuotetradedetailReportQueryResultVO Result { get; set; }
        public QuotetradedetailReportQueryResponseList ResultList { get; set; }
    }

    public class QuotetradedetailReportQueryResponseList
    {
        public List<QuotetradedetailReportQueryResultCollectionVO> QuotetradedetailReportQueryList { get; set; }
    }

    /// <summary>交收 (挂牌回购系统); its totals are those of the quote delivery report.</summary>
    public class ReactDeliveryReportQueryResponseVO
    {
        public QuotedeliveryReportQueryResultVO Result { get; set; }
        public ReactDeliveryReportQueryResponseList ResultList { get; set; }
    }

    public class ReactDeliveryReportQueryResponseList
    {
        public List<ReactDeliveryReportQueryResultCollectionVO> ReactDeliveryReportQueryList { get; set; }
    }

    /// <summary>资金信息 (挂牌回购系统).</summary>
    public class ReactFundsInfoReportQueryResponseVO
    {
        public ReactFundsInfoReportQueryResultVO Result { get; set; }
        public ReactFundsInfoReportQueryResponseList ResultList { get; set; }
    }

    public class ReactFundsInfoReportQueryResponseList
    {
        public List<ReactFundsInfoReportQueryResultCollectionVO> ReactFundsInfoReportQueryList { get; set; }
    }

    /// <summary>合同明细 (挂牌回购系统).</summary>
    public class ReactHoldDetailReportQueryResponseVO
    {
        public ReactHoldDetailReportQueryResultVO Result { get; set; }
        public ReactHoldDetailReportQueryResponseList ResultList { get; set; }
    }

    public class ReactHoldDetailReportQueryResponseList
    {
        public List<ReactHoldDetailReportQueryResultCollectionVO> ReactHoldDetailReportQueryList { get; set; }
    }

    /// <summary>摘牌委托 (挂牌回购系统).</summary>
    public class ReactOrderReportQueryResponseVO
    {
        public ReactOrderReportQueryResultVO Result { get; set; }
        public ReactOrderReportQueryResponseList ResultList { get; set; }
    }

    public class ReactOrderReportQueryResponseList
    {
        public List<ReactOrderReportQueryResultCollectionVO> ReactOrderReportQueryList { get; set; }
    }

    /// <summary>成交明细 (挂牌回购系统).</summary>
    public class ReactTradeReportQueryResponseVO
    {
        public ReactTradeReportQueryResultVO Result { get; set; }
        public ReactTradeReportQueryResponseList ResultList { get; set; }
    }

    public class ReactTradeReportQueryResponseList
    {
        public List<ReactTradeReportQueryResultCollectionVO> ReactTradeReportQueryList { get; set; }
    }

    /// <summary>交收申报 (订单系统).</summary>
    public class DelaydlvrOrderReportQueryResponseVO
    {
        public DelaydlvrOrderReportQueryResultVO Result { get; set; }
        public DelaydlvrOrderReportQueryResponseList ResultList { get; set; }
    }

    public class DelaydlvrOrderReportQueryResponseList
    {
        public List<DelaydlvrOrderReportResultCollectionVO> DelaydlvrOrderReportQueryList { get; set; }
    }

    /// <summary>交收申报的商品属性 (订单系统).</summary>
    public class DelayorderdlvrpropReportQueryResponseVO
    {
        public DelayorderdlvrpropReportQueryResultVO Result { get; set; }
        public DelayorderdlvrpropReportQueryResponseList ResultList { get; set; }
    }

    public class DelayorderdlvrpropReportQueryResponseList
    {
        public List<DelayorderdlvrpropReportQueryResultCollectionVO> DelayorderdlvrpropQueryList { get; set; }
    }

    /// <summary>交收持仓明细 (订单系统).</summary>
    public class DlvrholddetailReportQueryResponseVO
    {
        public DlvrholddetailReportQueryResultVO Result { get; set; }
        public DlvrholddetailReportQueryResponseList ResultList { get; set; }
    }

    public class DlvrholddetailReportQueryResponseList
    {
        public List<DlvrholddetailReportQueryResultCollectionVO> DlvrholddetailReportQueryList { get; set; }
    }

    /// <summary>资金信息 (订单系统).</summary>
    public class TimebargainFundsInfoReportQueryResponseVO
    {
        public TimebargainFundsInfoReportQueryResultVO Result { get; set; }
        public TimebargainFundsInfoReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainFundsInfoReportQueryResponseList
    {
        public List<TimebargainFundsInfoReportResultCollectionVO> TimebargainFundsInfoReportQueryList { get; set; }
    }

    /// <summary>持仓明细 (订单系统).</summary>
    public class TimebargainHoldDetailReportQueryResponseVO
    {
        public TimebargainHoldDetailReportQueryResultVO Result { get; set; }
        public TimebargainHoldDetailReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainHoldDetailReportQueryResponseList
    {
        public List<TimebargainHoldDetailReportQueryResultCollectionVO> TimebargainHoldDetailReportQueryList { get; set; }
    }

    /// <summary>持仓汇总 (订单系统).</summary>
    public class TimebargainHoldReportQueryResponseVO
    {
        public TimebargainHoldReportQueryResultVO Result { get; set; }
        public TimebargainHoldReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainHoldReportQueryResponseList
    {
        public List<TimebargainHoldResultCollectionVO> TimebargainHoldReportQueryList { get; set; }
    }

    /// <summary>订货委托 (订单系统).</summary>
    public class TimebargainOrderReportQueryResponseVO
    {
        public TimebargainOrderReportQueryResultVO Result { get; set; }
        public TimebargainOrderReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainOrderReportQueryResponseList
    {
        public List<TimebargainOrderReportQueryResultCollectionVO> TimebargainOrderReportQueryList { get; set; }
    }

    /// <summary>成交明细 (订单系统).</summary>
    public class TimebargainTradeDetailReportQueryResponseVO
    {
        public TimebargainTradeDetailReportQueryResultVO Result { get; set; }
        public TimebargainTradeDetailReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainTradeDetailReportQueryResponseList
    {
        public List<TimebargainTradeDetailReportQueryResultCollectionVO> TimebargainTradeDetailReportQueryList { get; set; }
    }

    /// <summary>成交合同 (订单系统).</summary>
    public class TimebargainTradeReportQueryResponseVO
    {
        public TimebargainTradeReportQueryResultVO Result { get; set; }
        public TimebargainTradeReportQueryResponseList ResultList { get; set; }
    }

    public class TimebargainTradeReportQueryResponseList
    {
        public List<TimebargainTradeReportQueryResultCollectionVO> TimebargainTradeReportQueryList { get; set; }
    }

    /// <summary>一笔成交的合同明细 (订单系统).</summary>
    public class TimebargainTradeContractQueryResponseVO
    {
        public TimebargainTradeContractQueryResultVO Result { get; set; }
        public TimebargainTradeContractQueryResponseList ResultList { get; set; }
    }

    public class TimebargainTradeContractQueryResponseList
    {
        public List<TimebargainTradeContractQueryResultCollectionVO> TimebargainTradeContractQueryList { get; set; }
    }

    /// <summary>一份合同文件的下载地址 (订单系统).</summary>
    public class TimebargainTradeContractFileResponseVO
    {
        public TimebargainTradeContractFileResultVO Result { get; set; }
    }
}
