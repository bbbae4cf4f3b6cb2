// Replacement for outside code: the report server's protocol result VOs (Quote, React and Mebs segments).
// RecordCount/TotalCount count every matching record; each total is the sum, over every matching record
// (not only the page), of the row field that [SumOf] names.
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportService;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>交收 (报价/挂牌回购系统) 的合计.</summary>
    public class QuotedeliveryReportQueryResultVO : ResultVO
    {
        public int TotalCount { get; set; }

        [SumOf("Quantity")]
        public long TotalDeliveryQty { get; set; }

        [SumOf("SettlementPayment")]
        public double TotalDeliveryPayment { get; set; }

        [SumOf("SettlementDeposit")]
        public double TotalDeliveryMargin { get; set; }

        [SumOf("Fee")]
        public double TotalFee { get; set; }

        [SumOf("TaxMoney")]
        public double TotalTax { get; set; }

        [SumOf("Dedit")]
        public double TotalDedit { get; set; }
    }

    /// <summary>资金信息 (报价系统) 的合计.</summary>
    public class QuotefundsinfoReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("InOutFund")]
        public double TotalInOutFund { get; set; }

        [SumOf("RealTimeOpen")]
        public double TotalRealTimeOpenFloatingDeficit { get; set; }

        [SumOf("HoldNetPL")]
        public double TotalHoldNetPL { get; set; }

        [SumOf("ProfitLoss")]
        public double TotalPL { get; set; }

        [SumOf("TradeMargin")]
        public double TotalTradeMargin { get; set; }

        [SumOf("TradeFee")]
        public double TotalTradeFee { get; set; }

        [SumOf("DelayFee")]
        public double TotalDelayFee { get; set; }

        [SumOf("OrderFreezeFund")]
        public double TotalOrderFreezeFund { get; set; }

        [SumOf("RealTimeTakeBackMoney")]
        public double TotalRealTimeTakeBackMoney { get; set; }

        [SumOf("RealTimeSettlementDeposit")]
        public double TotalRealTimeSettlementDeposit { get; set; }

        [SumOf("SettlementPayment")]
        public double TotalSettlementPayment { get; set; }

        [SumOf("RealTimeSettlementFee")]
        public double TotalSettlementFee { get; set; }

        [SumOf("SettlementDedit")]
        public double TotalSettlementDedit { get; set; }

        [SumOf("SettlementTaxMoney")]
        public double TotalSettlementTaxMoney { get; set; }

        [SumOf("CutPip")]
        public double TotalCutPip { get; set; }
    }

    /// <summary>持仓明细 (报价系统) 的合计.</summary>
    public class QuoteholddetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("HoldQuantity")]
        public long TotalPositionNumber { get; set; }

        [SumOf("FreezeNumber")]
        public long TotalFreezeNumber { get; set; }

        [SumOf("OpenPositionNumber")]
        public long OpenPositionTotalNumber { get; set; }

        [SumOf("HoldDeposit")]
        public double TotalPositionMargin { get; set; }

        [SumOf("FloatProfitLoss")]
        public double TotalFloat { get; set; }

        [SumOf("HoldMoney")]
        public double TotalPositionMoney { get; set; }

        [SumOf("Demurrage")]
        public double TotalDemurrage { get; set; }
    }

    /// <summary>委托 (报价系统) 的合计.</summary>
    public class QuoteorderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("OrderQuantity")]
        public long OrderAllNumber { get; set; }

        [SumOf("FrozenMargin")]
        public double TotalFreezeMargin { get; set; }

        [SumOf("FrozenFee")]
        public double TotalFreezePoundage { get; set; }

        [SumOf("FrozenAddedFee")]
        public double totalChargeFee { get; set; }
    }

    /// <summary>成交明细 (报价系统) 的合计.</summary>
    public class QuotetradedetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("Factorage")]
        public double TotalFactorage { get; set; }

        [SumOf("MemberAddFactorage")]
        public double MemberAddTotalFactorage { get; set; }
    }

    /// <summary>资金信息 (挂牌回购系统) 的合计.</summary>
    public class ReactFundsInfoReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("InOutFund")]
        public double TotalInOutFund { get; set; }

        [SumOf("RealTimeOpen")]
        public double TotalRealTimeOpenFloatingDeficit { get; set; }

        [SumOf("HoldNetPL")]
        public double TotalHoldNetPL { get; set; }

        [SumOf("ProfitLoss")]
        public double TotalPL { get; set; }

        [SumOf("TradeMargin")]
        public double TotalTradeMargin { get; set; }

        [SumOf("TradeFee")]
        public double TotalTradeFee { get; set; }

        [SumOf("DelayFee")]
        public double TotalDelayFee { get; set; }

        [SumOf("OrderFreezeFund")]
        public double TotalOrderFreezeFund { get; set; }

        [SumOf("RealTimeTakeBackMoney")]
        public double TotalRealTimeTakeBackMoney { get; set; }

        [SumOf("RealTimeSettlementDeposit")]
        public double TotalRealTimeSettlementDeposit { get; set; }

        [SumOf("SettlementPayment")]
        public double TotalSettlementPayment { get; set; }

        [SumOf("RealTimeSettlementFee")]
        public double TotalSettlementFee { get; set; }

        [SumOf("SettlementDedit")]
        public double TotalSettlementDedit { get; set; }

        [SumOf("SettlementTaxMoney")]
        public double TotalSettlementTaxMoney { get; set; }

        [SumOf("CutPip")]
        public double TotalCutPip { get; set; }
    }

    /// <summary>合同明细 (挂牌回购系统) 的合计.</summary>
    public class ReactHoldDetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("HoldQuantity")]
        public long TotalPositionNumber { get; set; }

        [SumOf("FreezeNumber")]
        public long TotalFreezeNumber { get; set; }

        [SumOf("OpenPositionNumber")]
        public long OpenPositionTotalNumber { get; set; }

        [SumOf("HoldDeposit")]
        public double TotalPositionMargin { get; set; }

        [SumOf("FloatProfitLoss")]
        public double TotalFloat { get; set; }

        [SumOf("HoldMoney")]
        public double TotalPositionMoney { get; set; }

        [SumOf("Demurrage")]
        public double TotalDemurrage { get; set; }
    }

    /// <summary>摘牌委托 (挂牌回购系统) 的合计.</summary>
    public class ReactOrderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("OrderQuantity")]
        public long OrderAllNumber { get; set; }

        [SumOf("FrozenMargin")]
        public double TotalFreezeMargin { get; set; }

        [SumOf("FrozenFee")]
        public double TotalFreezePoundage { get; set; }

        [SumOf("FrozenAddedFee")]
        public double totalChargeFee { get; set; }
    }

    /// <summary>成交明细 (挂牌回购系统) 的合计.</summary>
    public class ReactTradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("Factorage")]
        public double TotalFactorage { get; set; }

        [SumOf("MemberAddFactorage")]
        public double MemberAddTotalFactorage { get; set; }
    }

    /// <summary>交收申报 (订单系统) 的合计.</summary>
    public class DelaydlvrOrderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("OrderQty")]
        public long AllOrderQty { get; set; }

        [SumOf("TradeQty")]
        public long AllTradeQty { get; set; }
    }

    /// <summary>交收申报商品属性查询的结果.</summary>
    public class DelayorderdlvrpropReportQueryResultVO : ResultVO
    {
    }

    /// <summary>交收持仓明细 (订单系统) 的合计.</summary>
    public class DlvrholddetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("DelvieryQty")]
        public long AllDeliveryQty { get; set; }

        [SumOf("DelvieryPL")]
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

    /// <summary>资金信息 (订单系统) 的合计.</summary>
    public class TimebargainFundsInfoReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("InFunds")]
        public double AllInFunds { get; set; }

        [SumOf("OutFunds")]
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

        [SumOf("CurDayStorageCharge")]
        public double CurDayAllStorageCharge { get; set; }

        [SumOf("AddFunds")]
        public double TotalAddFunds { get; set; }
    }

    /// <summary>持仓明细 (订单系统) 的合计.</summary>
    public class TimebargainHoldDetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("OrderQty")]
        public long AllOrderQty { get; set; }

        [SumOf("HoldQty")]
        public long AllHoldQty { get; set; }

        [SumOf("GQty")]
        public long AllGQty { get; set; }

        [SumOf("HoldAmount")]
        public double AllHoldAmount { get; set; }

        [SumOf("RealityMargin")]
        public double AllRealityMargin { get; set; }

        [SumOf("GOMargin")]
        public double AllGOMargin { get; set; }
    }

    /// <summary>持仓汇总 (订单系统) 的合计.</summary>
    public class TimebargainHoldReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("HoldQty")]
        public long AllHoldQty { get; set; }

        [SumOf("HoldFunds")]
        public double AllHoldAmount { get; set; }

        [SumOf("RealityMargin")]
        public double AllRealityMargin { get; set; }

        [SumOf("GOMargin")]
        public double AllGOMargin { get; set; }

        [SumOf("HoldProfitLoss")]
        public double AllHoldPL { get; set; }
    }

    /// <summary>订货委托 (订单系统) 的合计.</summary>
    public class TimebargainOrderReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("OrderQuantity")]
        public long OrderAllNumber { get; set; }

        [SumOf("ANTradeQty")]
        public long AlreadyTransactionNumber { get; set; }
    }

    /// <summary>成交明细 (订单系统) 的合计.</summary>
    public class TimebargainTradeDetailReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }

        [SumOf("TradeQty")]
        public long AllTradeQty { get; set; }

        [SumOf("TradeAmount")]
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

    /// <summary>成交合同 (订单系统) 的合计.</summary>
    public class TimebargainTradeReportQueryResultVO : ResultVO
    {
        public int RecordCount { get; set; }
    }

    /// <summary>成交合同明细查询的结果.</summary>
    public class TimebargainTradeContractQueryResultVO : ResultVO
    {
    }

    /// <summary>一份合同的文件; 由合同号与买卖双方查得.</summary>
    public class TimebargainTradeContractFileResultVO : ResultVO
    {
        public long ContractDetailNO { get; set; }
        public string BuyUserID { get; set; }
        public string SellUserID { get; set; }
        public string ContractFileUrl { get; set; }
    }
}
