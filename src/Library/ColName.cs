/*
 * Gathers the column keys of the Issue order and purchase-order grids as string constants, each
 * spelled exactly like its own identifier, so code can name a column with a compile-checked member
 * instead of a literal string.
 */
namespace ReportSystem.Library
{
    /// <summary>
    /// Column keys of the Issue order and purchase-order grids.
    /// </summary>
    internal static class ColName
    {
        /// <summary>
        /// Several keys, such as CommodityID, OrderPrice and OrderTime, repeat values also held in
        /// Fields; they are separate constants, so changing one leaves the other as it was.
        /// </summary>
        internal const string AlreadyTransactionNumber = "AlreadyTransactionNumber";
        internal const string BuySell = "BuySell";
        internal const string CommodityID = "CommodityID";
        internal const string CommodityName = "CommodityName";
        internal const string FreezeFee = "FreezeFee";
        internal const string FreezePayment = "FreezePayment";
        internal const string LuckyNumber = "LuckyNumber";
        internal const string OfficialReceiptsFee = "OfficialReceiptsFee";
        internal const string OfficialReceiptsPayment = "OfficialReceiptsPayment";
        internal const string OrderNumber = "OrderNumber";
        internal const string OrderPrice = "OrderPrice";
        internal const string OrderQuantity = "OrderQuantity";
        internal const string OrderState = "OrderState";
        internal const string OrderTime = "OrderTime";
        internal const string PurchaseID = "PurchaseID";
        internal const string PurchasePrice = "PurchasePrice";
        internal const string PurchaseQuantity = "PurchaseQuantity";
        internal const string PurchaseTime = "PurchaseTime";
        internal const string RevokeTime = "RevokeTime";
        internal const string State = "State";
        internal const string SubscribeEndDate = "SubscribeEndDate";
        internal const string SubscribeStartDate = "SubscribeStartDate";
        internal const string TradeDate = "TradeDate";
    }
}
