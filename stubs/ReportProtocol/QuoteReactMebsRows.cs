// Replacement for outside code: the report server's protocol row VOs (Quote, React and Mebs segments).
// Each public property is one field of a record; the records are read from ReportData/<class name>.xml.
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>交收 (报价系统) 的一条记录.</summary>
    public class QuotedeliveryReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long SettlementApplicationNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long Quantity { get; set; }
        public short BuySell { get; set; }
        public double SettlementPrice { get; set; }
        public long HoldNumber { get; set; }
        public double SettlementPayment { get; set; }
        public double SettlementDeposit { get; set; }
        public double TaxMoney { get; set; }
        public double Fee { get; set; }
        public double Dedit { get; set; }
        public string ApplyForTime { get; set; }
        public int SettlementState { get; set; }
    }

    /// <summary>资金信息 (报价系统) 的一日.</summary>
    public class QuotefundsinfoReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public double IintCapital { get; set; }
        public double RealFund { get; set; }
        public double InOutFund { get; set; }
        public double RealTimeOpen { get; set; }
        public double HoldNetPL { get; set; }
        public double ProfitLoss { get; set; }
        public double TradeMargin { get; set; }
        public double TradeFee { get; set; }
        public double DelayFee { get; set; }
        public double OrderFreezeFund { get; set; }
        public double RealTimeTakeBackMoney { get; set; }
        public double RealTimeSettlementDeposit { get; set; }
        public double SettlementPayment { get; set; }
        public double RealTimeSettlementFee { get; set; }
        public double SettlementDedit { get; set; }
        public double SettlementTaxMoney { get; set; }
        public double CutPip { get; set; }
        public double CurrentCapital { get; set; }
        public double RiskRate { get; set; }
    }

    /// <summary>持仓明细 (报价系统) 的一条持仓.</summary>
    public class QuoteholddetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long HoldNumber { get; set; }
        public long TransactionNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public double OpenPositionPrice { get; set; }
        public double HoldPrice { get; set; }
        public long HoldQuantity { get; set; }
        public long FreezeNumber { get; set; }
        public long OpenPositionNumber { get; set; }
        public string OpenPositionTime { get; set; }
        public double HoldDeposit { get; set; }
        public double FloatProfitLoss { get; set; }
        public double HoldMoney { get; set; }
        public double Demurrage { get; set; }
    }

    /// <summary>委托 (报价系统) 的一笔委托.</summary>
    public class QuoteorderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long OrderNO { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public short OrderType { get; set; }
        public short OrderPriceType { get; set; }
        public short State { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public string OrderTime { get; set; }
        public double TransactionPrice { get; set; }
        public double MarketPrice { get; set; }
        public double OrderSpread { get; set; }
        public double StopLoss { get; set; }
        public double StopProfit { get; set; }
        public double FrozenMargin { get; set; }
        public double FrozenFee { get; set; }
        public double FrozenAddedFee { get; set; }
        public short RingOutWay { get; set; }
        public long AssignPositionNumber { get; set; }
        public short StopLossProfitSign { get; set; }
        public string RevokeTime { get; set; }
        public short RevokeType { get; set; }
        public string ValidityOrderDay { get; set; }
    }

    /// <summary>成交明细 (报价系统) 的一笔成交.</summary>
    public class QuotetradedetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long OrderNumber { get; set; }
        public long PositionsNumber { get; set; }
        public string TransactionTime { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public short OpenFlatType { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public double TransactionMoney { get; set; }
        public double RingOutProfitLoss { get; set; }
        public string OpenPositionTime { get; set; }
        public double Factorage { get; set; }
        public double MemberAddFactorage { get; set; }
        public int TransactionType { get; set; }
        public double OpenPositionPrice { get; set; }
        public double PositionPrice { get; set; }
    }

    /// <summary>交收 (挂牌回购系统) 的一条记录.</summary>
    public class ReactDeliveryReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long SettlementApplicationNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public long Quantity { get; set; }
        public int BuySell { get; set; }
        public double SettlementPrice { get; set; }
        public int SettlementType { get; set; }
        public long HoldNumber { get; set; }
        public double SettlementPayment { get; set; }
        public double SettlementDeposit { get; set; }
        public double TaxMoney { get; set; }
        public double Fee { get; set; }
        public double Dedit { get; set; }
        public string ApplyForTime { get; set; }
        public int SettlementState { get; set; }
    }

    /// <summary>资金信息 (挂牌回购系统) 的一日.</summary>
    public class ReactFundsInfoReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public double IintCapital { get; set; }
        public double RealFund { get; set; }
        public double InOutFund { get; set; }
        public double RealTimeOpen { get; set; }
        public double HoldNetPL { get; set; }
        public double ProfitLoss { get; set; }
        public double TradeMargin { get; set; }
        public double TradeFee { get; set; }
        public double DelayFee { get; set; }
        public double OrderFreezeFund { get; set; }
        public double RealTimeTakeBackMoney { get; set; }
        public double RealTimeSettlementDeposit { get; set; }
        public double SettlementPayment { get; set; }
        public double RealTimeSettlementFee { get; set; }
        public double SettlementDedit { get; set; }
        public double SettlementTaxMoney { get; set; }
        public double CutPip { get; set; }
        public double CurrentCapital { get; set; }
        public double RiskRate { get; set; }
    }

    /// <summary>合同明细 (挂牌回购系统) 的一份合同.</summary>
    public class ReactHoldDetailReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long HoldNumber { get; set; }
        public long TransactionNumber { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public double OpenPositionPrice { get; set; }
        public double HoldPrice { get; set; }
        public long HoldQuantity { get; set; }
        public long FreezeNumber { get; set; }
        public long OpenPositionNumber { get; set; }
        public string OpenPositionTime { get; set; }
        public double HoldDeposit { get; set; }
        public double FloatProfitLoss { get; set; }
        public double HoldMoney { get; set; }
        public double Demurrage { get; set; }
    }

    /// <summary>摘牌委托 (挂牌回购系统) 的一笔委托.</summary>
    public class ReactOrderReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long DelistNO { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public int BuySell { get; set; }
        public int OrderType { get; set; }
        public int OrderPriceType { get; set; }
        public int State { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public string OrderTime { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQty { get; set; }
        public double MarketPrice { get; set; }
        public double OrderSpread { get; set; }
        public double StopLoss { get; set; }
        public double StopProfit { get; set; }
        public double FrozenMargin { get; set; }
        public double FrozenFee { get; set; }
        public double FrozenAddedFee { get; set; }
        public int RingOutWay { get; set; }
        public long AssignPositionNumber { get; set; }
        public int StopLossProfitSign { get; set; }
        public string RevokeTime { get; set; }
        public int RevokeType { get; set; }
        public string ValidityOrderDay { get; set; }
    }

    /// <summary>成交明细 (挂牌回购系统) 的一笔成交.</summary>
    public class ReactTradeReportQueryResultCollectionVO
    {
        public string TradeDate { get; set; }
        public long TransactionNumber { get; set; }
        public long OrderNumber { get; set; }
        public long PositionsNumber { get; set; }
        public string TransactionTime { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public int BuySell { get; set; }
        public int OpenFlatType { get; set; }
        public double TransactionPrice { get; set; }
        public long TransactionQuantity { get; set; }
        public double TransactionMoney { get; set; }
        public double RingOutProfitLoss { get; set; }
        public string OpenPositionTime { get; set; }
        public double Factorage { get; set; }
        public double MemberAddFactorage { get; set; }
        public int TransactionType { get; set; }
        public double OpenPositionPrice { get; set; }
        public double PositionPrice { get; set; }
    }

    /// <summary>交收申报 (订单系统) 的一笔申报.</summary>
    public class DelaydlvrOrderReportResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long OrderNO { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short DeliveryDeclareType { get; set; }
        public short BuySell { get; set; }
        public long OrderQty { get; set; }
        public double PremValue { get; set; }
        public long PluckOrderNO { get; set; }
        public double OrderPrice { get; set; }
        public string OrderTime { get; set; }
        public long TradeQty { get; set; }
        public short State { get; set; }
        public short WithDrawType { get; set; }
        public string WithDrawTime { get; set; }
    }

    /// <summary>交收申报的一个商品属性; OrderNO 是所属申报的委托号 (查询键).</summary>
    public class DelayorderdlvrpropReportQueryResultCollectionVO
    {
        public long OrderNO { get; set; }
        public string PropertyID { get; set; }
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public string ClassifyPropertyID { get; set; }
        public short IsMustRead { get; set; }
    }

    /// <summary>交收持仓明细 (订单系统) 的一条记录.</summary>
    public class DlvrholddetailReportQueryResultCollectionVO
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

    /// <summary>资金信息 (订单系统) 的一日.</summary>
    public class TimebargainFundsInfoReportResultCollectionVO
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
        public double CurDayStorageCharge { get; set; }
        public double CurrentBalance { get; set; }
        public double CurrentCapital { get; set; }
        public double MinClearingReadyFunds { get; set; }
        public double ImpawnFund { get; set; }
        public double CurDayPayOut { get; set; }
        public double CurDayPayIn { get; set; }
        public double AddFunds { get; set; }
    }

    /// <summary>持仓明细 (订单系统) 的一条持仓.</summary>
    public class TimebargainHoldDetailReportQueryResultCollectionVO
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
        public long GQty { get; set; }
        public double HoldAmount { get; set; }
        public double RealityMargin { get; set; }
        public double GOMargin { get; set; }
        public long TransResidueQty { get; set; }
        public string OrderLTime { get; set; }
    }

    /// <summary>持仓汇总 (订单系统) 的一个商品一个方向.</summary>
    public class TimebargainHoldResultCollectionVO
    {
        public string TradeDay { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public short BuySell { get; set; }
        public long HoldQty { get; set; }
        public double HoldAveragePrice { get; set; }
        public double HoldFunds { get; set; }
        public double RealityMargin { get; set; }
        public double GOMargin { get; set; }
        public double HoldProfitLoss { get; set; }
    }

    /// <summary>订货委托 (订单系统) 的一笔委托.</summary>
    public class TimebargainOrderReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long OrderNO { get; set; }
        public string OrderTime { get; set; }
        public int Status { get; set; }
        public int BuySell { get; set; }
        public int OrderTransfer { get; set; }
        public int TransferMode { get; set; }
        public int TimeTransferFlag { get; set; }
        public double TransferPrice { get; set; }
        public long TransferHoldID { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double OrderPrice { get; set; }
        public long OrderQuantity { get; set; }
        public long ANTradeQty { get; set; }
        public int TransferFlag { get; set; }
        public int BillOrderType { get; set; }
        public int WithdrawType { get; set; }
        public string WithdrawTime { get; set; }
    }

    /// <summary>成交明细 (订单系统) 的一笔成交.</summary>
    public class TimebargainTradeDetailReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long TradeNO { get; set; }
        public long OrderNO { get; set; }
        public string TradeTime { get; set; }
        public int BuySell { get; set; }
        public int OrderTransfer { get; set; }
        public string CommodityID { get; set; }
        public double TradePrice { get; set; }
        public long TradeQty { get; set; }
        public double TradeAmount { get; set; }
        public double TransferHoldPrice { get; set; }
        public double TransferPL { get; set; }
        public double TransferAddedTax { get; set; }
        public double TradeFee { get; set; }
        public double AddCommFee { get; set; }
        public long TransferHoldID { get; set; }
        public string HoldTime { get; set; }
        public int TradeType { get; set; }
        public string TransferTradeDay { get; set; }
    }

    /// <summary>成交合同 (订单系统) 的一笔成交; TradeDay 是其交易日 (日期条件).</summary>
    public class TimebargainTradeReportQueryResultCollectionVO
    {
        public string TradeDay { get; set; }
        public long OrderNO { get; set; }
        public long TradeNO { get; set; }
        public string BuyUserID { get; set; }
        public string BuyUserName { get; set; }
        public string SellUserID { get; set; }
        public string SellUserName { get; set; }
        public string CommodityID { get; set; }
        public string CommodityName { get; set; }
        public double TradePrice { get; set; }
        public long TradeQty { get; set; }
        public double TradeAmount { get; set; }
    }

    /// <summary>一笔成交的一份合同; TradeNO 是所属成交号 (查询键).</summary>
    public class TimebargainTradeContractQueryResultCollectionVO
    {
        public long TradeNO { get; set; }
        public long ContractNO { get; set; }
        public long TradeQty { get; set; }
    }
}
