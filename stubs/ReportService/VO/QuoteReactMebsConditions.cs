// Replacement for outside code: the report service's query conditions (Quote, React and Mebs segments).
// Dates are "yyyy-MM-dd"; PageNum is the page size and Curpage the 1-based page; SortDirect 1 = descending, 0 = ascending.
namespace ReportService.VO
{
    /// <summary>交收 (报价系统).</summary>
    public class QuotedeliveryReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>资金信息 (报价系统).</summary>
    public class QuotefundsinfoReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>持仓明细 (报价系统).</summary>
    public class QuoteholddetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>委托 (报价系统).</summary>
    public class QuoteorderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>成交明细 (报价系统).</summary>
    public class QuotetradedetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>交收 (挂牌回购系统).</summary>
    public class ReactDeliveryConditionVO : PagedConditionVO
    {
    }

    /// <summary>资金信息 (挂牌回购系统).</summary>
    public class ReactFundsInfoReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>合同明细 (挂牌回购系统).</summary>
    public class ReactHoldDetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>摘牌委托 (挂牌回购系统).</summary>
    public class ReactOrderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>成交明细 (挂牌回购系统).</summary>
    public class ReactTradeReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>交收申报 (订单系统).</summary>
    public class DelaydlvrOrderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>交收持仓明细 (订单系统).</summary>
    public class DlvrholddetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>资金信息 (订单系统).</summary>
    public class TimebargainFundsInfoReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>持仓明细 (订单系统).</summary>
    public class TimebargainHoldDetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>持仓汇总 (订单系统).</summary>
    public class TimebargainHoldReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>订货委托 (订单系统).</summary>
    public class TimebargainOrderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>成交明细 (订单系统).</summary>
    public class TimebargainTradeDetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>交收申报的商品属性 (订单系统): the properties of one delivery order.</summary>
    public class DelayorderdlvrpropReportConditionVO
    {
        public string OrderNO { get; set; }
    }
}
