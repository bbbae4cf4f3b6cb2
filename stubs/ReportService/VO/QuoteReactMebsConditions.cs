// Replacement for outside code: the report service's query conditions (Quote, React and Mebs segments).
// Dates are "yyyy-MM-dd"; PageNum is the page size and Curpage the 1-based page; SortDirect 1 = descending, 0 = ascending.
namespace ReportService.VO
{
    /// <summary>交收 (报价系统).</summary>
    public class QuotedeliveryReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>资金信息 (报价系统).</summary>
    public class QuotefundsinfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>持仓明细 (报价系统).</summary>
    public class QuoteholddetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>委托 (报价系统).</summary>
    public class QuoteorderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>成交明细 (报价系统).</summary>
    public class QuotetradedetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>交收 (挂牌回购系统).</summary>
    public class ReactDeliveryConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>资金信息 (挂牌回购系统).</summary>
    public class ReactFundsInfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>合同明细 (挂牌回购系统).</summary>
    public class ReactHoldDetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>摘牌委托 (挂牌回购系统).</summary>
    public class ReactOrderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>成交明细 (挂牌回购系统).</summary>
    public class ReactTradeReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>交收申报 (订单系统).</summary>
    public class DelaydlvrOrderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>交收持仓明细 (订单系统).</summary>
    public class DlvrholddetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>资金信息 (订单系统).</summary>
    public class TimebargainFundsInfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>持仓明细 (订单系统).</summary>
    public class TimebargainHoldDetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>持仓汇总 (订单系统).</summary>
    public class TimebargainHoldReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>订货委托 (订单系统).</summary>
    public class TimebargainOrderReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>成交明细 (订单系统).</summary>
    public class TimebargainTradeDetailReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>交收申报的商品属性 (订单系统): the properties of one delivery order.</summary>
    public class DelayorderdlvrpropReportConditionVO
    {
        public string OrderNO { get; set; }
    }
}
