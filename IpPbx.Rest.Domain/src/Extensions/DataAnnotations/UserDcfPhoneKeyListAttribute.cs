/*
 * Validates an array of user phone keys, requiring each speed-dial key to carry a positive
 * speed-dial index.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.UserDomain;
using UserDcfPhoneKey = IpPbx.Rest.Domain.UserDomain.UserDcfPhoneKey;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class UserDcfPhoneKeyListAttribute : ValidationAttribute
    {
        private static bool IsValidUserDcfPhoneKey(UserDcfPhoneKey phoneKey)
        {
            return phoneKey.Function == PhoneKeyFunction.SpeedDial ?
                (phoneKey.SpeedDialIndex != null && phoneKey.SpeedDialIndex > 0):
                true;
        }

        public override bool IsValid(object value)
        {
            // Only a UserDcfPhoneKey array passes this cast; null or any other collection type is
            // rejected, while an empty array is valid because All returns true.
            var phoneKeys = value as UserDcfPhoneKey[];
            if (phoneKeys == null)
            {
                return false;
            }

            return phoneKeys.All(IsValidUserDcfPhoneKey);
        }
    }
}
