/*
 * Renders an anchor that opens a help link in a new browser tab. The href comes from
 * HelpLinkBuilder.GetLink for the stored key, and linkText is inserted as HTML, not as encoded
 * text. ToHtmlString builds the whole tag as a string, and WriteTo writes that string.
 */
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexHtmlLinkBuilder<TModel> : IHtmlContent
    {
        private readonly String key;
        private readonly HelpLinkBuilder linkBuilder;
        private readonly String linkText;

        public VelvodexHtmlLinkBuilder(String key, HelpLinkBuilder linkBuilder, IHtmlHelper<TModel> htmlHelper, String linkText)
        {
            this.key = key;
            this.linkBuilder = linkBuilder;
            this.linkText = linkText;
        }

        public String ToHtmlString()
        {
            StringBuilder sb = new StringBuilder();
            TagBuilder tagBuilder = new TagBuilder("a");
            tagBuilder.MergeAttribute("href", linkBuilder.GetLink(key));
            tagBuilder.MergeAttribute("target", "_blank");
            tagBuilder.InnerHtml.AppendHtml(linkText);

            using (StringWriter tagWriter = new StringWriter())
            {
                // Attribute values are encoded with HtmlEncoder.Default here, not with the encoder
                // passed to WriteTo.
                tagBuilder.WriteTo(tagWriter, HtmlEncoder.Default);
                sb.Append(tagWriter.ToString());
            }
            return sb.ToString();
        }

        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            writer.Write(ToHtmlString());
        }
    }
}
