/*
 * Fluent QR code component: Name and Value each return the builder, and IHtmlString renders it.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexQrCode : IHtmlString
    {
        IVelvodexQrCode Name(string name);

        IVelvodexQrCode Value(string value);
    }
}
