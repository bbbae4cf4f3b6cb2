/*
 * Lists the column keys of the Mebs trade and Issue hold-detail grids as string constants whose
 * values equal their names; because a key doubles as the resource key of its column header,
 * changing a value also changes which header text is looked up.
 */
namespace ReportSystem.Library
{
    /// <summary>
    /// Column keys of the Mebs trade and Issue hold-detail grids; each is also the resource key of its header.
    /// </summary>
    internal static class ResourceKey
    {
        /// <summary>
        /// ReportForm.LoadSettings sets IgnoreCase on Config.resourceManager, so a key that differs
        /// only in case from its stored resource name still resolves there.
        /// </summary>
        internal const string BuyQuantity = "BuyQuantity";
        internal const string BuyUserID = "BuyUserID";
        internal const string BuyUserName = "BuyUserName";
        internal const string CommodityID = "CommodityID";
        internal const string CommodityName = "CommodityName";
        internal const string DealPrice = "DealPrice";
        internal const string HoldMoney = "HoldMoney";
        internal const string HoldNumber = "HoldNumber";
        internal const string HoldPrice = "HoldPrice";
        internal const string HoldQty = "HoldQty";
        internal const string HoldTime = "HoldTime";
        internal const string MebsOrderNO = "MebsOrderNO";
        internal const string Operation = "Operation";
        internal const string SellUserID = "SellUserID";
        internal const string SellUserName = "SellUserName";
        internal const string SettlementQuantity = "SettlementQuantity";
        internal const string TradeAmount = "TradeAmount";
        internal const string TradeDate = "TradeDate";
        internal const string TradeNO = "TradeNO";
    }
}
