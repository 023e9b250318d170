/*
 * Exception type built from a message alone, adding no other members.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class NoAvailableLicenseException : Exception
    {
        public NoAvailableLicenseException(string message) : base(message)
        {
        }
    }
}
