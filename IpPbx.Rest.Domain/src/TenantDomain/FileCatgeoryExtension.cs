/*
 * Holds a category string together with a list of extension strings.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FileCatgeoryExtension
    {
        public string Category { get; set; }

        public List<string> Extensions { get; set; }
    }
}
