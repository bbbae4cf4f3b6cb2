/*
 * Carries four response counters as public long fields, each starting at zero.
 */
namespace ReportSystem.VO
{
    public class RespDataInfo
    {
        public long OpenCount;
        public long CloseCount;
        public long OrdersCount;
        public long EmptyOrderCount;
    }


}
