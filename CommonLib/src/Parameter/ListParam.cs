namespace CommonLib.Parameter
{
    /// <summary>
    /// Paging and order of a list request. Page is 1-based; a procedure that pages may send back
    /// the page it served and the number of pages.
    /// </summary>
    public class ListParam
    {
        public bool IsPaged { get; set; }

        public int Page { get; set; }

        public int ItemsPerPage { get; set; }

        public string OrderBy { get; set; }

        public int TotalPages { get; set; }
    }
}
