/*
 * Configures a tabbed create wizard on top of VelvodexBaseWizard, supplying its client-side name
 * and its navigation buttons. The base constructor takes the submit URL and the helper. The fluent
 * methods set tabs, the header title and the help key on base members and return this.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web.Mvc;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
    using Resources;

    public class VelvodexCreateItemWizard<TModel> : VelvodexBaseWizard<TModel>, IVelvodexCreateItemWizard
    {
        private readonly string createButtonText;

        protected override string WizardName 
        {
           // The name also serves as the client-side object that the button handlers call, for
           // example createItemWizard.gotoNextTab().
           get { return "createItemWizard"; }
        }

        protected override string CustomWizardButtons
        {
            get { return GetCreateWizardButtons(); }
        }

        private string GetCreateWizardButtons()
        {
            // Back and Next call the wizard's tab navigation, and Create calls its create function
            // with the click event. Captions come from resource strings, except the create
            // caption.
            return @"<input type = 'button' id='backButton' value='" + Resources.Common_Back + @"' onclick='" + WizardName + @".gotoPreviousTab();' class='btn btn-sm wizard-nav-button' />
                      <input type = 'button' id='nextButton' value='" + Resources.Common_Next + @"' onclick='" + WizardName + @".gotoNextTab();' class='btn btn-sm wizard-nav-button' />
                      <input type = 'button' id='createButton' value='" + this.createButtonText + @"' onclick='" + WizardName + @".create(event);' class='btn btn-sm wizard-nav-button' />";
        }

        public VelvodexCreateItemWizard(string submitActionUrl, string submitButtonText, HtmlHelper<TModel> htmlHelper)
            : base(submitActionUrl, htmlHelper)
        {
            // Null or empty text falls back to the Common_Create resource, so passing "" gives the
            // default caption.
            this.createButtonText = string.IsNullOrEmpty(submitButtonText) ? Resources.Common_Create : submitButtonText;
        }

        public IVelvodexCreateItemWizard AddTab(string title, string viewName, bool selected, bool shouldBeAdded = true)
        {
            this.ConfigureTab(title, viewName, selected, shouldBeAdded);

            return this;
        }

        public IVelvodexCreateItemWizard HeaderTitle(string title)
        {
            this.headerTitle = title;

            return this;
        }

        public IVelvodexCreateItemWizard WithHelpItem(string key)
        {
            this.helpItemKey = key;

            return this;
        }
    }
}
