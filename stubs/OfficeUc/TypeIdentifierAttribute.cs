// Stand-in of the Office unified-communication type library (Microsoft.Office.Uc): the add-in's
// enum copies, marked as embedded copies of this library's types, are built here as the library's
// own types. Inside this namespace their [TypeIdentifier] binds to this plain attribute, so the
// compiler keeps them ordinary public types that the add-in and Office's callers can reference.
using System;

namespace Microsoft.Office.Uc
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Interface)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }
}
