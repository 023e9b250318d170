/*
 * Accepts a string only when it names a culture that CultureInfo.GetCultureInfo can resolve.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class CultureAttribute : ValidationAttribute
    {
        public CultureAttribute()
        {

        }

        public override bool IsValid(object value)
        {
            string strData = value as string;
            if (strData == null)
            {
                return false;
            }
            // Unknown names throw rather than return null, so the catch is what rejects them.
            try
            {
                return CultureInfo.GetCultureInfo(strData) != null;
            }
            catch
            {
                return false;
            }
        }
    }
}
