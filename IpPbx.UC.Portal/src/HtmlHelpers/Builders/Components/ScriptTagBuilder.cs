/*
 * Builds script elements as strings, either with inline content or with a src resolved from an
 * application-relative path.
 */
using System.Web.Mvc;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public static class ScriptTagBuilder
    {
        public static string RegisterContentScript(string content)
        {
            TagBuilder scriptElement = new TagBuilder("script");
            scriptElement.MergeAttribute("type", "text/javascript");
            // InnerHtml is not encoded, so the content is emitted exactly as given.
            scriptElement.InnerHtml = content;

            return scriptElement.ToString();
        }

        public static string RegisterScript(string src, HtmlHelper htmlHelper)
        {
            var url = new UrlHelper(htmlHelper.ViewContext.RequestContext);
            // Content turns a path that starts with ~ into one rooted at the application's virtual
            // directory.
            var fullPath = url.Content(src);

            var scriptElement = new TagBuilder("script");
            scriptElement.MergeAttribute("src", fullPath);
            scriptElement.MergeAttribute("type", "text/javascript");

            // Normal mode writes both a start tag and an end tag rather than a self-closing tag.
            return scriptElement.ToString(TagRenderMode.Normal);
        }
    }
}
