namespace DataAccessLib.Interface
{
    /// <summary>One page of a query: PageNo is 1-based.</summary>
    public class Paging
    {
        public Paging(bool isPaged, int pageNo, int pageSize)
        {
            IsPaged = isPaged;
            PageNo = pageNo;
            PageSize = pageSize;
        }

        public bool IsPaged { get; set; }
        public int PageNo { get; set; }
        public int PageSize { get; set; }
    }
}
