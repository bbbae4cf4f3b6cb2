// Replacement for outside code: the report server's protocol VOs, the response of each report of the
// Directsell (转期系统) and Finance (资金系统) segments: its Result (count and totals) and its ResultList
// (a holder of the one list of records the report reads, under the name the report reads).
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>Response of 交收申报 (转期系统).</summary>
    public class DirectsellDelaydlvrOrderReportQueryResponseVO
    {
        public DirectsellDelaydlvrOrderReportQueryResultVO Result { get; set; }
        public DirectsellDelaydlvrOrderReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 交收申报 (转期系统).</summary>
    public class DirectsellDelaydlvrOrderReportQueryResponseList
    {
        public List<DirectsellDelaydlvrOrderReportResultCollectionVO> DelaydlvrOrderReportQueryList { get; set; }
    }

    /// <summary>Response of 交收属性 of one delivery declaration (转期系统).</summary>
    public class DirectsellDelayorderdlvrpropReportQueryResponseVO
    {
        public DirectsellDelayorderdlvrpropReportQueryResultVO Result { get; set; }
        public DirectsellDelayorderdlvrpropReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 交收属性 of one delivery declaration (转期系统).</summary>
    public class DirectsellDelayorderdlvrpropReportQueryResponseList
    {
        public List<DirectsellDelayorderdlvrpropReportQueryResultCollectionVO> DelayorderdlvrpropQueryList { get; set; }
    }

    /// <summary>Response of 交收持仓明细 (转期系统).</summary>
    public class DirectsellDlvrholddetailReportQueryResponseVO
    {
        public DirectsellDlvrholddetailReportQueryResultVO Result { get; set; }
        public DirectsellDlvrholddetailReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 交收持仓明细 (转期系统).</summary>
    public class DirectsellDlvrholddetailReportQueryResponseList
    {
        public List<DirectsellDlvrholddetailReportQueryResultCollectionVO> DlvrholddetailReportQueryList { get; set; }
    }

    /// <summary>Response of 资金信息 (转期系统).</summary>
    public class DirectsellFundsInfoReportQueryResponseVO
    {
        public DirectsellFundsInfoReportQueryResultVO Result { get; set; }
        public DirectsellFundsInfoReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 资金信息 (转期系统).</summary>
    public class DirectsellFundsInfoReportQueryResponseList
    {
        public List<DirectsellFundsInfoReportResultCollectionVO> TimebargainFundsInfoReportQueryList { get; set; }
    }

    /// <summary>Response of 持仓明细 (转期系统).</summary>
    public class DirectsellHoldDetailReportQueryResponseVO
    {
        public DirectsellHoldDetailReportQueryResultVO Result { get; set; }
        public DirectsellHoldDetailReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 持仓明细 (转期系统).</summary>
    public class DirectsellHoldDetailReportQueryResponseList
    {
        public List<DirectsellHoldDetailReportQueryResultCollectionVO> DirectsellHoldDetailReportQueryList { get; set; }
    }

    /// <summary>Response of 持仓汇总 (转期系统).</summary>
    public class DirectsellHoldReportQueryResponseVO
    {
        public DirectsellHoldReportQueryResultVO Result { get; set; }
        public DirectsellHoldReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 持仓汇总 (转期系统).</summary>
    public class DirectsellHoldReportQueryResponseList
    {
        public List<DirectsellHoldResultCollectionVO> DirectsellHoldReportQueryList { get; set; }
    }

    /// <summary>Response of 委托 (转期系统).</summary>
    public class DirectsellOrderReportQueryResponseVO
    {
        public DirectsellOrderReportQueryResultVO Result { get; set; }
        public DirectsellOrderReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 委托 (转期系统).</summary>
    public class DirectsellOrderReportQueryResponseList
    {
        public List<DirectsellOrderReportQueryResultCollectionVO> TimebargainOrderReportQueryList { get; set; }
    }

    /// <summary>Response of 成交明细 (转期系统).</summary>
    public class DirectsellTradeDetailReportQueryResponseVO
    {
        public DirectsellTradeDetailReportQueryResultVO Result { get; set; }
        public DirectsellTradeDetailReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 成交明细 (转期系统).</summary>
    public class DirectsellTradeDetailReportQueryResponseList
    {
        public List<DirectsellTradeDetailReportQueryResultCollectionVO> TimebargainTradeDetailReportQueryList { get; set; }
    }

    /// <summary>Response of 总账明细 (资金系统).</summary>
    public class FundsdetailinfoReportQueryResponseVO
    {
        public FundsdetailinfoReportQueryResultVO Result { get; set; }
        public FundsdetailinfoReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 总账明细 (资金系统).</summary>
    public class FundsdetailinfoReportQueryResponseList
    {
        public List<FundsdetailinfoReportQueryResultCollectionVO> FundsdetailinfoReportQueryList { get; set; }
    }

    /// <summary>Response of 资金流水 of one fund pool (资金系统).</summary>
    public class FundsflowReportQueryResponseVO
    {
        public FundsflowReportQueryResultVO Result { get; set; }
        public FundsflowReportQueryResponseList ResultList { get; set; }

        /// <summary>The fund pool asked for (the condition's FundPoolIndex); selects the pool's tab.</summary>
        public string fundPoolIndex { get; set; }
    }

    /// <summary>Records of 资金流水 of one fund pool (资金系统).</summary>
    public class FundsflowReportQueryResponseList
    {
        public List<FundsflowReportQueryResultCollectionVO> FundsflowReportQueryList { get; set; }
    }

    /// <summary>Response of 资金子总账 (资金系统).</summary>
    public class FundssuminfoReportQueryResponseVO
    {
        public FundssuminfoReportQueryResultVO Result { get; set; }
        public FundssuminfoReportQueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 资金子总账 (资金系统).</summary>
    public class FundssuminfoReportQueryResponseList
    {
        public List<FundssuminfoReportQueryResultCollectionVO> FundssuminfoReportQueryList { get; set; }
    }

    /// <summary>Response of 经营报告 (资金系统).</summary>
    public class OperationreportqueryResponseVO
    {
        public OperationreportqueryResultVO Result { get; set; }
        public OperationreportqueryResponseList ResultList { get; set; }
    }

    /// <summary>Records of 经营报告 (资金系统).</summary>
    public class OperationreportqueryResponseList
    {
        public List<OperationreportqueryCollectionVO> OperationreportQueryList { get; set; }
    }
}
