/*
 * Renders a help link button that opens, in a new tab, the URL the link builder returns for a key,
 * with a localized title.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Resources;

    public class VelvodexHelpItemBuilder : IHtmlString
    {
        private readonly string key;
        private readonly HtmlHelper htmlHelper;
        private readonly HelpLinkBuilder linkBuilder;

        public VelvodexHelpItemBuilder(string key, HelpLinkBuilder linkBuilder, HtmlHelper htmlHelper)
        {
            this.key = key;
            this.htmlHelper = htmlHelper;
            this.linkBuilder = linkBuilder;
        }

        public string ToHtmlString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            TagBuilder helpTagBuilder = new TagBuilder("a");

            helpTagBuilder.MergeAttribute("rel", "Help Link");
            helpTagBuilder.AddCssClass("help btn btn-default");
            // The href comes entirely from HelpLinkBuilder.GetLink for the key; this class adds no
            // URL logic of its own.
            helpTagBuilder.MergeAttribute("href", this.linkBuilder.GetLink(this.key));
            // The id is the fixed text helpLink, whatever the key.
            helpTagBuilder.GenerateId("helpLink");
            helpTagBuilder.MergeAttribute("target", "_blank");
            helpTagBuilder.MergeAttribute("title", Resources.Common_Help);

            stringBuilder.Append(helpTagBuilder.ToString());

            return stringBuilder.ToString();
        }
    }
}
