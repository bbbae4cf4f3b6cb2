// Replacement for outside code: the fields every paged report query condition carries.
// Dates are "yyyy-MM-dd"; PageNum is the page size and Curpage the 1-based page; SortDirect 1 = descending, 0 = ascending.
namespace ReportService.VO
{
    public class PagedConditionVO
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public long PageNum { get; set; }
        public int Curpage { get; set; }
        public string SortField { get; set; }
        public short SortDirect { get; set; }
    }
}
