/*
 * Builds a div with the form-group class plus optional extra classes joined by spaces.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web.Mvc;

    public class FormGroupTagBuilder : TagBuilder
    {
        public FormGroupTagBuilder() : this(null)
        {
        }

        public FormGroupTagBuilder(params string[] additionalCssClasses) : base("div")
        {
            this.AddCssClass("form-group");
            // The parameterless constructor passes null here, which skips the extra classes.
            if (additionalCssClasses != null)
            {
                this.AddCssClass(string.Join(" ", additionalCssClasses));
            }
        }
    }
}
