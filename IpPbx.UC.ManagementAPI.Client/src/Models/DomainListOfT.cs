namespace IpPbx.UC.ManagementAPI.Client.Models
{
    /// <summary>
    /// One page of a paged list, in the same shape as the typed DomainList_* models.
    /// </summary>
    public class DomainList<T>
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public T[] Results { get; set; }
    }
}
