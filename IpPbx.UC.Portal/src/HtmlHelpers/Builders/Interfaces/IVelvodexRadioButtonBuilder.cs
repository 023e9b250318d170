/*
 * Radio button builder with chainable Checked and Enable flags, rendered through IHtmlString.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexRadioButtonBuilder : IHtmlString
   {
      IVelvodexRadioButtonBuilder Checked(bool isChecked);

      IVelvodexRadioButtonBuilder Enable(bool isEnabled);
   }
}
