using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// The IPEI of a DECT handset, in the forms the configuration model's IpeiAttribute takes;
    /// the normalized form is its "NNNNN NNNNNNN C".
    /// </summary>
    public class DectIpeiAttribute : IpeiAttribute
    {
        public DectIpeiAttribute() : base(false)
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Dect_Validation_IPEI";
        }

        public static bool TryGetNormalizedIpei(string ipei, out string normalizedIpei)
        {
            normalizedIpei = new IpeiAttribute(true).IsValid(ipei) ? NormalizeIpei(ipei, out _) : null;
            return normalizedIpei != null;
        }
    }
}
