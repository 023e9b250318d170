/*
 * Holds nullability flags as bytes for one target, applied once and not inherited.
 */
#pragma warning disable IDE0001

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Wraps the single flag in a one-element array, so NullableFlags is always an array.
        /// </summary>
        public NullableAttribute(byte a) => NullableFlags = new byte[] { a };

        public NullableAttribute(byte[] a) => NullableFlags = a;
    }
}
