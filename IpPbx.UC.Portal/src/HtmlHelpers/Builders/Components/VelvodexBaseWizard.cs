/*
 * Base for modal wizards built on a Kendo tab strip with the fixed id wizardTabStrip, to which
 * subclasses add tabs through ConfigureTab. ToHtmlString renders the window header and then a form
 * holding an anti-forgery token, the tab strip and the button row, followed by the scripts. Client
 * behaviour lives in a JavaScript object named by WizardName, which the generated script creates
 * from UCPortal. Tab select and show events, the Cancel button and the window close all call into
 * this object. Tabs must be configured before ToHtmlString, because the strip is rendered there.
 */
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using Resources_Resources = IpPbx.UC.Portal.Resources.Resources;

    public abstract class VelvodexBaseWizard<TModel> : VelvodexModalWindow<TModel>
    {
        private const string WizardTabStripId = "wizardTabStrip";

        protected abstract string WizardName { get; }

        /// <summary>
        /// Closing the window calls the client wizard object's closeWizard with the event.
        /// </summary>
        protected override string OnCloseClick
        {
            get { return $"{WizardName}.closeWizard(event);"; }
        }

        private readonly TabStripBuilder tabStripBuilder;
        private readonly string submitActionUrl;
        protected abstract string CustomWizardButtons { get; }
        /// <summary>
        /// Counts only the tabs actually added, so badge numbers stay consecutive when a tab is
        /// skipped.
        /// </summary>
        private int addedTabsCount;

        protected VelvodexBaseWizard(string submitActionUrl, HtmlHelper<TModel> htmlHelper) : base(htmlHelper)
        {
            this.submitActionUrl = submitActionUrl;

            // The generated script and the window lookup in GetWizardScript both find the strip by
            // this fixed id.
            tabStripBuilder = htmlHelper.Kendo().TabStrip()
                .Name(WizardTabStripId)
                .Animation(false)
                .HtmlAttributes(new { @class = "fluid-progress-bar" });
        }

        /// <summary>
        /// When shouldBeAdded is false the call does nothing and the counter is not raised.
        /// Encoded(false) lets the badge span render as markup, so the title is also inserted as
        /// HTML. For example, the third added tab titled Result gets the text &lt;span
        /// class="badge"&gt;3&lt;/span&gt;Result. An empty viewName gives an empty panel; otherwise
        /// the partial view is rendered at once with the helper's current model.
        /// </summary>
        protected void ConfigureTab(string title, string viewName, bool selected, bool shouldBeAdded = true)
        {
            if (!shouldBeAdded)
            {
                return;
            }

            addedTabsCount++;
            tabStripBuilder.Items(tabStrip =>
                tabStrip.Add()
                    .Encoded(false)
                    .Text($"<span class=\"badge\">{addedTabsCount}</span>{title}")
                    .Content(string.IsNullOrEmpty(viewName)
                        ? string.Empty
                        : htmlHelper.Partial(viewName).ToString()
                    ).Selected(selected)
            );
        }

        /// <summary>
        /// The header comes first, then the form with its tabs and buttons, and the scripts last,
        /// because the scripts refer to the tab strip and the form.
        /// </summary>
        public string ToHtmlString()
        {
            StringBuilder wizardContentBuilder = new StringBuilder();

            wizardContentBuilder.AppendLine(CreateWindowHeader());
            wizardContentBuilder.AppendLine(GetWizardContent());
            wizardContentBuilder.AppendLine(GetWizardScript());

            return wizardContentBuilder.ToString();
        }

        private string GetWizardContent()
        {
            StringBuilder builder = new StringBuilder();
            // The token is placed inside the form so that posts from it carry the anti-forgery
            // field.
            builder.AppendLine(htmlHelper.AntiForgeryToken().ToString());
            builder.AppendLine(GetTabStripContent());
            builder.AppendLine(GetWizardButtons());

            FormTagBuilder form = new FormTagBuilder(submitActionUrl)
            {
                InnerHtml = builder.ToString()
            };

            return form.ToString();
        }

        private string GetTabStripContent()
        {
            ConfigureTabStrip();
            // The handler script is emitted before the strip markup, because the strip's Kendo
            // setup refers to these handler names.
            return $"{GetTabStripHandlersScript()} {tabStripBuilder}";
        }

        private void ConfigureTabStrip()
        {
            tabStripBuilder.Events(events =>
            {
                events.Select("onTabSelectHandler");
                events.Show("onTabShowHandler");
            });
        }

        private string GetTabStripHandlersScript()
        {
            // Kendo events are bound to global functions by name, so these thin wrappers pass each
            // event on to the wizard object.
            return ScriptTagBuilder.RegisterContentScript(
                $@"
                var onTabSelectHandler = function(event) {{
                    {WizardName}.onTabSelect(event);
                }}
                
                var onTabShowHandler = function(event) {{
                    {WizardName}.onTabShow(event);
                }}");
        }

        private string GetWizardButtons()
        {
            // CustomWizardButtons is inserted after Cancel without encoding, so subclasses supply
            // full button markup.
            return
                $@"<div class='row text-right'>
                        <div class='col-xs-24 col-sm-12'>
                            <input type = 'button' id='cancelButton' value='{Resources_Resources.Common_Cancel}' onclick='{WizardName}.closeWizard(event);' class='btn btn-sm wizard-nav-button' />
                            {CustomWizardButtons}
                        </div>
                    </div>";
        }

        private string GetWizardScript()
        {
            // For example, a WizardName of deskphoneImportWizard loads
            // ~/Scripts/app/deskphoneImportWizard.js and runs new
            // UCPortal.deskphoneImportWizard('wizardTabStrip', validator).
            string wizardPath = $"~/Scripts/app/{WizardName}.js";
            string wizardScript = $@"
                var validator = new UCPortal.kendoValidator();
                   var {WizardName} = new UCPortal.{WizardName}('wizardTabStrip', validator);

                   $(document).ready(function() {{
                        validator.initialize('form');
                        
                        var wizardWindow = $('#wizardTabStrip').closest('.k-window-content').data('kendoWindow');
                        wizardWindow.center();
                   }})";

            // baseWizard.js is registered before the wizard-specific file, and the inline script
            // comes last because it constructs UCPortal.{WizardName} from the loaded files. On
            // document ready it binds the validator to the form and centers the enclosing Kendo
            // window.
            return $"{ScriptTagBuilder.RegisterScript("~/Scripts/app/baseWizard.js", htmlHelper)}{ScriptTagBuilder.RegisterScript(wizardPath, htmlHelper)}{ScriptTagBuilder.RegisterContentScript(wizardScript)}";
        }
    }
}
