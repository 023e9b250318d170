/*
 * Fluent contract for a tabbed wizard that renders as HTML. AddTab returns the wizard type, so tab
 * calls can be chained.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface ICreateTrunkGroupWizard
        : IVelvodexBaseWizard<ICreateTrunkGroupWizard>, IHtmlString, IComponentWithHelpSupport<ICreateTrunkGroupWizard>
    {
        ICreateTrunkGroupWizard AddTab(string title, string viewName, bool selected, bool shouldBeAdded = true);
    }
}
