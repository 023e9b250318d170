/*
 * Builds a Kendo tab strip in which each enabled tab holds its own form that posts to one submit
 * URL and contains an anti-forgery token, a rendered partial view and an optional Cancel/Save
 * button bar. Tabs are added through AddTab or AddMultipleTabs, and a selection requested by a
 * disabled tab passes to the next enabled tab added. ToHtmlString renders the tab strip, then a
 * document-ready script that sets up validation, calls the tab-shown handler once, and turns form
 * submits into ajax calls that update the page headline.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexItemEditor<TModel> : IVelvodexItemEditor, IHtmlString
    {
        private readonly HtmlHelper<TModel> htmlHelper;
        private readonly TabStripBuilder tabStripBuilder;
        private readonly string submitActionUrl;
        private readonly string cancelActionUrl;
        private string onTabShownHandler;
        private string formSerializer;

        /// <summary>
        /// Set when a disabled tab asks to be selected, so the next enabled tab is selected
        /// instead, and cleared after any enabled tab is added; for example, AddTab(A, enabled:
        /// false, selected: true) followed by AddTab(B, selected: false) leaves B selected.
        /// </summary>
        private bool shouldSelectNextTab;

        public VelvodexItemEditor(string submitActionUrl, string cancelActionUrl, HtmlHelper<TModel> htmlHelper)
        {
            this.onTabShownHandler = String.Empty;
            this.formSerializer = String.Empty;
            this.submitActionUrl = submitActionUrl;
            this.cancelActionUrl = cancelActionUrl;
            this.htmlHelper = htmlHelper;
            this.tabStripBuilder = htmlHelper.Kendo().TabStrip()
                .Animation(false)
                .HtmlAttributes(new { @class = "tabpanel" });
        }


        public IVelvodexItemEditor Name(string componentName)
        {
            this.tabStripBuilder.Name(componentName);

            return this;
        }

        public IVelvodexItemEditor AddTab(VelvodexItemEditorTabParameters tabParams, bool shouldBeAdded = true)
        {
            // A tab skipped here never reaches the overload below, so unlike a disabled tab it
            // cannot pass its selection to a later tab.
            if (!shouldBeAdded)
            {
                return this;
            }

            return AddTab(tabParams.Title, tabParams.ViewName, tabParams.Model, tabParams.Enabled, tabParams.Selected,
                tabParams.SaveButtonAvailable, tabParams.CancelButtonAvailable);
        }

        public IVelvodexItemEditor AddTab(string title, string viewName, Object model, bool enabled = true,
            bool selected = false, bool saveButton = true, bool cancelButton = true)
        {
            // Disabled tabs are not rendered at all; they only matter for carrying a pending
            // selection forward.
            if (enabled == true)
            {
                var tabContentBuilder = new StringBuilder();

                tabContentBuilder.AppendLine(htmlHelper.AntiForgeryToken().ToString());
                tabContentBuilder.AppendLine(htmlHelper.Partial(viewName, model).ToString());
                tabContentBuilder.AppendLine(GetTabButtons(saveButton, cancelButton));

                // Every tab gets a separate form posting to the same submitActionUrl, so
                // submitting one tab sends only the fields rendered in that tab.
                var formTagBuilder = new FormTagBuilder(submitActionUrl);
                formTagBuilder.InnerHtml = tabContentBuilder.ToString();

                // Encoded(false) keeps the form markup as HTML instead of escaping it into visible
                // text.
                this.tabStripBuilder.Items(tabStrip => tabStrip.Add()
                    .Encoded(false)
                    .Text(title)
                    .Content(formTagBuilder.ToString())
                    .Selected(shouldSelectNextTab ? shouldSelectNextTab : selected)
                );
                shouldSelectNextTab = false;
            }
            else if (selected)
            {
                shouldSelectNextTab = true;
            }
            return this;
        }

        public IVelvodexItemEditor AddMultipleTabs<TViewModel>(Func<TViewModel, string> titleBuilder,
            string viewName, IEnumerable<TViewModel> models, bool selected = false,
            bool saveButton = true, bool cancelButton = true) where TViewModel : class
        {
            if (models != null && models.Any())
            {
                var lastModel = models.Last();

                foreach (var tabSettings in models)
                {
                    // The last model's tab is selected only when selected is true; when selected
                    // is false no tab from this call is marked. Equals decides which entry counts
                    // as the last one.
                    var isSelected = tabSettings.Equals(lastModel) && selected;
                    var title = titleBuilder.Invoke(tabSettings);
                    // Each model becomes the view model of the partial view, and every generated
                    // tab is enabled.
                    this.AddTab(title, viewName, tabSettings, true, isSelected, saveButton, cancelButton);
                }

            }

            return this;
        }

        public IVelvodexItemEditor OnTabShown(string eventHandler)
        {
            onTabShownHandler = eventHandler;

            // The same handler is also called once on document ready by GetItemEditorScripting,
            // besides being bound to the Show event here.
            tabStripBuilder.Events(events =>
            {
                events.Show(eventHandler);
            });

            return this;
        }

        public IVelvodexItemEditor FormSerializer(string formSerializer)
        {
            this.formSerializer = formSerializer;

            return this;
        }

        private string GetTabButtons(bool saveButton, bool cancelButton)
        {
            // With both buttons off an empty string is returned and no button bar is rendered;
            // Cancel is added before Submit, which fixes their order in the bar.
            if (saveButton || cancelButton)
            {
                var buttonBarBuilder = htmlHelper.VelvodexButtonBar();

                if (cancelButton)
                {
                    buttonBarBuilder.Cancel(cancelActionUrl);
                }

                if (saveButton)
                {
                    buttonBarBuilder.Submit(Resources.Resources.Common_Save);
                }

                return buttonBarBuilder.ToHtmlString();
            }

            return string.Empty;
        }

        public string ToHtmlString()
        {
            StringBuilder containerHtml = new StringBuilder();

            containerHtml.AppendLine(tabStripBuilder.ToString());
            containerHtml.AppendLine(GetItemEditorScripting());

            return containerHtml.ToString();
        }

        private string GetItemEditorScripting()
        {
            // Both values are inserted verbatim into the script, so they must be valid JavaScript,
            // such as a function name; when formSerializer is empty the option is omitted and the
            // object literal ends with a trailing comma, which JavaScript allows.
            var onTabShownHandlerCall = !string.IsNullOrEmpty(onTabShownHandler) ? onTabShownHandler + "();" : string.Empty;
            var customFormSerializer = !string.IsNullOrEmpty(formSerializer) ? $"formSerializer: {formSerializer}" : string.Empty;

            // The 'form' selector matches every form on the page, so validation and ajax
            // submission apply to all tabs' forms together.
            return ScriptTagBuilder.RegisterContentScript($@"
                $(document).ready(function () {{
                    var validator = new UCPortal.kendoValidator();
                    validator.initialize('form');
                    {onTabShownHandlerCall}

                    UCPortal.ajaxExtensions.replaceSubmitWithAjaxCall({{
                        formSelector: 'form', 
                        success: function(data){{
                            if (data.HeaderText) {{
                               $('.page-headline').text(data.HeaderText);
                            }}
                        }},
                        {customFormSerializer}
                    }});
                }});");
        }
    }
}
