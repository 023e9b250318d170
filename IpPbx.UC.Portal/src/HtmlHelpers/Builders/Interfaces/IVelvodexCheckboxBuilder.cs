/*
 * Fluent builder for a checkbox. Its setters chain, DataAttribute adds a key and value pair, and
 * the control renders through IHtmlString.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexCheckBoxBuilder : IHtmlString
   {
      IVelvodexCheckBoxBuilder Checked(bool isChecked);

      IVelvodexCheckBoxBuilder Enable(bool isEnabled);

      IVelvodexCheckBoxBuilder Label(string label);
      
      IVelvodexCheckBoxBuilder DataAttribute(string key, string value);
   }
}
