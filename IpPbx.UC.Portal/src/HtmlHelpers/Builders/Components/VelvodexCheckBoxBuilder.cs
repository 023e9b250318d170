/*
 * Renders a Kendo CheckBox for a model property inside a div with class checkBox, wrapped in a
 * form-group element built with "checkbox-container". Its HTML attributes live in a dictionary
 * that starts with the form-control class. The dictionary is passed to the Kendo builder in the
 * constructor and again after each data attribute is added.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

    public class VelvodexCheckBoxBuilder<TModel, TProperty> : IVelvodexCheckBoxBuilder
    {
        private readonly CheckBoxBuilder checkBoxBuilder;

        private readonly IDictionary<string, object> htmlAttributes;

        public VelvodexCheckBoxBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            htmlAttributes = new Dictionary<string, object>
                    {
                        { "class", "form-control" }
                    };

            this.checkBoxBuilder = htmlHelper.Kendo().CheckBoxFor(expression).HtmlAttributes(htmlAttributes);
        }

        public IVelvodexCheckBoxBuilder Checked(bool isChecked)
        {
            this.checkBoxBuilder.Checked(isChecked);

            return this;
        }

        public IVelvodexCheckBoxBuilder Enable(bool isEnabled)
        {
            this.checkBoxBuilder.Enable(isEnabled);

            return this;
        }

        public IVelvodexCheckBoxBuilder Label(string label)
        {
            this.checkBoxBuilder.Label(label);

            return this;
        }

        public IVelvodexCheckBoxBuilder DataAttribute(string key, string value)
        {
            // The key gets a data- prefix, so DataAttribute("id", "5") adds data-id="5". Repeating
            // a key throws from Dictionary.Add.
            htmlAttributes.Add("data-" + key, value);
            // The whole dictionary is handed to the widget again, so the new entry is among the
            // attributes it renders.
            checkBoxBuilder.HtmlAttributes(htmlAttributes);

            return this;
        }

        public string ToHtmlString()
        {
            TagBuilder checkBoxDiv = new TagBuilder("div");
            checkBoxDiv.AddCssClass("checkBox");
            checkBoxDiv.InnerHtml = checkBoxBuilder.ToString();

            FormGroupTagBuilder formGroup = new FormGroupTagBuilder("checkbox-container") { InnerHtml = checkBoxDiv.ToString() };
            return formGroup.ToString();
        }
    }
}
