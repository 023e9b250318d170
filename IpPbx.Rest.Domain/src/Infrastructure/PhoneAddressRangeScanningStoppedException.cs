/*
 * Raised when a phone address range scan has already stopped.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class PhoneAddressRangeScanningStoppedException : Exception
    {
		public PhoneAddressRangeScanningStoppedException(string message) : base(message)
		{
		}
	}
}
