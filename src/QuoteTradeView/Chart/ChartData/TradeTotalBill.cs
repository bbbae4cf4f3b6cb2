using System;

namespace QuoteTradeView.Chart.ChartData
{
    /// <summary>
    /// 交易商交易总清单
    /// </summary>
    public class TradeTotalBill
    {
        /// <summary>
        /// 清算日期
        /// </summary>
        public DateTime ClearningDate { get; set; }
        /// <summary>
        /// 交易商代码
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// 期初资金
        /// </summary>
        public double InitFund { get; set; }
        /// <summary>
        /// 入金
        /// </summary>
        public double InFund { get; set; }
        /// <summary>
        /// 出金
        /// </summary>
        public double OutFund { get; set; }
        /// <summary>
        /// 银行划转手续费
        /// </summary>
        public double BankTransferFee { get; set; }
        /// <summary>
        /// 当日理未列项目
        /// </summary>
        public string CurDayOtherItem { get; set; }
        /// <summary>
        /// 融资费用
        /// </summary>
        public double FinancingFee { get; set; }
        /// <summary>
        /// 交易货物信用金变化
        /// </summary>
        public double TimebarginMarginChange { get; set; }
        /// <summary>
        /// 浮盈浮亏信用金变化
        /// </summary>
        public double TimebarginFLChange { get; set; }
        /// <summary>
        /// 交收转让信用金变化
        /// </summary>
        public double TimebarginDeliveryMarginChange { get; set; }
        /// <summary>
        /// 交收货物划转时一口价商品盈亏
        /// </summary>
        public double TimebarginTransferPL { get; set; }
        /// <summary>
        /// 交收货物划转时远期交收盈亏
        /// </summary>
        public double TimebarginDeliveryPL { get; set; }
        /// <summary>
        /// 一口价商品订单交易货款冻结
        /// </summary>
        public double TimebarginLSales { get; set; }
        /// <summary>
        /// 一口价商品订单交易货款冻结
        /// </summary>
        public double TimebarginPurchase { get; set; }
        /// <summary>
        /// 一口价商品订单交易手续费
        /// </summary>
        public double TimebarginTradeFee { get; set; }
        /// <summary>
        /// 一口价商品订单交收手续费
        /// </summary>
        public double TimebarginDeliveryFee { get; set; }
        /// <summary>
        /// 成交盈亏转交收
        /// </summary>
        public double TimebarginCompensation { get; set; }
        /// <summary>
        /// 定时结算转让
        /// </summary>
        public double TimebarginCurDayOtherItem { get; set; }
        /// <summary>
        /// 交收货物划转时电子盘现货交易盈亏
        /// </summary>
        public double IssueTransferPL { get; set; }
        /// <summary>
        /// 电子盘现货订单交易货款冻结
        /// </summary>
        public double IssueLSales { get; set; }
        /// <summary>
        /// 电子盘现货订单交易货款冻结
        /// </summary>
        public double IssuePurchase { get; set; }
        /// <summary>
        /// 电子盘现货订单交易手续费
        /// </summary>
        public double IssueTradeFee { get; set; }
        /// <summary>
        /// 当日结算未列项目
        /// </summary>
        public double IssueCurDayOtherItem { get; set; }

        /// <summary>
        /// 电子盘现货订转让卖方交易费用
        /// </summary>
        public double IssueSellExpenses { get; set; }

        /// <summary>
        /// 电子盘现货订转让买方交易费用
        /// </summary>
        public double IssueDeliveryExpenses { get; set; }

        /// <summary>
        /// 拍卖订单交易货款冻结
        /// </summary>
        public double BidLSales { get; set; }
        /// <summary>
        /// 拍卖订单交易货款冻结
        /// </summary>
        public double BidPurchases { get; set; }
        /// <summary>
        /// 拍卖订单交易手续费
        /// </summary>
        public double BidTradeFee { get; set; }
        /// <summary>
        /// 拍卖订单保证金
        /// </summary>
        public double BidMargin { get; set; }
        /// <summary>
        /// 现货合约交易手续费
        /// </summary>
        public double SpotContractTradeFee { get; set; }
        /// <summary>
        /// 现货合约交易保证金
        /// </summary>
        public double SpotContractDeliveryMargin { get; set; }
        /// <summary>
        /// 单笔减持收增返还保证金
        /// </summary>
        public double SpotContractExitDeliveryMargin { get; set; }
        /// <summary>
        /// 现货合约交易货款
        /// </summary>
        public double SpotContractDeliveryFund { get; set; }
        /// <summary>
        /// 现货合约接收方货款
        /// </summary>
        public double SpotContractReceiveFirmFund { get; set; }
        /// <summary>
        /// 现货合约支付方货款
        /// </summary>
        public double SpotContractPayFirmFund { get; set; }
        /// <summary>
        /// 违约转让交易诚意金
        /// </summary>
        public double IntegrityMargin { get; set; }
        /// <summary>
        /// 现货合约当日结算转让
        /// </summary>
        public string PotContractOtherItem { get; set; }
        /// <summary>
        /// 清算日期结余
        /// </summary>
        public double EndFund { get; set; }
        /// <summary>
        /// 期初信用金滑价提取
        /// </summary>
        public double InitGuarantees { get; set; }
        /// <summary>
        /// 末信用金
        /// </summary>
        public double EndGuarantees { get; set; }
        /// <summary>
        /// 初始化类
        /// </summary>
        public TradeTotalBill()
        {
        }
    }
}
