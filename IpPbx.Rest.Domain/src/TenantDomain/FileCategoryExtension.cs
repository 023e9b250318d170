/*
 * Maps one file category name to its list of file extensions.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FileCategoryExtension
    {
        public string Category { get; set; }

        public List<string> Extensions { get; set; }
    }
}
