/*
 * Exception type with a single message constructor and no other members.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class ConferenceRoomCountExceedMaximumException : Exception
    {
        public ConferenceRoomCountExceedMaximumException(string message) : base(message)
        {
        }
    }
}
