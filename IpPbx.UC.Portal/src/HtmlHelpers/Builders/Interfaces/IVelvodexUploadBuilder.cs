/*
 * Fluent builder for an upload control. It can bind a data list with text and value fields and a
 * template, take upload and remove URLs, and attach an audio player with a source URL. Its setters
 * chain, and the output renders through IHtmlString.
 */
using Kendo.Mvc.UI.Fluent;
using System.Collections;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexUploadBuilder : IHtmlString
   {
      IVelvodexUploadBuilder Name(string name);
      IVelvodexUploadBuilder BindTo(IEnumerable data);
      IVelvodexUploadBuilder DataTextField(string textField);
      IVelvodexUploadBuilder DataValueField(string valueField);
      IVelvodexUploadBuilder Template(string template);
      IVelvodexUploadBuilder Label(bool includeLabel);
      IVelvodexUploadBuilder UploadFile(string uploadFileUrl);
      IVelvodexUploadBuilder RemoveFile(string removeFileUrl);
      /// <summary>
      /// Accepted file types are given as a string array.
      /// </summary>
      IVelvodexUploadBuilder AcceptedFiles(string[] acceptedFiles);
      
      IVelvodexUploadBuilder Enable(bool enable);
      IVelvodexUploadBuilder EmptyOption(object emptyOption);
      IVelvodexUploadBuilder Audio(string audioFilePlayer, string audioSourceUrl);
   }
}
