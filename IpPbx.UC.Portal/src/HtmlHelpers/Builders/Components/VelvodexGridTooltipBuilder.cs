namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web;
    using System.Web.Mvc;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;

    /// <summary>
    /// Wraps a Kendo tooltip that attaches to a grid and shows for elements matching a filter
    /// selector, exposing content and position setters and rendering the tooltip's markup through
    /// ToHtmlString.
    /// </summary>
    public class VelvodexGridTooltipBuilder : IVelvodexGridTooltipBuilder, IHtmlString
    {
        private readonly TooltipBuilder tooltipBuilder;

        public VelvodexGridTooltipBuilder(HtmlHelper htmlHelper, string gridSelector, string filterSelector)
        {
            this.tooltipBuilder = htmlHelper.Kendo()
                .Tooltip()
                .For(gridSelector)
                .Filter(filterSelector)
                .Position(TooltipPosition.Top);
        }

        public IVelvodexGridTooltipBuilder Content(string content)
        {
            this.tooltipBuilder.Content(content);
            return this;
        }

        /// <summary>
        /// Takes the name of a client-side function that supplies the content, as opposed to the
        /// fixed text passed to Content.
        /// </summary>
        public IVelvodexGridTooltipBuilder ContentHandler(string contentHandler)
        {
            this.tooltipBuilder.ContentHandler(contentHandler);
            return this;
        }

        public IVelvodexGridTooltipBuilder Position(TooltipPosition position)
        {
            this.tooltipBuilder.Position(position);
            return this;
        }

        public string ToHtmlString()
        {
            return this.tooltipBuilder.ToHtmlString();
        }
    }
}
