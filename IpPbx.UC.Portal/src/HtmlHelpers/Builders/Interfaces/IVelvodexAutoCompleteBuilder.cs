/*
 * Fluent contract for a Kendo-based autocomplete input that renders as HTML. Its suggestions come
 * either from a bound in-memory collection or from a Kendo read-only data source.
 */
using Kendo.Mvc.UI.Fluent;
using System;
using System.Collections;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexAutoCompleteBuilder : IHtmlString
    {
        IVelvodexAutoCompleteBuilder BindTo(IEnumerable data);
        IVelvodexAutoCompleteBuilder Label(bool includeLabel);
        /// <summary>
        /// Takes the separator string used when several values are allowed.
        /// </summary>
        IVelvodexAutoCompleteBuilder EnableMultiple(string separator);
        IVelvodexAutoCompleteBuilder MinLength(int length);
        IVelvodexAutoCompleteBuilder DataSource(Action<ReadOnlyDataSourceBuilder> dataSource);
        IVelvodexAutoCompleteBuilder DataTextField(string field);
        IVelvodexAutoCompleteBuilder Value(string value);
        IVelvodexAutoCompleteBuilder FilterByContains();
        IVelvodexAutoCompleteBuilder Enable(bool isEnabled);
    }
}
