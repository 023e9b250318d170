/*
 * Wraps a Kendo tooltip so grid views can configure it through IVelvodexGridTooltipBuilder. The
 * constructor attaches the tooltip to the element matched by gridSelector and shows it for child
 * elements matching filterSelector, placed at the bottom by default. Each setter forwards to the
 * Kendo builder and returns this for chaining. WriteTo renders the configured tooltip.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.IO;
using System.Text.Encodings.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexGridTooltipBuilder<TModel> : IVelvodexGridTooltipBuilder
    {
        private readonly TooltipBuilder tooltipBuilder;

        public VelvodexGridTooltipBuilder(IHtmlHelper<TModel> htmlHelper, String gridSelector, String filterSelector)
        {
            tooltipBuilder = htmlHelper.Kendo().Tooltip()
                .For(gridSelector)
                .Filter(filterSelector)
                .Position(TooltipPosition.Bottom);
        }

        public IVelvodexGridTooltipBuilder Content(string content)
        {
            tooltipBuilder.Content(content);
            return this;
        }

        public IVelvodexGridTooltipBuilder ContentHandler(string contentHandler)
        {
            tooltipBuilder.ContentHandler(contentHandler);
            return this;
        }

        /// <summary>
        /// This overrides the bottom position set in the constructor.
        /// </summary>
        public IVelvodexGridTooltipBuilder Position(TooltipPosition position)
        {
            tooltipBuilder.Position(position);
            return this;
        }

        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            tooltipBuilder.WriteTo(writer, encoder);
        }
    }
}
