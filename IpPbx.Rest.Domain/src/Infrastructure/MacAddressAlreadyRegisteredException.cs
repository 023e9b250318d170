/*
 * Raised when a MAC address is already registered.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class MacAddressAlreadyRegisteredException : Exception
    {
		public MacAddressAlreadyRegisteredException(string message) : base(message)
		{
		}
	}
}
