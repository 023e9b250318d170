/*
 * Per-tenant fax layout settings in four groups: general, cover page, default text line and fax
 * header. Each group has a font face, size, weight and italic/underline flags, and the cover and
 * text groups also have four margins. Every size, weight and margin carries Range(0,
 * int.MaxValue), so only negative values fail. String fields are not checked. CoverPageFiles and
 * CoverGraphicFiles hold file lists next to the chosen CoverPageFile and header/footer graphics.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FaxSettings
    {
        public int TenantId { get; set; }

        /* General settings */

        public string FaxHeader { get; set; }

        /* Fax cover settings */

        public string CoverFontFace { get; set; }

        /// <summary>
        /// Range(0, int.MaxValue) lets 0 pass and makes -1 fail. The int type sets the only upper
        /// bound.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int CoverFontSize { get; set; }

        public bool CoverFontItalic { get; set; }

        public bool CoverFontUnderline { get; set; }

        [Range(0, int.MaxValue)]
        public int CoverFontWeight { get; set; }

        [Range(0, int.MaxValue)]
        public int CoverMarginTop { get; set; }

        [Range(0, int.MaxValue)]
        public int CoverMarginBottom { get; set; }

        [Range(0, int.MaxValue)]
        public int CoverMarginLeft { get; set; }

        [Range(0, int.MaxValue)]
        public int CoverMarginRight { get; set; }

        public string CoverPageFile { get; set; }

        public string CoverGraphicHeader { get; set; }

        public string CoverGraphicFooter { get; set; }

        /* Fax text line settings */

        public string DefaultTextFontFace { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextFontSize { get; set; }

        public bool DefaultTextFontItalic { get; set; }

        public bool DefaultTextFontUnderline { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextFontWeight { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextMarginTop { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextMarginBottom { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextMarginLeft { get; set; }

        [Range(0, int.MaxValue)]
        public int DefaultTextMarginRight { get; set; }

        /* Fax header settings */

        public string FaxHeaderFontFace { get; set; }

        [Range(0, int.MaxValue)]
        public int FaxHeaderFontSize { get; set; }

        public bool FaxHeaderFontItalic { get; set; }

        public bool FaxHeaderFontUnderline { get; set; }

        [Range(0, int.MaxValue)]
        public int FaxHeaderFontWeight { get; set; }

        /// <summary>
        /// These lists carry no attributes, so Validate ignores them, including when they are null.
        /// </summary>
        public IEnumerable<string> CoverPageFiles { get; set; }
        public IEnumerable<string> CoverGraphicFiles { get; set; }

        /// <summary>
        /// The third argument set to true makes the Range attributes count. Without it only
        /// Required would be checked and negative sizes or margins would pass. The first failure
        /// throws ValidationException.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
