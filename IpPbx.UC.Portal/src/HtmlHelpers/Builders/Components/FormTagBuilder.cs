/*
 * Builds a form element that posts to the given action, with browser autocomplete switched off.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web.Mvc;

    public class FormTagBuilder : TagBuilder
    {
        public FormTagBuilder(string action)
            : base("form")
        {
            this.Attributes.Add("action", action);
            this.Attributes.Add("method", "post");
            this.Attributes.Add("autocomplete", "off");
        }
    }
}
