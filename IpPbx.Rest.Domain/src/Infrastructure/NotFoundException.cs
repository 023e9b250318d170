/*
 * Raised when a requested item cannot be found.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class NotFoundException : Exception
    {
		public NotFoundException(string message) : base(message)
		{
		}
	}
}
