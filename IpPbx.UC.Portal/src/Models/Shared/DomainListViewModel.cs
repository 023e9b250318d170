namespace IpPbx.UC.Portal.Models.Shared
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// The rows a grid reads, with their total and page count; the grid enumerates the rows.
    /// </summary>
    public class DomainListViewModel<T> : IEnumerable<T>
    {
        public int TotalCount { get; set; }

        public int TotalPageCount { get; set; }

        public List<T> Results { get; set; }

        public IEnumerator<T> GetEnumerator() => Results.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
