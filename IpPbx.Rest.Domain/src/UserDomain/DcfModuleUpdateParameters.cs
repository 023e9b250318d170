using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IpPbx.Configuration.Model.Entities;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{


    /// <summary>
    /// Represents the parameters for a DCF update through a SIP proxy
    /// </summary>
    public class DcfModuleUpdateParameters
    {
        /// <summary>
        /// ID of the DCF the key module are yet to set is attached to
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// Key modules attached to the DCF
        /// </summary>
        public int ConfiguredKeyModules { get; set; }

        /// <summary>
        /// keymodule to add
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DcfKeyModule KeyModule { get; set; }

        /// <summary>
        /// Check if all mandatory fields are set, and in correct form.
        /// </summary>
        ///<exception cref="ValidationException">Missing values in the model</exception>        
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // No property here carries a validation attribute, so this passes for any values,
            // including a null MacAddress. A KeyModule omitted from JSON reads as the enum's
            // default member.
            Validator.ValidateObject(this, context, true);
        }
    }
}
