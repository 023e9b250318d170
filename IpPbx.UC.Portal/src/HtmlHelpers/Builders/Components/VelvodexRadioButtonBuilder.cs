/*
 * Builds one Kendo radio button bound to a model property, set up in the constructor and adjusted
 * through chainable Checked and Enable calls. ToHtmlString renders it inside a "radio" div within
 * a form group.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexRadioButtonBuilder<TModel, TProperty> : IVelvodexRadioButtonBuilder, IHtmlString
    {
        private readonly RadioButtonBuilder radioButtonBuilder;

        /// <summary>
        /// Radios built with the same groupName get the same name attribute, which is how browsers
        /// group radio buttons; value is what this radio submits when chosen.
        /// </summary>
        public VelvodexRadioButtonBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper, string text, string groupName, object value)
        {
            this.radioButtonBuilder = htmlHelper.Kendo()
                .RadioButtonFor(expression)
                .HtmlAttributes(new { @class = "form-control", name = groupName })
                .Label(text)
                .Value(value);

        }

        /// <summary>
        /// Checked and Enable only set state on the wrapped builder and return this for chaining;
        /// the state takes effect when ToHtmlString renders.
        /// </summary>
        public IVelvodexRadioButtonBuilder Checked(bool isChecked)
        {
            this.radioButtonBuilder.Checked(isChecked);

            return this;
        }

        public IVelvodexRadioButtonBuilder Enable(bool isEnabled)
        {
            this.radioButtonBuilder.Enable(isEnabled);

            return this;
        }

        public string ToHtmlString()
        {
            TagBuilder divContainer = new TagBuilder("div");
            divContainer.AddCssClass("radio");
            divContainer.InnerHtml = radioButtonBuilder.ToString();

            // The radio is wrapped in a "radio" div inside a form group so that it picks up the
            // same layout as the other form controls.
            return new FormGroupTagBuilder("radiobutton-container") { InnerHtml = divContainer.ToString() }.ToString();
        }
    }
}
