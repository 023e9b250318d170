/*
 * Grid command kinds. Their values follow declaration order, so Delete is 0 and Assign is 9.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Models
{
   public enum VelvodexGridCommand
   {
      Delete,
      Edit,
      Select,
      Distribute,
      Accept,
      Copy,
      Move,
      Details,
      AutoSync,
      Assign
   }
}
