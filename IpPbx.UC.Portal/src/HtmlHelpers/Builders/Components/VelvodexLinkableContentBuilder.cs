/*
 * Base for read-only values shown with a link icon. ToHtmlString wraps a label, the value div and
 * a tooltip script in a form group. Subclasses supply the URL scheme, the icon class and the
 * tooltip text. The value is read from view data through the expression. The icon id, derived from
 * the property's id, ties the link to its tooltip script.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public abstract class VelvodexLinkableContentBuilder<TModel, TProperty> : IHtmlString
    {
        private readonly HtmlHelper<TModel> htmlHelper;
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly LabelContainerBuilder<TModel, TProperty> labelContainerBuilder;

        protected abstract string UrlPrefix { get; }

        protected abstract string IconClass { get; }

        protected abstract string TooltipText { get; }

        public VelvodexLinkableContentBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            this.expression = expression;
            labelContainerBuilder = new LabelContainerBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public string ToHtmlString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(labelContainerBuilder.ToHtmlString());
            builder.AppendLine(GetLinkableContent());
            builder.AppendLine(GetScriptContent());

            FormGroupTagBuilder formGroup = new FormGroupTagBuilder()
            {
                InnerHtml = builder.ToString()
            };

            return formGroup.ToString();
        }

        private string GetLinkableContent()
        {
            TagBuilder divTagBuilder = new TagBuilder("div");
            divTagBuilder.AddCssClass("velvodex-linkableContent velvodex-readonly");

            string text = ModelMetadata.FromLambdaExpression(expression, htmlHelper.ViewData).Model as string;
            string encodedText = HttpUtility.HtmlEncode(text);
            divTagBuilder.InnerHtml = !string.IsNullOrWhiteSpace(text)
                ? $"{encodedText} <a href='{UrlPrefix}:{encodedText}'><i id={GetElementId()} class='fal {IconClass}'></i></a>"
                : string.Empty;

            return divTagBuilder.ToString();
        }

        /// <summary>
        /// The script is emitted even when the value is empty; in that case no icon exists and the
        /// selector matches nothing.
        /// </summary>
        private string GetScriptContent()
        {
            return ScriptTagBuilder.RegisterContentScript(
                $@"$(document).ready(function () {{
                                         UCPortal.tooltip.add($('#{GetElementId()}'), {{
                                            content: '{TooltipText}'
                                        }});
                                    }});");
        }

        /// <summary>
        /// For example, property Contact.Email gives the id Contact_Email_linkIcon.
        /// </summary>
        private string GetElementId()
        {
            return $"{htmlHelper.IdFor(expression)}_linkIcon";
        }
    }
}
