namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Builders.Interfaces;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using Resources;

    /// <summary>
    /// Velvodex Text box builder
    /// </summary>
    /// <typeparam name="TModel">Type of the model</typeparam>
    /// <typeparam name="TProperty">Type of the property</typeparam>
    /// <seealso cref="IVelvodexTextBoxBuilder{TModel,TProperty}" />
    /// <seealso cref="IHtmlString" />
    public class VelvodexTextBoxBuilder<TModel, TProperty> : IVelvodexTextBoxBuilder<TModel, TProperty>, IHtmlString
    {
        /// <summary>
        /// The password field script
        /// </summary>
        private const string PasswordFieldScript = "~/Scripts/app/passwordField.js";

        /// <summary>
        /// The default password value
        /// </summary>
        private const string DefaultPasswordValue = "ðñòóô";

        /// <summary>
        /// The class attribute
        /// </summary>
        private const string ClassAttribute = "class";

        /// <summary>
        /// The readonly class
        /// </summary>
        private const string ReadonlyClass = "velvodex-readonly";

        /// <summary>
        /// The HTML helper
        /// </summary>
        private readonly HtmlHelper<TModel> htmlHelper;

        /// <summary>
        /// The expression
        /// </summary>
        private readonly Expression<Func<TModel, TProperty>> expression;

        /// <summary>
        /// The text box builder
        /// </summary>
        private readonly TextBoxBuilder<TProperty> textBoxBuilder;

        /// <summary>
        /// The wrapper builder
        /// </summary>
        private readonly LabelContainerBuilder<TModel, TProperty> labelContainerBuilder;

        /// <summary>
        /// Additional attributes.
        /// </summary>
        private readonly IDictionary<string, object> attributes;

        /// <summary>
        /// Additional content.
        /// </summary>
        private readonly IList<string> additionalElements;

        /// <summary>
        /// The button builder
        /// </summary>
        private ButtonTagBuilder buttonBuilder;

        /// <summary>
        /// The is control disabled
        /// </summary>
        private bool isControlDisabled;

        /// <summary>
        /// The permit password viewing
        /// </summary>
        private bool permitPasswordViewing;

        /// <summary>
        /// Initializes a new instance of the <see cref="VelvodexTextBoxBuilder{TModel, TProperty}" /> class.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="htmlHelper">HTML helper</param>
        public VelvodexTextBoxBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            this.expression = expression;
            additionalElements = new List<string>();
            // The same dictionary instance is handed to the Kendo builder and later mutated by
            // AppendAttribute and AppendClass, so later calls reapply it to keep the rendered
            // attributes in step.
            attributes = new Dictionary<string, object>() { { ClassAttribute, "form-control" }, { "type", "text" } };
            // The text box is created once here, so every later option has to be pushed into this
            // builder rather than into a fresh one.
            textBoxBuilder = htmlHelper.Kendo().TextBoxFor(expression)
                                       .HtmlAttributes(attributes);
            labelContainerBuilder = new LabelContainerBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// Gets the text box identifier.
        /// </summary>
        private string TextBoxId => htmlHelper.IdFor(expression).ToString();

        /// <summary>
        /// Indicates is wit label
        /// </summary>
        /// <param name="includeLabel">labels switcher</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Label(bool includeLabel)
        {
            labelContainerBuilder.Label(includeLabel);
            return this;
        }

        /// <summary>
        /// Indicates is wit label
        /// </summary>
        /// <param name="labelText">Label text</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Label(string labelText)
        {
            labelContainerBuilder.Label(labelText);
            return this;
        }

        /// <summary>
        /// Enable password mode
        /// </summary>
        /// <param name="shouldBeAutoCompleted">flag indicating should be autocompleted or not autocompleted</param>
        /// <param name="permitPasswordViewing">flag indicating should be viewed as clear text</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Password(bool shouldBeAutoCompleted = false, bool permitPasswordViewing = false)
        {
            this.permitPasswordViewing = permitPasswordViewing;
            // Passing "new-password" when autocompletion is not wanted tells browsers not to fill
            // in a stored credential. "current-password" lets them offer one.
            AppendAttribute("autocomplete", shouldBeAutoCompleted ? "current-password" : "new-password");
            // The type key already exists from the constructor, so this overwrites "text" rather
            // than adding a second type attribute.
            return AppendAttribute("type", "password");
        }

        /// <summary>
        /// Enable is enabled
        /// </summary>
        /// <param name="isEnabled">enable flag</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Enable(bool isEnabled)
        {
            // The flag is kept separately because GetTextBox reads it to disable the side button,
            // which the Kendo builder knows nothing about.
            isControlDisabled = !isEnabled;
            textBoxBuilder.Enable(isEnabled);

            return this;
        }

        /// <summary>
        /// Enable password mode
        /// </summary>
        /// <param name="hasPasswordSetExpression">Expression for flag indicating whether a password is already set</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Password(Expression<Func<TModel, bool>> hasPasswordSetExpression)
        {
            // The hidden field carries the "password already set" flag back on submit. The client
            // script also reads it by id, so it must be rendered together with the field.
            additionalElements.Add(htmlHelper.HiddenFor(hasPasswordSetExpression, new { @class = string.Empty }).ToString());
            additionalElements.Add(ScriptTagBuilder.RegisterScript(PasswordFieldScript, htmlHelper));
            additionalElements.Add(GetPasswordScriptContent(hasPasswordSetExpression));
            // When a password already exists, the box is filled with the placeholder value rather
            // than the real secret. The client script receives the same constant, so both sides
            // must use the same value.
            SetDefaultPasswordValue(hasPasswordSetExpression);

            // This falls through to the plain overload, so autocomplete is "new-password" and
            // viewing is off. A later Password(...) call would override both.
            return Password();
        }

        /// <summary>
        /// Enables the password confirm.
        /// </summary>
        /// <param name="hasPasswordSetExpression">The has password set expression.</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> PasswordConfirm(Expression<Func<TModel, bool>> hasPasswordSetExpression)
        {
            // Unlike Password, no hidden flag field is added here. The confirm field relies on the
            // hidden field rendered by the main password box.
            additionalElements.Add(ScriptTagBuilder.RegisterScript(PasswordFieldScript, htmlHelper));
            additionalElements.Add(GetConfirmPasswordScriptContent());
            SetDefaultPasswordValue(hasPasswordSetExpression);

            return Password();
        }

        /// <summary>
        /// Sets the default password value.
        /// </summary>
        /// <param name="hasPasswordSetExpression">The has password set expression.</param>
        private void SetDefaultPasswordValue(Expression<Func<TModel, bool>> hasPasswordSetExpression)
        {
            // The flag expression must evaluate to a non-null bool. A null model value makes the
            // unboxing cast throw.
            if ((bool)ModelMetadata.FromLambdaExpression(hasPasswordSetExpression, htmlHelper.ViewData).Model)
            {
                // Convert.ChangeType only succeeds when TProperty can take a string, so this mode
                // assumes a string-typed property.
                textBoxBuilder.Value((TProperty)Convert.ChangeType(DefaultPasswordValue, typeof(TProperty)));
            }
        }

        /// <summary>
        /// Gets the password script content.
        /// </summary>
        /// <param name="hasPasswordSetExpression">The has password set expression.</param>
        /// <returns>Script content as string.</returns>
        private string GetPasswordScriptContent(Expression<Func<TModel, bool>> hasPasswordSetExpression)
        {
            // Double braces are escapes in the interpolated string and come out as single braces
            // in the JavaScript.
            var script = $@"$(document).ready(function () {{
                                var passwordField = new UCPortal.PasswordField('{DefaultPasswordValue}');     
                                passwordField.registerField($('#{htmlHelper.IdFor(expression)}'), $('#{htmlHelper.IdFor(hasPasswordSetExpression)}'));
                             }});";

            return ScriptTagBuilder.RegisterContentScript(script);
        }

        /// <summary>
        /// Gets the confirm password script content.
        /// </summary>
        /// <returns>Script content as string.</returns>
        private string GetConfirmPasswordScriptContent()
        {
            var script = $@"$(document).ready(function () {{
                                var passwordField = new UCPortal.PasswordField('{DefaultPasswordValue}');
                                passwordField.registerConfirmField($('#{htmlHelper.IdFor(expression)}'));
                             }});";

            return ScriptTagBuilder.RegisterContentScript(script);
        }

        /// <summary>
        /// Enable email mode
        /// </summary>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Email() => AppendAttribute("type", "email");

        /// <summary>
        /// Disable control
        /// </summary>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Disabled()
        {
            isControlDisabled = true;
            return AppendAttribute("disabled", "disabled");
        }

        /// <summary>
        /// Attribute to set readonly
        /// </summary>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Readonly()
        {
            AppendClass(ReadonlyClass);
            return AppendAttribute("readonly", "true");
        }

        /// <summary>
        /// Appends the class.
        /// </summary>
        /// <param name="value">The CSS class.</param>
        private void AppendClass(string value)
        {
            // The class is only appended when the key exists. Contains is a substring test, so a
            // class whose name is part of an existing one is skipped.
            if (attributes.ContainsKey(ClassAttribute) && !attributes[ClassAttribute].ToString().Contains(value))
            {
                // For example, "form-control" becomes "form-control velvodex-readonly".
                attributes[ClassAttribute] = string.Format("{0} {1}", attributes[ClassAttribute], value);
            }
        }

        /// <summary>
        /// Set placeholder
        /// </summary>
        /// <param name="placeholder">The value</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Placeholder(string placeholder) => AppendAttribute("placeholder", placeholder);

        /// <summary>
        /// Include CAPS LOCK alert
        /// </summary>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> WithCapsLockAlert()
        {
            labelContainerBuilder.IncludeCapsLockAlert();
            return this;
        }

        /// <summary>
        /// Set autofocus
        /// </summary>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Autofocus() => AppendAttribute("autofocus", "autofocus");

        /// <summary>
        /// Set autocomplete
        /// </summary>
        /// <returns>Builder instance</returns>
        /// <param name="on">Indicates is on/off</param>
        public IVelvodexTextBoxBuilder<TModel, TProperty> Autocomplete(bool on) => AppendAttribute("autocomplete", on ? "on" : "off");

        /// <summary>
        /// Set max length
        /// </summary>
        /// <param name="length">The value</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> MaxLength(string length) => AppendAttribute("maxlength", length);

        /// <summary>
        /// Appends the attribute.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>Builder instance.</returns>
        private IVelvodexTextBoxBuilder<TModel, TProperty> AppendAttribute(string key, string value)
        {
            // The indexer replaces any earlier value for the key, so the last call for an
            // attribute wins.
            attributes[key] = value;
            textBoxBuilder.HtmlAttributes(attributes);

            return this;
        }

        /// <summary>
        /// Adds action button
        /// </summary>
        /// <param name="caption">button text value</param>
        /// <param name="handler">handler name</param>
        /// <param name="cssClass">button CSS class</param>
        /// <param name="tooltip">button tooltip</param>
        /// <returns>Builder instance.</returns>
        public IVelvodexTextBoxBuilder<TModel, TProperty> WithButton(string caption, string handler, string cssClass = "", string tooltip = "")
        {
            // Only one button is supported. A second call replaces the first.
            buttonBuilder = new ButtonTagBuilder(caption);
            buttonBuilder.OnClick(handler);
            buttonBuilder.AddCssClass(cssClass);
            // An empty tooltip falls back to the localized browse title.
            buttonBuilder.Attributes.Add("title", string.IsNullOrEmpty(tooltip) ? Resources.Common_BrowseTitle : tooltip);
            return this;
        }

        /// <summary>
        /// Renders the control
        /// </summary>
        /// <returns>The string representation of control HTML layout</returns>
        public string ToHtmlString()
        {
            var layoutBuilder = new StringBuilder();
            // Rendering order is label, input, extra elements such as the hidden flag and scripts,
            // then the toggle script.
            layoutBuilder.AppendLine(labelContainerBuilder.ToHtmlString());
            layoutBuilder.AppendLine(GetTextBox());

            foreach (var element in additionalElements)
            {
                layoutBuilder.AppendLine(element);
            }

            // The toggle script is emitted after the input so that its selector finds the span
            // rendered next to the box.
            if (permitPasswordViewing)
            {
                layoutBuilder.AppendLine(GetTogglePasswordScript());
            }

            return new FormGroupTagBuilder() { InnerHtml = layoutBuilder.ToString() }.ToString();
        }

        /// <summary>
        /// Gets the rendering of input and button
        /// </summary>
        /// <returns>The string representation of control HTML layout</returns>
        private string GetTextBox()
        {
            var inputDiv = new TagBuilder("div");
            if (buttonBuilder == null)
            {
                inputDiv.InnerHtml = GetTextBoxInput();
            }
            else
            {
                inputDiv.AddCssClass("row k-input-row");

                var textBoxDiv = new TagBuilder("div");
                // The input and button columns share one row, 10+2 on xs and 11+1 on sm.
                textBoxDiv.AddCssClass("col-xs-10 col-sm-11");
                textBoxDiv.InnerHtml = GetTextBoxInput();

                var buttonDiv = new TagBuilder("div");
                buttonDiv.AddCssClass("col-xs-2 col-sm-1");
                // The button is disabled at render time, so Enable or Disabled may be called
                // before or after WithButton.
                if (isControlDisabled)
                {
                    buttonBuilder.Disable();
                }

                buttonDiv.InnerHtml = buttonBuilder.ToString();

                inputDiv.InnerHtml = textBoxDiv.ToString() + buttonDiv.ToString();
            }

            return inputDiv.ToString();
        }

        /// <summary>
        /// Gets the rendering of input
        /// </summary>
        /// <returns>The string representation of control HTML layout</returns>
        private string GetTextBoxInput()
        {
            var textBoxHtml = textBoxBuilder.ToString();
            if (permitPasswordViewing)
            {
                var passwordToggleSpan = new TagBuilder("span");
                passwordToggleSpan.AddCssClass("fa fa-eye fal toggle-password-button");
                // The "toggle" attribute holds the input id. The script uses it to find which
                // input to switch between password and text.
                passwordToggleSpan.Attributes["toggle"] = TextBoxId;

                textBoxHtml += passwordToggleSpan.ToString();
            }

            return textBoxHtml;
        }

        /// <summary>
        /// Gets the toggle password script.
        /// </summary>
        /// <returns>Script content.</returns>
        private string GetTogglePasswordScript()
        {
            return ScriptTagBuilder.RegisterContentScript($@"$(document).ready(function () {{
                                         $('#{TextBoxId}').siblings('.toggle-password-button').click(function() {{
                                            var input = $('#' + $(this).attr('toggle'));
                                            if (input.attr('type') === 'password') {{
                                                input.attr('type', 'text');
                                            }} else {{
                                                input.attr('type', 'password');
                                            }}
                                        }}); 
                                    }});");
        }
    }
}
