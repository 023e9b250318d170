/*
 * Raised when a phone address range scan has already started.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class PhoneAddressRangeScanningStartedException : Exception
    {
		public PhoneAddressRangeScanningStartedException(string message) : base(message)
		{
		}
	}
}
