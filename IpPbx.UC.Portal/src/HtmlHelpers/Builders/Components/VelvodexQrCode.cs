/*
 * Wraps a Kendo QR code builder behind IVelvodexQrCode. Callers set the element name and the
 * encoded value through chainable methods. WriteTo applies medium error correction and a black
 * border of width 2, then renders the code inside a div with the horizontal-align CSS class.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.IO;
using System.Text.Encodings.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    /// <summary>
    /// Builds and displays a qr-code
    /// </summary>
    public class VelvodexQrCode<TModel> : IVelvodexQrCode
    {
        private const string borderColor = "#000000";
        private const int borderWidth = 2;

        private readonly QRCodeBuilder qrCodeBuilder;

        public VelvodexQrCode(IHtmlHelper<TModel> htmlHelper)
        {
            qrCodeBuilder = htmlHelper.Kendo().QRCode();
        }

        public IVelvodexQrCode Name(string name)
        {
            qrCodeBuilder.Name(name);

            return this;
        }

        public IVelvodexQrCode Value(string value)
        {
            qrCodeBuilder.Value(value);

            return this;
        }

        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            TagBuilder tag = new TagBuilder("div");
            tag.AddCssClass("horizontal-align");
            // Error correction and border are set here at render time instead of being offered to
            // callers, so every code from this class gets the same styling.
            qrCodeBuilder.ErrorCorrection(QRErrorCorrectionLevel.Medium).Border(borderColor, borderWidth);
            tag.InnerHtml.AppendHtml(qrCodeBuilder.AsHtmlString());

            writer.Write(tag.AsHtmlString());
        }
    }
}
