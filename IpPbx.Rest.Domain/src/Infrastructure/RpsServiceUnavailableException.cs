/*
 * Raised when the RPS service cannot be reached.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class RpsServiceUnavailableException : Exception
    {
		public RpsServiceUnavailableException(string message) : base(message)
		{
		}
	}
}
