// Replacement for outside code: the report server's protocol VOs, one record (row) of each report
// of the Directsell (转期系统) and Finance (资金系统) segments, with the nested item types of the
// finance summaries. Code fields that the reports use as ResourceFields indexes through an (int)
// cast are short; numbers of orders, trades and holdings are long; amounts are double.
using System.Collections.Generic;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>交收申报 record.</summary>
    public class DirectsellDelaydlvrOrderReportResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long OrderNO { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short DeliveryDeclareType { get; set; }
        public short BuySell { get; set; }
        public long OrderQty { get; set; }
        public double PremValue { get; set; }
        /// <summary>0 or -1 when no pluck order.</summary>
        public long PluckOrderNO { get; set; }
        public short IsMatch { get; set; }
        public double OrderPrice { get; set; }
        public string OrderTime { get; set; }
        public long TradeQty { get; set; }
        public short State { get; set; }
        public short WithDrawType { get; set; }
        public string WithDrawTime { get; set; }
    }

    /// <summary>交收属性 record: one property of a delivery declaration, keyed by its order number.</summary>
    public class DirectsellDelayorderdlvrpropReportQueryResultCollectionVO
    {
        public long OrderNO { get; set; }
        public long PropertyID { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public long ClassifyPropertyID { get; set; }
        public short IsMustRead { get; set; }
    }

    /// <summary>交收持仓明细 record.</summary>
    public class DirectsellDlvrholddetailReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long DelvieryID { get; set; }
        public long HoldingNO { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public long DelvieryQty { get; set; }
        public double HodingPrice { get; set; }
        public double PremValue { get; set; }
        public double DelvieryPrice { get; set; }
        public double DelvieryPL { get; set; }
        public double DelvieryAddTax { get; set; }
        public double DelvieryMargin { get; set; }
        public double DelvieryFee { get; set; }
        public double DelvieryLoan { get; set; }
        public short DeliveryWay { get; set; }
    }

    /// <summary>资金信息 record: one trade date of the firm's account.</summary>
    public class DirectsellFundsInfoReportResultCollectionVO
    {
        public string TradeDate { get; set; }
        public double InitBalance { get; set; }
        public double InFunds { get; set; }
        public double OutFunds { get; set; }
        public double CurDayMargin { get; set; }
        public double YesterdayMargin { get; set; }
        public double CurDayFL { get; set; }
        public double YesterdayFL { get; set; }
        public double CurDayAddTax { get; set; }
        public double CurDayTradeFee { get; set; }
        public double CurDayTransferPL { get; set; }
        public double CurDayHoldPL { get; set; }
        public double CurDayDeliveryMargin { get; set; }
        public double YesterDayDeliveryMargin { get; set; }
        public double SettlementFeeDay { get; set; }
        public double CurDayDeliveryPL { get; set; }
        public double CurDayLateFee { get; set; }
        public double CurDayDelayCoverFee { get; set; }
        public double CurDayStorageCharge { get; set; }
        public double CurrentBalance { get; set; }
        public double CurrentCapital { get; set; }
        public double MinClearingReadyFunds { get; set; }
        public double ImpawnFund { get; set; }
        public double sameDayTransferOut { get; set; }
        public double sameDayTransferEnter { get; set; }
        public double CurDayPayOut { get; set; }
        public double CurDayPayIn { get; set; }
        public double AddFunds { get; set; }
    }

    /// <summary>持仓明细 record.</summary>
    public class DirectsellHoldDetailReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long HoldNo { get; set; }
        public long OrderTradeNO { get; set; }
        public string CommodityID { get; set; }
        public short BuySell { get; set; }
        public double OrderPrice { get; set; }
        public double HoldPrice { get; set; }
        public long OrderQty { get; set; }
        public long HoldQty { get; set; }
        public string contractExpireDay { get; set; }
        public double HoldAmount { get; set; }
        public double Margin { get; set; }
        public string OrderLTime { get; set; }
    }

    /// <summary>持仓汇总 record: one commodity and side on one trade date.</summary>
    public class DirectsellHoldResultCollectionVO
    {
        public string TradeDay { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public long HoldQty { get; set; }
        public double HoldAveragePrice { get; set; }
        public double HoldFunds { get; set; }
        public double Margin { get; set; }
        public double HoldProfitLoss { get; set; }
    }

    /// <summary>委托 record.</summary>
    public class DirectsellOrderReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long OrderNO { get; set; }
        public string OrderTime { get; set; }
        public short Status { get; set; }
        public short BuySell { get; set; }
        public short OrderTransfer { get; set; }
        public short TimeTransferFlag { get; set; }
        /// <summary>-1 when the order transfers no holding.</summary>
        public double TransferPrice { get; set; }
        public long TransferHoldID { get; set; }
        public string CommodityID { get; set; }
        /// <summary>"1" 普通转让, "2" 调期转让, else none.</summary>
        public string transferType { get; set; }
        public string CommodityName { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public long ANTradeQty { get; set; }
        /// <summary>-1 when none.</summary>
        public short TransferFlag { get; set; }
        public short BillOrderType { get; set; }
        public short WithdrawType { get; set; }
        public string WithdrawTime { get; set; }
    }

    /// <summary>成交明细 record.</summary>
    public class DirectsellTradeDetailReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long TradeNO { get; set; }
        public long OrderNO { get; set; }
        public string TradeTime { get; set; }
        public short BuySell { get; set; }
        public short OrderTransfer { get; set; }
        public string CommodityID { get; set; }
        public double TradePrice { get; set; }
        public long TradeQty { get; set; }
        public double TradeAmount { get; set; }
        public double TransferHoldPrice { get; set; }
        public double TransferPL { get; set; }
        public double TransferAddedTax { get; set; }
        /// <summary>"1" 普通转让, "2" 调期转让, else none.</summary>
        public string transferType { get; set; }
        public double TradeFee { get; set; }
        public double AddCommFee { get; set; }
        public long TransferHoldID { get; set; }
        public string HoldTime { get; set; }
        public short TradeType { get; set; }
        public string TransferTradeDay { get; set; }
    }

    /// <summary>总账明细 record: one trade date, with one entry per fund pool.</summary>
    public class FundsdetailinfoReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public List<SFS> Sys { get; set; }
    }

    /// <summary>One fund pool's ledger on a trade date: balances and ledger items.</summary>
    public class SFS
    {
        /// <summary>Fund pool key as a number (1, 2, 3).</summary>
        public int CapitalPoolNumber { get; set; }
        public double InitialBalance { get; set; }
        public double EndingBalance { get; set; }
        public List<SysName> SysNameList { get; set; }
    }

    /// <summary>One ledger item of a subsystem.</summary>
    public class SysName
    {
        /// <summary>Subsystem code, a key of ResourceFields.SysNameDic ("104", "301", ...).</summary>
        public string Name { get; set; }
        /// <summary>"+" adds to the balance, "-" takes from it.</summary>
        public string Symbol { get; set; }
        public string GeneralLedgerName { get; set; }
        /// <summary>Amount as text, invariant culture.</summary>
        public string FieldValue { get; set; }
    }

    /// <summary>资金子总账 record: one fund pool over the queried dates.</summary>
    public class FundssuminfoReportQueryResultCollectionVO
    {
        public double InitialBalance { get; set; }
        public double EndingBalance { get; set; }
        public List<SysName> SysNameList { get; set; }
    }

    /// <summary>资金流水 record of one fund pool.</summary>
    public class FundsflowReportQueryResultCollectionVO
    {
        /// <summary>Fund pool key ("1", "2", "3"); the condition's FundPoolIndex selects on it.</summary>
        public string FundPoolIndex { get; set; }
        public long FlowID { get; set; }
        public long AbstractNumber { get; set; }
        public string AbstractName { get; set; }
        public long OperatorNO { get; set; }
        public string OperationName { get; set; }
        public double Accrual { get; set; }
        public double AmountMoney { get; set; }
        public string AdditionAccount { get; set; }
        public string Operator { get; set; }
        public string HappenTime { get; set; }
        public string TradeDate { get; set; }
    }

    /// <summary>经营报告 record: one fund pool on one trade date, with its subsystems' trading.</summary>
    public class OperationreportqueryCollectionVO
    {
        public int CapitalPoolNumber { get; set; }
        public string TradeDate { get; set; }
        public double InitialBalance { get; set; }
        public double Balance { get; set; }
        public double FrozenFee { get; set; }
        public double ProfitLoss { get; set; }
        public List<TIS> Tis { get; set; }
    }

    /// <summary>One subsystem's trading in a fund pool on a trade date.</summary>
    public class TIS
    {
        /// <summary>Subsystem code ("301" ... "310").</summary>
        public string SystemName { get; set; }
        public long OpenQty { get; set; }
        public long CloseQty { get; set; }
        public long BuystopQty { get; set; }
        public long SellstopQty { get; set; }
        public double HoldCapital { get; set; }
    }
}
