/*
 * Renders any IHtmlContent into a plain string by writing it to a StringWriter, encoding values
 * with the default HTML encoder.
 */
using System.IO;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;

namespace IpPbx.UC.Portal.HtmlHelpers;

public static class HtmlContentExtensions
{
  public static string AsHtmlString(this IHtmlContent htmlContent)
  {
    var stream = new StringWriter(); 
    htmlContent.WriteTo(stream, HtmlEncoder.Default);
    return stream.ToString();
  }
}
