/*
 * Renders a read-only email value with a mailto link icon. All markup comes from
 * VelvodexLinkableContentBuilder; this class only supplies the mailto prefix, the envelope icon
 * and the localized tooltip.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexEmailBuilder<TModel, TProperty> : VelvodexLinkableContentBuilder<TModel, TProperty>
    {
        public VelvodexEmailBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper) : base(expression, htmlHelper)
        {
        }

        protected override string UrlPrefix => "mailto";

        protected override string IconClass => "fa-envelope";

        protected override string TooltipText => Resources.Resources.Common_Email_Tooltip;
    }
}
