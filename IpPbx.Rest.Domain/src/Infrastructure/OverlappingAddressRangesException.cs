/*
 * Raised when address ranges overlap one another.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class OverlappingAddressRangesException : Exception
    {
		public OverlappingAddressRangesException(string message) : base(message)
		{
		}
	}
}
