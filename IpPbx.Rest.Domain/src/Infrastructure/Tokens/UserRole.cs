/*
 * Flag enum of token roles whose values are distinct bits, so roles combine with bitwise OR.
 */
using System;

namespace IpPbx.Rest.Domain.Infrastructure.Tokens
{
    [Flags]
    public enum UserRole : ushort
    {
        User = 0x02,
        Tenant = 0x04,
        ServiceProvider = 0x10
    }
}
