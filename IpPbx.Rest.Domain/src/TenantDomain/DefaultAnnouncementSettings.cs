/*
 * Selected announcement file plus a list of files. Validate rejects a null, empty or
 * whitespace-only FileToUse. Files is not checked.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class DefaultAnnouncementSettings
    {
        [Required]
        public string FileToUse { get; set; }
        public IEnumerable<string> Files { get; set; }
        
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
