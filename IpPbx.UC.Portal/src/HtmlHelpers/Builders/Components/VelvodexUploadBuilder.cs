namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
    using IpPbx.UC.Portal.Resources;
    using IpPbx.UC.Portal.Infrastructure.Configuration;

    /// <summary>
    /// Composes a drop-down of existing files, a hidden file input, upload and remove buttons, and
    /// a script that creates the client-side upload object named after the control.
    /// </summary>
    public class VelvodexUploadBuilder<TModel, TProperty> : IVelvodexUploadBuilder, IHtmlString
    {
        private const string AcceptedFilesSeparator = ",";

        private readonly HtmlHelper htmlHelper;
        private readonly VelvodexUploadConfiguration configurationParameters;
        private readonly VelvodexDropDownListBuilder<TModel, TProperty> velvodexDropDownBuilder;
        private bool isControlDisabled;

        public VelvodexUploadBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            this.velvodexDropDownBuilder = new VelvodexDropDownListBuilder<TModel, TProperty>(expression, htmlHelper);
            this.configurationParameters = new VelvodexUploadConfiguration();
        }

        /// <summary>
        /// Sets the name of the Upload Control.
        /// </summary>
        /// <param name="name">Name of the Upload Control.</param>
        public IVelvodexUploadBuilder Name(string name)
        {
            // The name serves as the container id, the jQuery selector and the global JavaScript
            // variable name, so it must be a valid JS identifier and unique on the page.
            this.configurationParameters.UploadIdentifier = name;
            return this;
        }

        /// <summary>
        /// Bind the control to data
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public IVelvodexUploadBuilder BindTo(IEnumerable data)
        {
            this.velvodexDropDownBuilder.BindTo(data);
            return this;
        }

        /// <summary>
        /// Specifies if the default label for the Upload Control should be included or not.
        /// </summary>
        /// <param name="includeLabel">if set to <c>true</c> label will be included.</param>
        public IVelvodexUploadBuilder Label(bool includeLabel)
        {
            this.velvodexDropDownBuilder.Label(includeLabel);
            return this;
        }

        /// <summary>
        /// Sets the field from the items passed to BindTo() that will appear in the drop-down list.
        /// </summary>
        /// <param name="textField">The field name.</param>
        public IVelvodexUploadBuilder DataTextField(string textField)
        {
            this.velvodexDropDownBuilder.DataTextField(textField);
            return this;
        }

        /// <summary>
        /// Sets the field from the items passed to BindTo() that will be the value of the items in the drop-down list.
        /// </summary>
        /// <param name="valueField">The value field.</param>
        public IVelvodexUploadBuilder DataValueField(string valueField)
        {
            this.velvodexDropDownBuilder.DataValueField(valueField);
            return this;
        }

        /// <summary>
        /// Sets the template id used to render the items of the drop-down list.
        /// This template is used to render the drop-down value when selecting an item, also.
        /// </summary>
        /// <param name="template">
        /// The template id.
        /// This template should be defined with inner script tags
        /// </param>
        public IVelvodexUploadBuilder Template(string template)
        {
            // The same template is used both for the list items and for the selected value.
            this.velvodexDropDownBuilder.Template(template);
            this.velvodexDropDownBuilder.ValueTemplate(template);
            return this;
        }

        /// <summary>
        /// Sets the collection of file extensions that will be allowed for upload.
        /// </summary>
        /// <param name="acceptedFiles">
        /// A collection of the accepted file extensions.
        /// </param>
        public IVelvodexUploadBuilder AcceptedFiles(string[] acceptedFiles)
        {
            // Render requires this to be set; a null array would make string.Join in the input and
            // Select in the script throw.
            this.configurationParameters.AcceptedFiles = acceptedFiles;
            return this;
        }

        /// <summary>
        /// Sets the URL which actually uploads the file.
        /// </summary>
        /// <param name="uploadFileUrl">The URL which will upload the file.</param>
        public IVelvodexUploadBuilder UploadFile(string uploadFileUrl)
        {
            this.configurationParameters.UploadFileUrl = uploadFileUrl;
            return this;
        }

        /// <summary>
        /// Sets the URL which actually remove the existing file.
        /// </summary>
        /// <param name="removeFileUrl">The URL which will remove.</param>
        public IVelvodexUploadBuilder RemoveFile(string removeFileUrl)
        {
            this.configurationParameters.RemoveFileUrl = removeFileUrl;
            return this;
        }

        /// <summary>
        /// Disabling is kept both here, for the file input and buttons, and on the inner drop-down.
        /// </summary>
        public IVelvodexUploadBuilder Enable(bool enable)
        {
            this.isControlDisabled = !enable;
            this.velvodexDropDownBuilder.Enable(enable);
            return this;
        }

        public IVelvodexUploadBuilder EmptyOption(object emptyOption)
        {
            this.velvodexDropDownBuilder.EmptyOption(emptyOption);
            return this;
        }

        /// <summary>
        /// Marks the control as audio, which adds the scope constants to the script. The player is
        /// an element id, and "#" is prefixed later.
        /// </summary>
        public IVelvodexUploadBuilder Audio(string audioFilePlayer, string audioSourceUrl)
        {
            this.configurationParameters.IsAudioUploadControl = true;
            this.configurationParameters.AudioFilePlayer = audioFilePlayer;
            this.configurationParameters.AudioSourceUrl = audioSourceUrl;
            return this;
        }

        public string ToHtmlString()
        {
            var tagBuilder = new TagBuilder("div")
            {
                Attributes =
                {
                    { "id", this.configurationParameters.UploadIdentifier }
                },
                InnerHtml = this.GetContainerControls()
            };

            return tagBuilder.ToString();
        }

        /// <summary>
        /// Gets the container controls: drop-down, audio player for audio files, upload file and remove file buttons
        /// </summary>
        /// <returns>a string, containing the container controls markup</returns>
        private string GetContainerControls()
        {
            var container = new StringBuilder();

            // Scripts for the client classes are registered first, so they run before the
            // constructor script at the end of the container.
            foreach (var jsControl in this.configurationParameters.JavascriptControls)
            {
                container.AppendLine(ScriptTagBuilder.RegisterScript(jsControl, this.htmlHelper));
            }

            container.AppendLine(this.velvodexDropDownBuilder.ToHtmlString());

            container.AppendLine(this.GetInputFileControl(this.isControlDisabled));
            container.AppendLine(this.GetUploadFileButton(this.isControlDisabled));
            container.AppendLine(this.GetRemoveButton(this.isControlDisabled));

            // Must come after the markup, because the script selects the container by id.
            container.AppendLine(this.RegisterScript());

            return container.ToString();
        }

        private string GetInputFileControl(bool isControlDisabled)
        {
            TagBuilder tagBuilder = new TagBuilder("input");

            tagBuilder.Attributes.Add("style", "display: none");
            tagBuilder.Attributes.Add("type", "file");
            // Example: {".wav", ".mp3"} gives accept=".wav,.mp3".
            tagBuilder.Attributes.Add("accept", string.Join(AcceptedFilesSeparator, this.configurationParameters.AcceptedFiles));
            // Clearing the value on click makes choosing the same file again still fire onchange.
            tagBuilder.Attributes.Add("onclick", "this.value = null;");
            // Calls the client object named after the control, then refreshes the page snapshot
            // used for change tracking.
            tagBuilder.Attributes.Add("onchange", string.Format("{0}.autoUploadFile(this.files); UCPortal.currentPageUpdates.updatePageSnapshot()", this.configurationParameters.UploadIdentifier));
            tagBuilder.AddCssClass("upload-file-button");

            if (isControlDisabled)
            {
                tagBuilder.AddCssClass("k-state-disabled");
                tagBuilder.Attributes.Add("disabled", "disabled");
            }

            return tagBuilder.ToString();
        }

        private string GetUploadFileButton(bool isControlDisabled)
        {
            TagBuilder tagBuilder = new TagBuilder("a");

            tagBuilder.AddCssClass("k-button k-button-icon k-fa-button fal fa-lg fa-upload");
            // The upload button only uses the k-state-disabled class; the onclick stays bound even
            // when disabled.
            tagBuilder.Attributes.Add("onclick", string.Format("{0}.openFileChooser(event)", this.configurationParameters.UploadIdentifier));
            tagBuilder.Attributes.Add("title", Resources.Common_Upload);

            if (isControlDisabled)
            {
                tagBuilder.AddCssClass("k-state-disabled");
            }

            return tagBuilder.ToString();
        }

        private string GetRemoveButton(bool isControlDisabled)
        {
            TagBuilder tagBuilder = new TagBuilder("a");

            tagBuilder.AddCssClass("k-button k-button-icon k-fa-button fal fa-lg fa-trash-alt remove-file-button");
            tagBuilder.Attributes.Add("title", Resources.Common_Delete);

            if (isControlDisabled)
            {
                tagBuilder.AddCssClass("k-state-disabled");
                tagBuilder.Attributes.Add("disabled", "disabled");
            }

            return tagBuilder.ToString();
        }

        private string RegisterScript()
        {
            // Each extension is quoted for a JS array literal, so ".wav",".mp3" becomes
            // ['.wav','.mp3']. The values are not escaped.
            var wrappedFileTypes = this.configurationParameters.AcceptedFiles.Select(fileType => "'" + fileType + "'").ToArray();

            // extend merges into the existing UCPortal.constants rather than replacing them.
            string audioConstants = this.configurationParameters.IsAudioUploadControl 
                ? 
                    @" UCPortal.constants = $.extend(UCPortal.constants,
                                    {
                                       userScope: 'User',
                                       globalScope: 'Global',
                                       systemDefaultScope: 'SystemDefault'
                                    });"
                : string.Empty;

            // Double braces are escaped literal braces inside string.Format. URLs are inserted
            // inside single quotes without escaping. maxRequestLength is a number from
            // configuration, emitted unquoted.
            return ScriptTagBuilder.RegisterContentScript(string.Format(@"{0}
                                var {1} = new {2}({{
                                    uploadControlSelector: '#{3}',
                                    uploadFileUrl: '{4}',
                                    removeFileUrl: '{5}',
                                    acceptedFiles: [{6}],
                                    audioSourceUrl: '{7}',
                                    audioFilePlayer: '#{8}',
                                    maxRequestLength: {9}
                                }});",
                                                audioConstants,
                                                this.configurationParameters.UploadIdentifier,
                                                this.configurationParameters.JavascriptClassName,
                                                this.configurationParameters.UploadIdentifier,
                                                this.configurationParameters.UploadFileUrl,
                                                this.configurationParameters.RemoveFileUrl,
                                                string.Join(AcceptedFilesSeparator, wrappedFileTypes),
                                                this.configurationParameters.AudioSourceUrl,
                                                this.configurationParameters.AudioFilePlayer,
                GlobalConfigurationSettings.GetMaxRequestLength()));
        }
    }
}
