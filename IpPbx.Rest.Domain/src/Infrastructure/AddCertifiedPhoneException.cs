/*
 * Exception type that takes only a message and adds no members.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class AddCertifiedPhoneException : Exception
    {
        public AddCertifiedPhoneException(string message) : base(message) 
        {}
    }
}
