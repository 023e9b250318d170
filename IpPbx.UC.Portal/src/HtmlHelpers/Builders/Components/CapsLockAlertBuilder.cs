/*
 * Renders a caps-lock warning block for the input an expression selects on the model, followed by
 * a script that binds a client-side notifier to that input when the document is ready. The block's
 * id and the script's selector both derive from the same generated input id, which keeps the
 * markup and the script paired.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Resources;

    internal class CapsLockAlertBuilder<TModel, TProperty> : IHtmlString
    {
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly HtmlHelper<TModel> htmlHelper;

        public CapsLockAlertBuilder(HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            this.expression = expression;
            this.htmlHelper = htmlHelper;
        }

        public string ToHtmlString()
        {
            var container = new StringBuilder();

            container.AppendLine(this.CreateCapsLockAlert().ToString());
            container.AppendLine(this.RegisterScript());

            return container.ToString();
        }

        private string GetInputName()
        {
            // IdFor gives the id the helper would give the input, with dots in the property path
            // turned into underscores, e.g. Account.Password becomes Account_Password.
            return this.htmlHelper.IdFor(this.expression).ToString();
        }

        private TagBuilder CreateCapsLockAlert()
        {
            TagBuilder capsLockAlertTag = new TagBuilder("div");

            capsLockAlertTag.AddCssClass("caps-lock-container");
            // E.g. input id Password gives the block id Password_capslock.
            capsLockAlertTag.GenerateId(string.Format("{0}_capslock", this.GetInputName()));

            var capsLockIconTag = new TagBuilder("span");
            capsLockIconTag.AddCssClass("caps-lock-icon");
            capsLockIconTag.SetInnerText("!");

            // The icon span is set first and the text span appended, so the mark precedes the
            // localized text.
            capsLockAlertTag.InnerHtml = capsLockIconTag.ToString();

            var capsLockTextTag = new TagBuilder("span");
            capsLockTextTag.AddCssClass("caps-lock-text");
            capsLockTextTag.SetInnerText(Resources.Webapplication_CapsLock);

            capsLockAlertTag.InnerHtml += capsLockTextTag.ToString();

            return capsLockAlertTag;
        }

        private string RegisterScript()
        {
            string script = string.Format(@"$(document).ready(function () {{
                                    (new UCPortal.CapsLockNotifier($('#{0}'))).bind();
                                }});", this.GetInputName());

            return ScriptTagBuilder.RegisterContentScript(script);
        }
    }
}
