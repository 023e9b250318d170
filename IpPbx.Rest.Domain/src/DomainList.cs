/*
 * Wraps one page of results with total counts and links to the neighbouring pages for a paged
 * response. The parameterless constructor leaves everything unset. The paging constructor works
 * out the page count, rejects a page past the end, picks the page's items and builds the previous
 * and next links through the given UrlHelper route.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Http.Routing;

namespace IpPbx.Rest.Domain
{
    public class DomainList<T>
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public IEnumerable<T> Results { get; set; }

        public DomainList()
        {
        }

        public DomainList(IEnumerable<T> results, int page, int pageSize, string route,
            UrlHelper urlHelper, int? totalCount = null)
        {
            var list = results.ToList();
            int count = totalCount ?? list.Count;
            if (count == 0)
            {
                Results = list;
                TotalCount = 0;
                TotalPageCount = 0;
                return;
            }

            // The page count rounds up, so 25 items at a page size of 10 give 3 pages. Page 3 then
            // gets a PrevPage link to page 2 and no NextPage, and page 4 throws.
            int totalPageCount = (int)Math.Ceiling((decimal)count / pageSize);
            if (page > totalPageCount)
            {
                throw new ValidationException(
                    string.Format("Page '{0}' is out of scope, total page count: {1}", page, totalPageCount));
            }

            int prevPage = Math.Max(0, page - 1);
            int nextPage = Math.Min(totalPageCount, page + 1);

            // Without totalCount the whole set is paged here in memory; with totalCount, results
            // are taken to be the requested page already.
            if (totalCount == null)
                Results = list.Skip((page - 1) * pageSize).Take(pageSize);
            else
                Results = list;

            TotalCount = count;
            TotalPageCount = totalPageCount;

            if (prevPage != 0)
                PrevPage = urlHelper.Link(route, new {page = prevPage, pageSize});
            if (page < nextPage)
                NextPage = urlHelper.Link(route, new {page = page + 1, pageSize});
        }
    }
}
