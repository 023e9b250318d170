/*
 * Renders a read-only text box bound to a model property, with a copy button beside it that uses
 * clipboard.js loaded from Scripts. The text box comes from VelvodexTextBoxFor with Readonly
 * applied. Its generated id links the button through data-clipboard-target, and the button's own
 * id is that id prefixed with copy. Password changes both the text box and the copy script, and
 * takes effect only if called before ToHtmlString. The output is a single row holding the text box
 * column, the button column, the library script and an inline setup script.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexCopyableTextBuilder<TModel, TProperty> : IVelvodexCopyableTextBuilder<TModel, TProperty>
    {
        private const string ClipboardJavascriptFile = "~/Scripts/clipboard.min.js";

        private readonly HtmlHelper<TModel> htmlHelper;
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly string copyTooltipText;

        private readonly IVelvodexTextBoxBuilder<TModel, TProperty> textBoxBuilder;

        private bool isPasswordField;

        public VelvodexCopyableTextBuilder(Expression<Func<TModel, TProperty>> expression, string copyTooltipText, HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            this.expression = expression;
            this.copyTooltipText = copyTooltipText;
            // The text box builder is created once here so that Password can change it before
            // rendering.
            textBoxBuilder = HtmlHelpers.VelvodexTextBoxFor(htmlHelper, expression).Readonly();
        }

        /// <summary>
        /// For example, m =&gt; m.Sip.Secret gives the id Sip_Secret and the button id
        /// copySip_Secret.
        /// </summary>
        private string TextBoxId => $"{htmlHelper.IdFor(expression)}";

        private string CopyButtonId => $"copy{TextBoxId}";

        /// <summary>
        /// Sets both the masking on the text box and the flag that switches GetScriptContent to its
        /// value-reading callback.
        /// </summary>
        public IVelvodexCopyableTextBuilder<TModel, TProperty> Password()
        {
            textBoxBuilder.Password();
            isPasswordField = true;
            return this;
        }

        public string ToHtmlString()
        {
            TagBuilder inputRow = new TagBuilder("div");
            inputRow.AddCssClass("row k-input-row");

            // The library script is placed before the inline script, which constructs Clipboard
            // once the document is ready.
            inputRow.InnerHtml = $@"{GetTextBox()}
                                      {GetCopyButton()}
                                      {GetClipboardScript()}
                                      {GetScriptContent()}";

            return inputRow.ToString();
        }

        private string GetTextBox()
        {
            TagBuilder textBoxContainer = new TagBuilder("div");
            textBoxContainer.AddCssClass("col-xs-10");
            textBoxContainer.InnerHtml = textBoxBuilder.ToHtmlString();

            return textBoxContainer.ToString();
        }

        private string GetCopyButton()
        {
            TagBuilder copyButtonContainer = new TagBuilder("div");
            copyButtonContainer.AddCssClass("col-xs-2 text-right");

            TagBuilder copyButton = new TagBuilder("a");
            copyButton.AddCssClass("k-button fluid-small valigned-with-text");
            copyButton.Attributes["id"] = CopyButtonId;
            copyButton.Attributes["data-clipboard-action"] = "copy";
            // clipboard.js copies the content of the element matched by this selector; the copy
            // action leaves that element unchanged.
            copyButton.Attributes["data-clipboard-target"] = $"#{TextBoxId}";
            copyButton.Attributes["title"] = copyTooltipText;

            TagBuilder copyButtonIcon = new TagBuilder("em");
            copyButtonIcon.AddCssClass("fa fa-copy fal");
            copyButton.InnerHtml = copyButtonIcon.ToString();
            copyButtonContainer.InnerHtml = copyButton.ToString();

            return copyButtonContainer.ToString();
        }

        private string GetScriptContent()
        {
            // For password fields, the text callback returns the input's value itself instead of
            // relying on the library selecting the target. It then selects the input after 100 ms.
            // Other fields use the default behaviour driven by the data attributes.
            string clipboardCallback = 
                                  isPasswordField ?
                                     $@"new Clipboard('#{CopyButtonId}', {{
                        text: function(trigger) {{
                            var input = $($(trigger).data('clipboard-target'));
                            setTimeout(function() {{ input.select(); }}, 100);
                            return input.val()
                        }}
                    }});"
                                      : $"new Clipboard('#{CopyButtonId}');";

            return ScriptTagBuilder.RegisterContentScript(
                $@"$(document).ready(function () {{
                                          {clipboardCallback}
                                    }});");
        }

        private string GetClipboardScript()
        {
            return ScriptTagBuilder.RegisterScript(ClipboardJavascriptFile, htmlHelper);
        }
    }
}
