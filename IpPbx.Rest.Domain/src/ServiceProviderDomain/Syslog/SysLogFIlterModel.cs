/*
 * A name/value pair describing one syslog filter from a request. SysLogFilterFactory turns Name
 * into a concrete filter and throws for unknown names.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    public class SysLogFilterModel
    {
        public SysLogFilterModel()
        {
        }
        public SysLogFilterModel(string name, object value)
        {
            this.Name = name;
            this.Value =value;
        }
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
