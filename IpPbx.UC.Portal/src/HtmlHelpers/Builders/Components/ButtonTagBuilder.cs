/*
 * Builds an HTML input element styled as a button, with a type defaulting to button and setters
 * that merge onclick, id and disabled attributes before rendering.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web.Mvc;

    public class ButtonTagBuilder : TagBuilder
    {
        public ButtonTagBuilder(string caption)
            : this(caption, "button")
        {
        }

        public ButtonTagBuilder(string caption, string type)
            : base("input")
        {
            // MergeAttribute without replace keeps the first value, so a repeated OnClick or Id
            // call leaves the earlier one.
            this.MergeAttribute("type", type);
            this.MergeAttribute("value", caption);
            this.AddCssClass("k-button fluid-small");
        }

        public void OnClick(string handler)
        {
            this.MergeAttribute("onclick", handler);
        }

        public void Disable()
        {
            this.AddCssClass("k-state-disabled");
            this.MergeAttribute("disabled", "disabled");
        }

        public void Id(string id)
        {
            this.MergeAttribute("id", id);
        }
    }
}
