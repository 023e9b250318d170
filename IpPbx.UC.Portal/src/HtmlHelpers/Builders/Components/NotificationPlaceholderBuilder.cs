/*
 * Returns the hidden markup for the page's notification box. A notification-hide div wraps a
 * bb-alert div hidden by an inline style. Its box holds a text span containing a non-breaking
 * space, plus a close icon whose click calls UCPortal.Notification.hide() and returns false to
 * cancel the default action.
 */
using System.Web.Mvc;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public static class NotificationPlaceholderBuilder
    {
        public static string GetPlaceholder()
        {
            var closeSpan = new TagBuilder("span");
            closeSpan.Attributes["class"] = "close fal fa-lg fa-times";
            closeSpan.Attributes["onclick"] = "UCPortal.Notification.hide(); return false;";

            var wrapSpan = new TagBuilder("span");
            wrapSpan.AddCssClass("bb-alert-close");
            wrapSpan.InnerHtml = closeSpan.ToString();

            var innerDiv = new TagBuilder("div");
            innerDiv.AddCssClass("bb-alert-box");
            // Interpolating wrapSpan inserts its ToString result, which is the rendered
            // close-button markup.
            innerDiv.InnerHtml = $"<span class='bb-alert-text'>&#160;</span>{wrapSpan}";

            var outerDiv = new TagBuilder("div");
            outerDiv.AddCssClass("bb-alert");
            outerDiv.Attributes["style"] = "display: none;";
            outerDiv.InnerHtml = innerDiv.ToString();

            var hiddenDiv = new TagBuilder("div");
            hiddenDiv.AddCssClass("notification-hide");
            hiddenDiv.InnerHtml = outerDiv.ToString();

            return hiddenDiv.ToString();
        }
    }
}
