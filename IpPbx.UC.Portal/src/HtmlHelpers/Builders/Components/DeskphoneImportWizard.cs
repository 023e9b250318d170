/*
 * Renders a three-step modal wizard for importing desk phones. The constructor adds a source-file
 * tab, which is selected at start and filled from a partial view, then two empty tabs for
 * assigning users and showing the result. The base wizard wraps these tabs into a numbered tab
 * strip inside a form. The extra buttons call upload and assignUsers on the client object named by
 * WizardName, passing the two URLs given to the constructor, and Finish closes the modal window.
 * HeaderTitle and WithHelpItem set base-class fields and return the wizard for chaining.
 */
using System;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using Resources_Resources = IpPbx.UC.Portal.Resources.Resources;

    public class DeskphoneImportWizard<TModel> : VelvodexBaseWizard<TModel>, IVelvodexBaseWizard<DeskphoneImportWizard<TModel>>, IHtmlString, IComponentWithHelpSupport<DeskphoneImportWizard<TModel>>
    {
        private readonly string uploadFileUrl;
        private readonly string assignUsersUrl;

        /// <summary>
        /// The same name is used for the JavaScript global that the base wizard script creates and
        /// for the script file loaded from ~/Scripts/app, so it must match the client script.
        /// </summary>
        protected override string WizardName => "deskphoneImportWizard";

        protected override string CustomWizardButtons => GetDeskphoneImportWizardButtons();

        private string GetDeskphoneImportWizardButtons()
        {
            return
                $@"<input type = 'button' id='uploadButton' value='{Resources.Resources.Common_Upload}' onclick='{WizardName}.upload(event, ""{uploadFileUrl}"");' class='btn btn-sm wizard-nav-button' />
                      <input type = 'button' id='assignUsersButton' value='{Resources.Resources.ImportDeskPhones_AssignUsersButton}' onclick='{WizardName}.assignUsers(event, ""{assignUsersUrl}"");' class='btn btn-sm wizard-nav-button' />
                      <input type = 'button' id='finishButton' value='{Resources.Resources.ImportDeskPhones_ImportResult_FinishButton}' onclick='UCPortal.modalWindow.close();' class='btn btn-sm wizard-nav-button' />";
        }

        /// <summary>
        /// Passes an empty submit URL to the base wizard, so the form gets no action of its own;
        /// the URLs for upload and user assignment are stored here and written into the button
        /// handlers.
        /// </summary>
        public DeskphoneImportWizard(HtmlHelper<TModel> htmlHelper, string uploadFileUrl, string assignUsersUrl) : base(String.Empty, htmlHelper)
        {
            this.uploadFileUrl = uploadFileUrl;
            this.assignUsersUrl = assignUsersUrl;

            // Call order sets the badge numbers: the source file tab is 1 and is selected at
            // start, assign users is 2 and import result is 3.
            ConfigureTab(Resources_Resources.Common_SourceFile_Title, "_UploadWizardFileSelectorTab", true);
            ConfigureTabWithoutView(Resources_Resources.ImportDeskPhones_AssignUsers);
            ConfigureTabWithoutView(Resources_Resources.ImportDeskPhones_ImportResult);
        }

        /// <summary>
        /// Tabs added this way have empty content and are not selected at start, but they still
        /// take the next badge number.
        /// </summary>
        private void ConfigureTabWithoutView(string header)
        {
            ConfigureTab(header, string.Empty, false);
        }

        public DeskphoneImportWizard<TModel> HeaderTitle(string title)
        {
            headerTitle = title;
            return this;
        }

        public DeskphoneImportWizard<TModel> WithHelpItem(string key)
        {
            helpItemKey = key;
            return this;
        }
    }
}
