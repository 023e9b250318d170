using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// A MAC address: six pairs of hex digits, written together or separated by ':' or '-'. An
    /// empty value is left to the required attributes.
    /// </summary>
    public class MacAddressAttribute : RegularExpressionAttribute
    {
        public MacAddressAttribute()
            : base("^([0-9A-Fa-f]{2}[:-]?){5}[0-9A-Fa-f]{2}$")
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_MacAddress";
        }
    }
}
