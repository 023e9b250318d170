/*
 * Exception for LDAP failures; two of its constructors build the message with string.Format from a
 * composite format string and arguments, and two wrap an inner exception.
 */
using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Exceptions
{
    public class LdapException : Exception
    {
        public LdapException(string message)
          : base(message)
        {
        }

        /// <summary>
        /// With message "Port {0}" and args {5} the text becomes "Port 5"; a placeholder index
        /// beyond args makes string.Format throw FormatException.
        /// </summary>
        public LdapException(string message, params object[] args)
          : base(string.Format(message, args))
        {
        }

        public LdapException(string message, Exception innerException)
          : base(message, innerException)
        {
        }

        public LdapException(string message, Exception innerException, params object[] args)
          : base(string.Format(message, args), innerException)
        {
        }
    }
}
