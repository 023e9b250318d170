/*
 * Builder for a window that edits one item. FormFields names a view and its model,
 * OnSuccessCallback defaults to an empty string, and help support comes from
 * IComponentWithHelpSupport.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IWindowItemEditorBuilder : IHtmlString,
                                               IComponentWithHelpSupport<IWindowItemEditorBuilder>
   {
      IWindowItemEditorBuilder HeaderTitle(string title);
      IWindowItemEditorBuilder FormFields(string view, object model);
      IWindowItemEditorBuilder OnSuccessCallback(string successCallback = "");
      IWindowItemEditorBuilder SubmitButtonName(string submitButtonName);
   }
}
