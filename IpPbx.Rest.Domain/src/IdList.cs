/*
 * Wraps a sequence of integer ids, which starts empty instead of null.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain
{
    public class IdList
    {
        public IEnumerable<int> List { get; set; } = new List<int>();
    }
}
