using System;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>Marks a subscription the library uses for itself, not for the library's callers.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property)]
    internal sealed class InternalUseOnlyAttribute : Attribute
    {
        public InternalUseOnlyAttribute(bool internalUseOnly)
        {
            InternalUseOnly = internalUseOnly;
        }

        public bool InternalUseOnly { get; private set; }
    }
}
