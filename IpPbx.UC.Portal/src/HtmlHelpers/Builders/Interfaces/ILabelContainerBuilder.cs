/*
 * Fluent contract for a labelled field container, with the label on, off or given as text, plus an
 * optional caps lock alert.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface ILabelContainerBuilder : IHtmlString
    {
        ILabelContainerBuilder Label(bool includeLabel);
        ILabelContainerBuilder Label(string labelText);
        ILabelContainerBuilder IncludeCapsLockAlert();
    }
}
