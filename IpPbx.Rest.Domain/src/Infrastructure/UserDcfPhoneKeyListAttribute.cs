/*
 * Validation attribute for an array of user phone keys that requires every speed dial key to carry
 * a positive SpeedDialIndex; keys with any other function pass unchecked.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using IpPbx.Rest.Domain.UserDomain;

    public class UserDcfPhoneKeyListAttribute : ValidationAttribute
    {
        private static bool IsValidUserDcfPhoneKey(UserDcfPhoneKey phoneKey)
        {
            if (phoneKey.Function == IpPbx.Configuration.Model.Entities.PhoneKeyFunction.SpeedDial)
            {
                // A SpeedDial key with index null or 0 fails, while index 1 passes.
                return phoneKey.SpeedDialIndex != null && phoneKey.SpeedDialIndex > 0;
            }

            return true;
        }

        public override bool IsValid(object value)
        {
            var phoneKeys = value as UserDcfPhoneKey[];

            // Null or any non-array value fails, while an empty array passes because All is true
            // when there are no elements.
            if (phoneKeys == null)
            {
                return false;
            }

            return phoneKeys.All(IsValidUserDcfPhoneKey);
        }
    }
}
