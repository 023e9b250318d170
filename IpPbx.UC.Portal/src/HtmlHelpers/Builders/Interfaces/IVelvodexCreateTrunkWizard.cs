/*
 * Same fluent shape as the trunk group wizard: it renders as HTML, supports help, and each
 * chainable AddTab names a title and a view.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexCreateTrunkWizard
        : IVelvodexBaseWizard<IVelvodexCreateTrunkWizard>, IHtmlString, IComponentWithHelpSupport<IVelvodexCreateTrunkWizard>
    {
        IVelvodexCreateTrunkWizard AddTab(string title, string viewName, bool selected, bool shouldBeAdded = true);
    }
}
