/*
 * Fluent text area builder for a model property, where the setters return the builder for chaining
 * and the result renders as an HTML string.
 */
using Kendo.Mvc.UI.Fluent;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public interface IVelvodexTextAreaBuilder<TModel, TProperty> : IHtmlString
    {
        IVelvodexTextAreaBuilder<TModel, TProperty> Rows(int rowsCount);
        IVelvodexTextAreaBuilder<TModel, TProperty> Enabled(bool enabled);
    }
}
