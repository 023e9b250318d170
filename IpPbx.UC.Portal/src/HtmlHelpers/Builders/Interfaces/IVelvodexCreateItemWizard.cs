/*
 * Wizard builder that combines base wizard behaviour, help support and markup output. AddTab
 * registers a tab by title and view name, and shouldBeAdded defaults to true.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexCreateItemWizard : IVelvodexBaseWizard<IVelvodexCreateItemWizard>, IHtmlString,
                                            IComponentWithHelpSupport<IVelvodexCreateItemWizard>
   {
      IVelvodexCreateItemWizard AddTab(string title, string viewName, bool selected, bool shouldBeAdded = true);
   }
}
