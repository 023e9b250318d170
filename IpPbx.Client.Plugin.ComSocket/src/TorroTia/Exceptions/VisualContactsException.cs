/*
 * Exception type that carries a message and, optionally, the exception that caused it.
 */
using System;

namespace TorroTia.Exceptions
{
    public class VisualContactsException : Exception
    {
        public VisualContactsException(string message) : base(message) { }
        public VisualContactsException(string message, Exception innerException) : base(message, innerException) { }
    }
}
