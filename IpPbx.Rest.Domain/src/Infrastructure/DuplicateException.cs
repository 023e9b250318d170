/*
 * Raised when something being created already exists.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class DuplicateException : Exception
    {
		public DuplicateException(string message) : base(message)
		{
		}
	}
}
