// Stand-in for Kendo.Mvc (not served): a grid's data request (page, page size, sort and filter, as
// the grid script sends them: page=2&pageSize=20&sort=Name-asc~Id-desc&filter=Name~contains~'a'~and~Id~gt~3),
// its model binder, and ToDataSourceResult, which filters, sorts and pages a list in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using Kendo.Mvc.UI;

namespace Kendo.Mvc
{
    public enum ListSortDirection
    {
        Ascending,
        Descending,
    }

    public class SortDescriptor
    {
        public string Member { get; set; }

        public ListSortDirection SortDirection { get; set; }
    }

    public class FilterDescriptor
    {
        public string Member { get; set; }

        public string Operator { get; set; }

        public string Value { get; set; }

        /// <summary>True when the item's member passes the filter (text compared without case, numbers as numbers).</summary>
        public bool Matches(object item)
        {
            var property = item?.GetType().GetProperty(Member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            var value = property?.GetValue(item);
            var text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
            var compare = decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var a) && decimal.TryParse(Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var b)
                ? a.CompareTo(b)
                : string.Compare(text, Value, StringComparison.OrdinalIgnoreCase);
            switch (Operator)
            {
                case "eq": return compare == 0;
                case "neq": return compare != 0;
                case "lt": return compare < 0;
                case "lte": return compare <= 0;
                case "gt": return compare > 0;
                case "gte": return compare >= 0;
                case "startswith": return text.StartsWith(Value, StringComparison.OrdinalIgnoreCase);
                case "endswith": return text.EndsWith(Value, StringComparison.OrdinalIgnoreCase);
                case "doesnotcontain": return text.IndexOf(Value, StringComparison.OrdinalIgnoreCase) < 0;
                case "isnull": return value == null;
                case "isnotnull": return value != null;
                case "isempty": return text.Length == 0;
                case "isnotempty": return text.Length > 0;
                default: return text.IndexOf(Value, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }
    }
}

namespace Kendo.Mvc.UI
{
    public class DataSourceRequest
    {
        public DataSourceRequest()
        {
            Page = 1;
            Sorts = new List<SortDescriptor>();
            Filters = new List<FilterDescriptor>();
        }

        public int Page { get; set; }

        /// <summary>0: all rows on one page.</summary>
        public int PageSize { get; set; }

        public IList<SortDescriptor> Sorts { get; set; }

        /// <summary>Filters that all must pass, unless FiltersAreAlternatives.</summary>
        public IList<FilterDescriptor> Filters { get; set; }

        public bool FiltersAreAlternatives { get; set; }
    }

    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }

        public int Total { get; set; }

        public object Errors { get; set; }

        public object AggregateResults { get; set; }
    }

    /// <summary>Binds a DataSourceRequest from the request's page, pageSize, sort and filter values.</summary>
    public class DataSourceRequestAttribute : CustomModelBinderAttribute
    {
        public override IModelBinder GetBinder() => new DataSourceRequestModelBinder();
    }

    public class DataSourceRequestModelBinder : IModelBinder
    {
        /// <summary>
        /// This binder ignores the group and aggregate values, which Kendo's binder also reads.
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var request = new DataSourceRequest();
            string Value(string key) => bindingContext.ValueProvider.GetValue(key)?.AttemptedValue;
            if (int.TryParse(Value("page"), out var page))
            {
                request.Page = page;
            }
            if (int.TryParse(Value("pageSize"), out var pageSize))
            {
                request.PageSize = pageSize;
            }
            foreach (var sort in (Value("sort") ?? string.Empty).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = sort.Split('-');
                request.Sorts.Add(new SortDescriptor { Member = parts[0], SortDirection = parts.Length > 1 && parts[1] == "desc" ? ListSortDirection.Descending : ListSortDirection.Ascending });
            }
            var filter = Value("filter");
            if (!string.IsNullOrEmpty(filter))
            {
                request.FiltersAreAlternatives = filter.Contains("~or~");
                // Nested groups are flattened here, and one "~or~" anywhere makes every filter an
                // alternative. For example, "(Name~eq~'a'~or~Name~eq~'b')~and~Id~gt~3" keeps a row
                // with Name a and Id 1, where Kendo keeps the nested and/or structure as composite
                // filter descriptors.
                foreach (Match m in Regex.Matches(filter.Trim('(', ')'), @"([\w.]+)~(\w+)~('(?:[^']|'')*'|[^~()]*)"))
                {
                    request.Filters.Add(new FilterDescriptor { Member = m.Groups[1].Value, Operator = m.Groups[2].Value, Value = m.Groups[3].Value.Trim('\'').Replace("''", "'") });
                }
            }
            return request;
        }
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        /// <summary>
        /// Grouping and aggregates are never applied here, and Errors and AggregateResults stay
        /// null, where Kendo fills AggregateResults when aggregates are requested.
        /// </summary>
        public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request)
        {
            var items = enumerable.Cast<object>();
            if (request.Filters.Count > 0)
            {
                items = items.Where(item => request.FiltersAreAlternatives ? request.Filters.Any(f => f.Matches(item)) : request.Filters.All(f => f.Matches(item)));
            }
            IOrderedEnumerable<object> sorted = null;
            foreach (var sort in request.Sorts)
            {
                Func<object, object> key = item => item?.GetType().GetProperty(sort.Member, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.GetValue(item);
                var descending = sort.SortDirection == ListSortDirection.Descending;
                sorted = sorted == null
                    ? (descending ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
                    : (descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
            }
            var list = (sorted ?? items).ToList();
            var page = list.AsEnumerable();
            if (request.PageSize > 0)
            {
                page = page.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
            }
            return new DataSourceResult { Data = page.ToList(), Total = list.Count };
        }
    }
}
