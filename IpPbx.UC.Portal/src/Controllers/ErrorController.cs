/*
 * Shows the shared "Error" view for four failure cases. Each action pairs a localized headline
 * with a localized description, logs its entry and exit, and passes both strings to
 * CreateErrorView. CreateErrorView builds an ErrorViewModel through the base controller and
 * selects the view.
 */
using System;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    public class ErrorController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(ErrorController));

        public ErrorController(IMapper mapper) : base(mapper)
        {
        }

        /// <summary>
        /// AllowAnonymous exempts these actions from authorization filters that honour it, so an
        /// unauthenticated request can still be shown an error page.
        /// </summary>
        [AllowAnonymous]
        public ActionResult Index()
        {
            logger.LogMethodEnter("Index");

            // The generic page reuses the 500 headline but shows a general application-error text
            // instead of a 500-specific description.
            var viewModel = CreateErrorView(Resources.Resources.HttpError500_Title, Resources.Resources.Common_ApplicationError);

            logger.LogMethodLeaving("Index");
            return viewModel;
        }

        [AllowAnonymous]
        public ActionResult AccessDenied()
        {
            logger.LogMethodEnter("AccessDenied");

            var viewModel = CreateErrorView(Resources.Resources.HttpError401_Title, Resources.Resources.HttpError401_Description);

            logger.LogMethodLeaving("AccessDenied");
            return viewModel;
        }

        [AllowAnonymous]
        public ActionResult NotFound()
        {
            logger.LogMethodEnter("NotFound");

            var viewModel = CreateErrorView(Resources.Resources.HttpError404_Title, Resources.Resources.HttpError404_Description);

            logger.LogMethodLeaving("NotFound");
            return viewModel;
        }

        [AllowAnonymous]
        public ActionResult ServiceUnavailable()
        {
            logger.LogMethodEnter("ServiceUnavailable");

            var viewModel = CreateErrorView(Resources.Resources.HttpError503_Title, Resources.Resources.HttpError503_Description);

            logger.LogMethodLeaving("ServiceUnavailable");
            return viewModel;
        }

        private ActionResult CreateErrorView(string headline, string errorMessage)
        {
            var pageViewModel = GetPageViewModel<ErrorViewModel>(headline);
            // This is set after GetPageViewModel returns, so the view shows the description passed
            // in here.
            pageViewModel.ErrorInformation = errorMessage;
            return View("Error", pageViewModel);
        }
    }
}
