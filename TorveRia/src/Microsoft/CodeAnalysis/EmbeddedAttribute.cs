/*
 * Empty internal attribute with no data; only its presence carries meaning.
 */
using System;

namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
