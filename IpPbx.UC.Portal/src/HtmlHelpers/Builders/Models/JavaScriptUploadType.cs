/*
 * Upload kinds for a JavaScript uploader. Default is implicitly zero, the enum's default value.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Models
{
    public enum JavaScriptUploadType
    {
        Default,
        Audio,
        Skins
    }
}
