/*
 * Renders a read-only phone number with a tel link icon. All markup comes from
 * VelvodexLinkableContentBuilder; this class only supplies the tel prefix, the phone icon and the
 * localized tooltip.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexPhoneNumberBuilder<TModel, TProperty> : VelvodexLinkableContentBuilder<TModel, TProperty>
    {
        public VelvodexPhoneNumberBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper) : base(expression, htmlHelper)
        {
        }

        protected override string UrlPrefix => "tel";

        protected override string IconClass => "fa-phone";

        protected override string TooltipText => Resources.Resources.Common_PhoneNumber_Tooltip;
    }
}
