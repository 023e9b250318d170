/*
 * Minimal id and name pair, with no validation or logic.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class EntityName
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
