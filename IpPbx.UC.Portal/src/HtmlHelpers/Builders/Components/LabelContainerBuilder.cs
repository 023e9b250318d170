/*
 * Builds the label area above a form field that is bound by a model expression. It holds the
 * label, a Kendo validation message span and an optional caps-lock warning, all wrapped in a div
 * with class label-container. The setters return the same instance, so options can be chained
 * before ToHtmlString renders. The label is shown by default, and custom text replaces the label
 * taken from the model.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    internal class LabelContainerBuilder<TModel,TProperty> : ILabelContainerBuilder
    {
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly HtmlHelper<TModel> htmlHelper;
        private readonly CapsLockAlertBuilder<TModel, TProperty> capsLockAlert;
        
        private bool includeLabel = true;
        private bool includeCapsLockAlert = false;
        private string labelText = string.Empty;

        public LabelContainerBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.expression = expression;
            this.htmlHelper = htmlHelper;
            // The caps-lock alert is always built from the same helper and expression. Its markup
            // is added only after IncludeCapsLockAlert has been called.
            capsLockAlert = new CapsLockAlertBuilder<TModel, TProperty>(htmlHelper, expression);
        }

        public ILabelContainerBuilder Label(bool includeLabel)
        {
            this.includeLabel = includeLabel;

            return this;
        }

        public ILabelContainerBuilder Label(string labelText)
        {
            this.labelText = labelText;

            return this;
        }

        public ILabelContainerBuilder IncludeCapsLockAlert()
        {
            includeCapsLockAlert = true;

            return this;
        }

        public string ToHtmlString()
        {
            StringBuilder labelHtml = new StringBuilder();

            labelHtml.AppendLine(GetLabel());
            labelHtml.AppendLine(GetValidatorTooltip());
            
            if (includeCapsLockAlert)
            {
                labelHtml.Append(capsLockAlert.ToHtmlString());
            }

            TagBuilder builder = new TagBuilder("div");
            builder.AddCssClass("label-container");
            builder.InnerHtml = labelHtml.ToString();

            return builder.ToString();
        }

        private string GetLabel()
        {
            if (!includeLabel)
            {
                return string.Empty;
            }

            if (!string.IsNullOrEmpty(labelText))
            {
                TagBuilder builder = new TagBuilder("label");
                // The for attribute uses the generated element id, so the label is tied to the
                // field's input.
                builder.MergeAttribute("for", htmlHelper.IdFor(expression).ToString());
                builder.SetInnerText(labelText);

                return builder.ToString();
            }

            // When no custom text is set, LabelFor takes the text from the model metadata of the
            // expression.
            return htmlHelper.LabelFor(expression).ToString();
        }

        private string GetValidatorTooltip()
        {
            var bul = new TagBuilder("span");
            bul.AddCssClass("k-invalid-msg");
            // Kendo validation puts a field's message into the k-invalid-msg span whose data-for
            // matches the input's name. That is why NameFor is used here and not IdFor.
            bul.Attributes.Add("data-for", htmlHelper.NameFor(expression).ToString());

            return bul.ToString();
        }

    }
}
