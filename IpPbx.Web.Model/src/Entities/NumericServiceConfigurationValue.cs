/*
 * Integer configuration value with its default and an access level starting at Server.
 */
namespace IpPbx.Web.Model.Entities
{
    public class NumericServiceConfigurationValue
    {
        public int Value { get; set; }
        public int DefaultValue { get; set; }
        public AccessLevel AccessLevel { get; set; } = AccessLevel.Server;
    }
}
