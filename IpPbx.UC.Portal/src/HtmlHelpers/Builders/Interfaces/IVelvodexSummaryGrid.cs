/*
 * Fluent summary grid contract: a title and a sequence of VelvodexSummaryGridEntry rows are set by
 * chaining, then output through IHtmlString.
 */
using System.Collections.Generic;
using System.Web;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexSummaryGrid : IHtmlString
    {
        IVelvodexSummaryGrid Title(string title);

        IVelvodexSummaryGrid Entries(IEnumerable<VelvodexSummaryGridEntry> entries);
    }
}
