// Replacement for outside code: the report server's protocol request VOs used directly by the Mebs reports.
// Dates are "yyyy-MM-dd"; PageNum is the page size and Curpage the 1-based page; SortDirect 1 = descending, 0 = ascending.
namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>成交合同 (订单系统).</summary>
    public class TimebargainTradeReportQueryRequestVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }

    /// <summary>The contracts of one trade.</summary>
    public class TimebargainTradeContractQueryRequestVO
    {
        public long TradeNO { get; set; }
    }

    /// <summary>The file of one contract, asked for by the contract number and both parties.</summary>
    public class TimebargainTradeContractFileRequestVO
    {
        public long ContractDetailNO { get; set; }
        public string BuyUserID { get; set; }
        public string SellUserID { get; set; }
    }
}
