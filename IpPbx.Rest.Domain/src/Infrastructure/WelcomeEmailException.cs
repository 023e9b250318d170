/*
 * Raised when a welcome email operation fails.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class WelcomeEmailException : Exception
    {
		public WelcomeEmailException(string message) : base(message) { }
	}
}
