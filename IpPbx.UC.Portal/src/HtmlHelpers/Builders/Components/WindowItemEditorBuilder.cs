namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Builders.Interfaces;
    using Resources;

    /// <summary>
    /// Velvodex window item editor builder
    /// </summary>
    /// <typeparam name="TModel">Type of the model</typeparam>
    /// <seealso cref="VelvodexModalWindow{TModel}" />
    /// <seealso cref="IWindowItemEditorBuilder" />
    public class WindowItemEditorBuilder<TModel> : VelvodexModalWindow<TModel>, IWindowItemEditorBuilder, IHtmlString, IComponentWithHelpSupport<IWindowItemEditorBuilder>
    {
        /// <summary>
        /// The window item editor name
        /// </summary>
        private const string WindowItemEditorName = "windowItemEditor";

        /// <summary>
        /// Name of window item editor script
        /// </summary>
        private const string WindowItemEditorScript = "~/Scripts/app/WindowItemEditor.js";

        /// <summary>
        /// The submit action URL
        /// </summary>
        private readonly string submitActionUrl;

        /// <summary>
        /// The success callback
        /// </summary>
        private string successCallback;

        /// <summary>
        /// The model
        /// </summary>
        private object model;

        /// <summary>
        /// The view
        /// </summary>
        private string view;

        /// <summary>
        /// The Submit Button name
        /// </summary>
        private string submitButtonName;

        /// <summary>
        /// Gets the onclick handler for the 'x' button.
        /// </summary>
        protected override string OnCloseClick { get { return $"{WindowItemEditorName}.onWindowCloseClick(event);"; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowItemEditorBuilder{TModel}" /> class.
        /// </summary>
        /// <param name="submitActionUrl">The submit action URL.</param>
        /// <param name="successCallback">The success callback.</param>
        /// <param name="htmlHelper">The HTML helper.</param>
        public WindowItemEditorBuilder(string submitActionUrl, string successCallback, HtmlHelper<TModel> htmlHelper)
            : base(htmlHelper)
        {
            this.submitActionUrl = submitActionUrl;
            this.successCallback = successCallback;
        }

        /// <summary>
        /// Title for editor window
        /// </summary>
        /// <param name="title">The title</param>
        /// <returns>Builder instance</returns>
        public IWindowItemEditorBuilder HeaderTitle(string title)
        {
            // headerTitle and helpItemKey are inherited from VelvodexModalWindow and are used when
            // the base class renders the header.
            headerTitle = title;
            return this;
        }

        /// <summary>
        /// Input form fields
        /// </summary>
        /// <param name="view">The input form partial view</param>
        /// <param name="model">Model for partial</param>
        /// <returns>Builder instance</returns>
        public IWindowItemEditorBuilder FormFields(string view, object model)
        {
            this.view = view;
            this.model = model;
            return this;
        }

        /// <summary>
        /// Callback handler
        /// </summary>
        /// <param name="successCallback">Callback function name</param>
        /// <returns>Builder instance</returns>
        public IWindowItemEditorBuilder OnSuccessCallback(string successCallback = "")
        {
            // The callback text is placed unquoted into the JavaScript constructor call, so it
            // must be a function name or expression. An empty value gives an argument-less call.
            this.successCallback = successCallback;
            return this;
        }

        /// <summary>
        /// Render window editor Html
        /// </summary>
        /// <returns>Html markup</returns>
        public string ToHtmlString()
        {
            var header = CreateWindowHeader();
            var editorForm = CreateEditorForm();
            // All three parts are built before concatenation, and the output order is header,
            // form, then script.
            var script = CreateEditorScript();

            var layoutBuilder = new StringBuilder();
            layoutBuilder.AppendLine(header);
            layoutBuilder.AppendLine(editorForm.ToString());
            layoutBuilder.AppendLine(script);

            return layoutBuilder.ToString();
        }

        /// <summary>
        /// Create the editor script
        /// </summary>
        /// <returns>Html markup</returns>
        private string CreateEditorScript()
        {
            // The editor is declared as a global named windowItemEditor, which OnCloseClick and
            // the button onclick handlers refer to. Two editors on one page would share that name.
            var script = $@"var validator = new UCPortal.kendoValidator();
                              var {WindowItemEditorName} = new UCPortal.WindowItemEditor({successCallback})
                              $(document).ready(function () {{
                                  validator.initialize('form');
                              }});";

            return $"{ScriptTagBuilder.RegisterScript(WindowItemEditorScript, htmlHelper)}{ScriptTagBuilder.RegisterContentScript(script)}";
        }

        /// <summary>
        /// Create the editor buttons
        /// </summary>
        /// <returns>Html markup</returns>
        private string CreateEditorActions()
        {
            return $@"
                    <div class='row text-right'>
                        <div class='col-xs-24 col-sm-12'>
                            <input type = 'button' id='cancelButton' value='{Resources.Common_Cancel}' onclick='{WindowItemEditorName}.onWindowCloseClick(event);' class='btn btn-sm' />
                            <input type = 'button' id='submitButton' value='{(string.IsNullOrEmpty(submitButtonName) ? Resources.Common_Ok : submitButtonName)}' onclick='{WindowItemEditorName}.onSubmitClick(event);' class='btn btn-sm' />
                        </div>
                    </div>";
        }

        /// <summary>
        /// Create the content
        /// </summary>
        /// <returns>Html markup</returns>
        private FormTagBuilder CreateEditorForm()
        {
            // The anti-forgery token is put inside the form so that it is posted together with the
            // partial's fields.
            var antiForgeryToken = htmlHelper.AntiForgeryToken();
            // Partial is rendered with the stored view and model. FormFields must have been called
            // first, or view is null.
            var partial = htmlHelper.Partial(view, model);
            var editorActions = CreateEditorActions();

            var layoutBuilder = new StringBuilder();
            layoutBuilder.AppendLine(antiForgeryToken.ToString());
            layoutBuilder.AppendLine(partial.ToString());
            layoutBuilder.AppendLine(editorActions);

            return new FormTagBuilder(submitActionUrl) { InnerHtml = layoutBuilder.ToString() };
        }

        /// <summary>
        /// Includes the help item in the component.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Builder instance</returns>
        public IWindowItemEditorBuilder WithHelpItem(string key)
        {
            helpItemKey = key;
            return this;
        }

        /// <summary>
        /// Customize button name
        /// </summary>
        /// <param name="submitButtonName">Button name</param>
        /// <returns>Builder instance</returns>
        public IWindowItemEditorBuilder SubmitButtonName(string submitButtonName)
        {
            this.submitButtonName = submitButtonName;
            return this;
        }
    }
}
