/*
 * Base for domain objects that carry their own resource Url.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain
{
    public class DomainObject
    {
        public string Url { get; set; }
    }
}
