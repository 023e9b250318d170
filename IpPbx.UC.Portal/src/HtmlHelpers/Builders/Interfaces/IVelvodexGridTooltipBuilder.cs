/*
 * Builds a grid tooltip placed by a Kendo TooltipPosition. Content supplies text and
 * ContentHandler supplies a handler name, and all setters chain.
 */
using Kendo.Mvc.UI;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexGridTooltipBuilder : IHtmlString
    {
        IVelvodexGridTooltipBuilder Position(TooltipPosition position);

        IVelvodexGridTooltipBuilder Content(string content);

        IVelvodexGridTooltipBuilder ContentHandler(string contentHandler);
    }
}
