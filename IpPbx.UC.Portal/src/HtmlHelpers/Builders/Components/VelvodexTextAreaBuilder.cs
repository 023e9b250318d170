/*
 * Renders a form group with the property's label and a text area bound through TextAreaFor. Rows
 * and Enabled are fluent setters that take effect only if called before ToHtmlString. By default
 * the text area has one row and is enabled. The text area always spans the full width and carries
 * the k-textbox and form-control classes.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexTextAreaBuilder<TModel, TProperty> : IVelvodexTextAreaBuilder<TModel, TProperty>
    {
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly HtmlHelper<TModel> htmlHelper;
        private int rowsCount = 1;
        private bool enabled = true;

        public VelvodexTextAreaBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.expression = expression;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// There is no range check: the value goes straight into the rows attribute.
        /// </summary>
        public IVelvodexTextAreaBuilder<TModel, TProperty> Rows(int rowsCount)
        {
            this.rowsCount = rowsCount;
            return this;
        }

        public IVelvodexTextAreaBuilder<TModel, TProperty> Enabled(bool enabled)
        {
            this.enabled = enabled;
            return this;
        }

        public string ToHtmlString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(GetLabel());
            builder.AppendLine(GetTextArea());

            FormGroupTagBuilder formGroup = new FormGroupTagBuilder()
            {
                InnerHtml = builder.ToString()
            };

            return formGroup.ToString();
        }

        private string GetLabel()
        {
            // A new label builder is created on each render, using the same expression as the text
            // area.
            LabelContainerBuilder<TModel, TProperty> labelContainerBuilder =
                new LabelContainerBuilder<TModel, TProperty>(expression, htmlHelper);

            return labelContainerBuilder.ToHtmlString();
        }

        private string GetTextArea()
        {
            Dictionary<string, object> htmlAttributes = new Dictionary<string, object>
            {
                {"class", "k-textbox form-control"},
                {"style", "width:100%;"},
                {"rows", this.rowsCount}
            };

            // Browsers do not post disabled fields, so a disabled text area leaves the property
            // out of the form submission.
            if (enabled == false)
            {
                htmlAttributes.Add("disabled", "disabled");
            }

            return htmlHelper.TextAreaFor(expression, htmlAttributes)
                             .ToString();
        }
    }
}
