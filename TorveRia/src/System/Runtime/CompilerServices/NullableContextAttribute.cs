/*
 * Holds one nullability flag byte for a type, method or delegate, applied once per target and not
 * inherited.
 */
#pragma warning disable IDE0001

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Struct | AttributeTargets.Delegate | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte a) => Flag = a;
    }
}
