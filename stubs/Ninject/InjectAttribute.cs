// Stand-in for Ninject (not served): marks a property that the kernel fills after it made or was handed an object.
using System;

namespace Ninject
{
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class InjectAttribute : Attribute
    {
    }
}
