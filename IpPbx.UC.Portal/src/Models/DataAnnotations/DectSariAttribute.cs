using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// The SARI of a DECT system: digits only, no spaces, at most 25 of them (the length the
    /// configuration model stores). An empty value is left to the required attributes.
    /// </summary>
    public class DectSariAttribute : ValidationAttribute
    {
        private const int MaxLength = 25;

        public DectSariAttribute()
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Dect_Validation_SARI";
        }

        public override bool IsValid(object value)
        {
            var text = value?.ToString();
            return string.IsNullOrEmpty(text) || TryGetNormalizedSari(text, out _);
        }

        public static bool TryGetNormalizedSari(string sari, out string normalizedSari)
        {
            normalizedSari = !string.IsNullOrEmpty(sari) && sari.Length <= MaxLength && sari.All(char.IsDigit) ? sari : null;
            return normalizedSari != null;
        }
    }
}
