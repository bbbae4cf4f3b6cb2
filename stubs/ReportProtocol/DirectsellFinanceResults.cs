// Replacement for outside code: the report server's protocol VOs, the Result of each report of the
// Directsell (转期系统) and Finance (资金系统) segments: the count of all matching records and the
// totals over all of them (not only the page). [SumOf] names the record field a total adds up when
// its name does not say it (see ReportService.ReportStore).
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportService;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>交收申报 totals.</summary>
    public class DirectsellDelaydlvrOrderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        public long AllOrderQty { get; set; }
        public long AllTradeQty { get; set; }
    }

    /// <summary>交收属性 count.</summary>
    public class DirectsellDelayorderdlvrpropReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
    }

    /// <summary>交收持仓明细 totals.</summary>
    public class DirectsellDlvrholddetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("DelvieryQty")]
        public long AllDeliveryQty { get; set; }
        public double AllDelvieryPL { get; set; }
        [SumOf("DelvieryAddTax")]
        public double AllDeliveryAddTax { get; set; }
        [SumOf("DelvieryMargin")]
        public double AllDeliveryMargin { get; set; }
        [SumOf("DelvieryFee")]
        public double AllDeliveryFee { get; set; }
        [SumOf("DelvieryLoan")]
        public double AllDeliveryLoan { get; set; }
    }

    /// <summary>资金信息 totals.</summary>
    public class DirectsellFundsInfoReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        public double AllInFunds { get; set; }
        public double AllOutFunds { get; set; }
        [SumOf("CurDayTradeFee")]
        public double CurDayAllTaderFee { get; set; }
        [SumOf("CurDayTransferPL")]
        public double CurDayAllTransferPL { get; set; }
        [SumOf("CurDayAddTax")]
        public double CurDayAllAddTax { get; set; }
        [SumOf("CurDayPayOut")]
        public double CurDayTotalPayOut { get; set; }
        [SumOf("CurDayPayIn")]
        public double CurDayTotalPayIn { get; set; }
        [SumOf("SettlementFeeDay")]
        public double CurDayAllDeliveryFee { get; set; }
        [SumOf("CurDayDeliveryPL")]
        public double CurDayAllDeliveryPL { get; set; }
        [SumOf("CurDayLateFee")]
        public double CurDayAllPenalty { get; set; }
        [SumOf("CurDayDelayCoverFee")]
        public double CurDayAllDelaryCover { get; set; }
        [SumOf("CurDayStorageCharge")]
        public double CurDayAllStorageCharge { get; set; }
        public double TotalAddFunds { get; set; }
    }

    /// <summary>持仓明细 totals.</summary>
    public class DirectsellHoldDetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        public long AllOrderQty { get; set; }
        public long AllHoldQty { get; set; }
        public double AllHoldAmount { get; set; }
        public double AllMargin { get; set; }
    }

    /// <summary>持仓汇总 totals.</summary>
    public class DirectsellHoldReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        public long AllHoldQty { get; set; }
        [SumOf("HoldFunds")]
        public double AllHoldAmount { get; set; }
        public double AllMargin { get; set; }
        [SumOf("HoldProfitLoss")]
        public double AllHoldPL { get; set; }
    }

    /// <summary>委托 totals.</summary>
    public class DirectsellOrderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        [SumOf("OrderQuantity")]
        public long OrderAllNumber { get; set; }
        [SumOf("ANTradeQty")]
        public long AlreadyTransactionNumber { get; set; }
    }

    /// <summary>成交明细 totals.</summary>
    public class DirectsellTradeDetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
        public long AllTradeQty { get; set; }
        public double AllTradeAmount { get; set; }
        [SumOf("TradeFee")]
        public double AllOrderFee { get; set; }
        [SumOf("AddCommFee")]
        public double AllAddFee { get; set; }
        [SumOf("TransferPL")]
        public double AllClosePL { get; set; }
        [SumOf("TransferAddedTax")]
        public double AllCloseAddTax { get; set; }
    }

    /// <summary>总账明细 count (number of trade dates).</summary>
    public class FundsdetailinfoReportQueryResultVO : ResultVO
    {
        public int TotalCount { get; set; }
    }

    /// <summary>资金流水 count.</summary>
    public class FundsflowReportQueryResultVO : ResultVO
    {
        public int TotalCount { get; set; }
    }

    /// <summary>资金子总账 result (the report reads only the list).</summary>
    public class FundssuminfoReportQueryResultVO : ResultVO
    {
    }

    /// <summary>经营报告 result (the report reads RetCode).</summary>
    public class OperationreportqueryResultVO : ResultVO
    {
    }
}
