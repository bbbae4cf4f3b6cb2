/*
 * Holds, as string constants, the column keys of the Mebs order and trade-detail grids together
 * with two table names. Every value matches its identifier letter for letter. The members are
 * sorted alphabetically, not grouped by table, so table names and column keys sit side by side.
 */
namespace ReportSystem.Library
{
    /// <summary>
    /// Column keys of the Mebs order and trade-detail grids, and the names of their tables.
    /// </summary>
    internal static class Fields
    {
        internal const string ANTradeQty = "ANTradeQty";
        internal const string AddCommFee = "AddCommFee";
        internal const string BillOrderType = "BillOrderType";
        internal const string BuySellText = "BuySellText";
        /// <summary>
        /// CommodityID, CommodityName, OrderPrice, OrderQuantity and OrderTime share their values
        /// with constants in ColName; each class keeps its own copy.
        /// </summary>
        internal const string CommodityID = "CommodityID";
        internal const string CommodityName = "CommodityName";
        internal const string DealPrice = "DealPrice";
        /// <summary>
        /// MebsOrder and MebsTradeDetail name tables rather than columns, although they sit among
        /// the column keys in sorted order.
        /// </summary>
        internal const string MebsOrder = "MebsOrder";
        internal const string MebsTradeDetail = "MebsTradeDetail";
        internal const string OrderNO = "OrderNO";
        internal const string OrderPrice = "OrderPrice";
        internal const string OrderQuantity = "OrderQuantity";
        internal const string OrderTime = "OrderTime";
        internal const string OrderTransfer = "OrderTransfer";
        internal const string Status = "Status";
        internal const string TimeTransferFlag = "TimeTransferFlag";
        internal const string TradeAmount = "TradeAmount";
        internal const string TradeDay = "TradeDay";
        internal const string TradeFee = "TradeFee";
        internal const string TradeNO = "TradeNO";
        internal const string TradeQty = "TradeQty";
        internal const string TradeTime = "TradeTime";
        internal const string TradeType = "TradeType";
        internal const string TransferAddedTax = "TransferAddedTax";
        internal const string TransferFlag = "TransferFlag";
        internal const string TransferHoldID = "TransferHoldID";
        internal const string TransferHoldPrice = "TransferHoldPrice";
        internal const string TransferHoldTime = "TransferHoldTime";
        internal const string TransferMode = "TransferMode";
        internal const string TransferPL = "TransferPL";
        internal const string TransferPrice = "TransferPrice";
        internal const string TransferTradeDay = "TransferTradeDay";
        /// <summary>
        /// ReportForm.LoadSettings makes resource lookup ignore case, so a layout spelling this key
        /// WithDrawTime still finds the same header text as WithdrawTime.
        /// </summary>
        internal const string WithdrawTime = "WithdrawTime";
        internal const string WithdrawType = "WithdrawType";
    }
}
