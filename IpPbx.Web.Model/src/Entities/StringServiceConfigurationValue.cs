/*
 * String configuration value with initial and default text, an Encrypt flag, and access level
 * starting at Server.
 */
namespace IpPbx.Web.Model.Entities
{
    public class StringServiceConfigurationValue
    {
        public string InitialValue { get; set; }
        public string DefaultValue { get; set; }
        public bool Encrypt { get; set; }
        public AccessLevel AccessLevel { get; set; } = AccessLevel.Server;
    }
}
