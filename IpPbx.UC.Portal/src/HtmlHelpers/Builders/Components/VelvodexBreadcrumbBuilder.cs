/*
 * Builds breadcrumb markup from a menu item's chain of parents. The result is a div with a link
 * for each ancestor, each followed by a slash, ending in a span that holds the page title. An
 * empty string is returned for root paths, for a missing menu item or title, and for home pages.
 */
using System.Text;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public static class VelvodexBreadcrumbBuilder        
    {
        private const string CrumbsSeparator = "/";
        private const string HomePath = "Home";
        private const string DefaultSiteUrl = "swyxcontrolcenter";

        public static string GetBreadcrumb(MenuEntity currentMenuItem, string pageTitle, string currentPath)
        {
            // A root path is the bare slash, or the default site segment with or without a leading
            // or trailing slash. The comparisons are case-sensitive, and currentPath must not be
            // null because Equals is called on it.
            bool isRootPath = currentPath.Equals("/") || 
                              currentPath.Equals(DefaultSiteUrl + "/") || 
                              currentPath.Equals("/" + DefaultSiteUrl) || 
                              currentPath.Equals("/" + DefaultSiteUrl + "/");

            bool isErrorPage = currentMenuItem == null || string.IsNullOrEmpty(pageTitle) || isRootPath;

            // Any path or menu key containing Home anywhere counts as a home page,
            // case-sensitively; for example, /Admin/HomeSettings matches.
            bool isHomePage = currentPath.Contains(HomePath) ||
                              (currentMenuItem != null && currentMenuItem.Key.Contains(HomePath));

            if (isErrorPage || isHomePage)
            {
                return string.Empty;
            }

            TagBuilder divContainer = new TagBuilder("div");
            divContainer.AddCssClass("fluid-breadcrumb");
           

            TagBuilder breadcrumbCurrentContainer = new TagBuilder("span");
            breadcrumbCurrentContainer.AddCssClass("breadcrumb-current");

            StringBuilder breadcrumbText = new StringBuilder(pageTitle);
            breadcrumbCurrentContainer.InnerHtml = breadcrumbText.ToString();
          
            // If the item's label equals the title, the item is the current crumb and its parent
            // starts the trail; otherwise the item itself becomes the last link. A starting crumb
            // whose link equals the current path is replaced by its parent, so the page does not
            // link to itself. For example, item Users with parent Admin and title Edit user gives
            // Admin/Users/Edit user.
            MenuEntity breadcrumbParentCrumb =
                currentMenuItem.Label.Equals(pageTitle) ? currentMenuItem.Parent : currentMenuItem;
            if (breadcrumbParentCrumb != null && breadcrumbParentCrumb.Link.Equals(currentPath))
            {
                breadcrumbParentCrumb = breadcrumbParentCrumb.Parent;
            }

            divContainer.InnerHtml = BuildCrumb(breadcrumbParentCrumb, new StringBuilder(breadcrumbCurrentContainer.ToString()));

            return divContainer.ToString();
        }

        /// <summary>
        /// Walks up through Parent, inserting each link and its separator at the front of the text,
        /// so the topmost ancestor ends up first. The return value of the recursive call is
        /// ignored, because every call shares the same StringBuilder. SetInnerText HTML-encodes
        /// each label.
        /// </summary>
        private static string BuildCrumb(MenuEntity crumb, StringBuilder breadcrumbText)
        {
            if (crumb != null)
            {
                TagBuilder crumbContainer = new TagBuilder("a") { Attributes = { ["href"] = crumb.Link } };
                crumbContainer.SetInnerText(crumb.Label);
                
                breadcrumbText.Insert(0, crumbContainer + CrumbsSeparator);

                BuildCrumb(crumb.Parent, breadcrumbText);
            }

            return breadcrumbText.ToString();
        }
    }
}
