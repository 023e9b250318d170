/*
 * Tooltip builder whose Title, Placement and Trigger take plain strings and chain before rendering
 * through IHtmlString.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexTooltipBuilder : IHtmlString
   {
      IVelvodexTooltipBuilder Title(string title);
      IVelvodexTooltipBuilder Placement(string placement);
      IVelvodexTooltipBuilder Trigger(string trigger);
   }
}
