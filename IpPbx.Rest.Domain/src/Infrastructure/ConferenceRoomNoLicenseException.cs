/*
 * Exception type that carries only a message; callers tell it apart by its type.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System;

    public class ConferenceRoomNoLicenseException : Exception
    {
        public ConferenceRoomNoLicenseException(string message)
            : base(message)
        {
        }
    }
}
