// Replacement for outside code: the report service's query conditions (Directsell and Finance segments).
// Dates are "yyyy-MM-dd"; PageNum is the page size and Curpage the 1-based page; SortDirect 1 = descending, 0 = ascending.
namespace ReportService.VO
{
    /// <summary>交收申报 (转期系统).</summary>
    public class DirectsellDelaydlvrOrderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>交收持仓明细 (转期系统).</summary>
    public class DirectsellDlvrholddetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>资金信息 (转期系统).</summary>
    public class DirectsellFundsInfoReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>持仓明细 (转期系统).</summary>
    public class DirectsellHoldDetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>持仓汇总 (转期系统).</summary>
    public class DirectsellHoldReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>委托 (转期系统).</summary>
    public class DirectsellOrderReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>成交明细 (转期系统).</summary>
    public class DirectsellTradeDetailReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>总账明细 (资金系统).</summary>
    public class FundsdetailinfoReportConditionVO : PagedConditionVO
    {
    }

    /// <summary>资金流水 of one fund pool (资金系统).</summary>
    public class FundsflowReportConditionVO : PagedConditionVO
    {
        public string FundPoolIndex { get; set; }
    }

    /// <summary>资金子总账 (资金系统): dates only.</summary>
    public class FundssuminfoReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    /// <summary>经营报告 (资金系统): dates only.</summary>
    public class OperationReportConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    /// <summary>交收属性 of one delivery declaration (转期系统): its order number.</summary>
    public class DirectsellDelayorderdlvrpropReportConditionVO
    {
        public string OrderNO { get; set; }
    }
}
