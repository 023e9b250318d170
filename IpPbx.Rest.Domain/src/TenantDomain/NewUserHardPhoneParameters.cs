/*
 * MAC address, user ID and PIN for a new user hard phone. None of the properties carry validation
 * attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NewUserHardPhoneParameters
    {
        public string MacAddress { get; set; }
        public int UserID { get; set; }
        public string Pin { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
