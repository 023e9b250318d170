/*
 * Adds the stored id to a writable calling-rights entry.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CallingRightsProfileEntry : CallingRightsProfileEntryWrite
    {
        public int Id { get; set; }
    }
}
