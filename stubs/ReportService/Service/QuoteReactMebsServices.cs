// Replacement for outside code: the report service's clients of the Quote (报价系统), React (挂牌回购系统)
// and Mebs (订单系统) reports. Each async method returns at once and calls back on a worker thread with the
// response built by ReportStore from the records in the data files.
using System.Threading;
using ReportProtocol.Zenvovel.VO.ReportRequestVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using ReportService.VO;

namespace ReportService.Service
{
    /// <summary>交收 (报价系统).</summary>
    public class QuoteDeliveryReportService
    {
        public void QuoteDeliveryReportQueryAsync(QuotedeliveryReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<QuotedeliveryReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>资金信息 (报价系统).</summary>
    public class QuoteFundsInfoReportService
    {
        public void QuoteFundsInfoReportQueryAsync(QuotefundsinfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<QuotefundsinfoReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>持仓明细 (报价系统).</summary>
    public class QuoteHoldDetailReportService
    {
        public void QuoteHoldDetailReportQueryAsync(QuoteholddetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<QuoteholddetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>委托 (报价系统).</summary>
    public class QuoteOrderReportService
    {
        public void QuoteOrderReportQueryAsync(QuoteorderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<QuoteorderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>成交明细 (报价系统).</summary>
    public class QuoteTradeDetailReportService
    {
        public void QuoteTradeDetailReportQueryAsync(QuotetradedetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<QuotetradedetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>交收 (挂牌回购系统).</summary>
    public class ReactDeliveryReportService
    {
        public void ReactDeliveryReportQueryAsync(ReactDeliveryConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReactDeliveryReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>资金信息 (挂牌回购系统).</summary>
    public class ReactFundsInfoReportService
    {
        public void ReactFundsInfoReportQueryAsync(ReactFundsInfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReactFundsInfoReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>合同明细 (挂牌回购系统).</summary>
    public class ReactHoldDetailReportService
    {
        public void ReactHoldDetailReportQueryAsync(ReactHoldDetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReactHoldDetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>摘牌委托 (挂牌回购系统).</summary>
    public class ReactOrderReportService
    {
        public void ReactOrderReportQueryAsync(ReactOrderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReactOrderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>成交明细 (挂牌回购系统).</summary>
    public class ReactTradeReportService
    {
        public void ReactTradeReportQueryAsync(ReactTradeReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<ReactTradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>订货委托 (订单系统).</summary>
    public class TimebargainOrderReportService
    {
        public void TimebargainOrderReportQueryAsync(TimebargainOrderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainOrderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>成交明细 (订单系统).</summary>
    public class TimebargainTradeDetailReportService
    {
        public void TimebargainTradeDetailReportQueryAsync(TimebargainTradeDetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainTradeDetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>成交合同 (订单系统).</summary>
    public class TimebargainTradeReportQueryService
    {
        public void TimebargainTradeReportQueryAsync(TimebargainTradeReportQueryRequestVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainTradeReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>一笔成交的合同明细 (订单系统).</summary>
    public class TimebargainTradeContractQueryService
    {
        public void TimebargainTradeContractQueryAsync(TimebargainTradeContractQueryRequestVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainTradeContractQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>一份合同的文件地址 (订单系统), selected by the contract number and both parties.</summary>
    public class TimebargainTradeContractFileService
    {
        public void TimebargainTradeContractFileByAsync(TimebargainTradeContractFileRequestVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainTradeContractFileResponseVO>(condition, callback);
        }
    }

    /// <summary>持仓汇总 (订单系统).</summary>
    public class TimebargainHoldReportService
    {
        public void TimebargainHoldReportQueryAsync(TimebargainHoldReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainHoldReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>持仓明细 (订单系统).</summary>
    public class TimebargainHoldDetailReportService
    {
        public void TimebargainHoldDetailReportQueryAsync(TimebargainHoldDetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainHoldDetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>交收申报 (订单系统).</summary>
    public class DelaydlvrOrderReportService
    {
        public void DelaydlvrOrderReportQueryAsync(DelaydlvrOrderReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DelaydlvrOrderReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>交收申报的商品属性 (订单系统), selected by its order number.</summary>
    public class DelayorderdlvrpropReportService
    {
        public void DelayorderdlvrpropReportQueryAsync(DelayorderdlvrpropReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DelayorderdlvrpropReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>交收持仓明细 (订单系统).</summary>
    public class DlvrholddetailReportService
    {
        public void DlvrholddetailReportQueryAsync(DlvrholddetailReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<DlvrholddetailReportQueryResponseVO>(condition, callback);
        }
    }

    /// <summary>资金信息 (订单系统).</summary>
    public class TimebargainFundsInfoReportService
    {
        public void TimebargainFundsInfoReportQueryAsync(TimebargainFundsInfoReportConditionVO condition, WaitCallback callback)
        {
            ReportStore.Answer<TimebargainFundsInfoReportQueryResponseVO>(condition, callback);
        }
    }
}
