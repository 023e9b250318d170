/*
 * Data annotation that accepts a value only if it equals one of the public static field values of
 * a given type, constants included, and lists those values in its error text.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;

    public class AllowedValuesAttribute : ValidationAttribute
    {
        private readonly object[] allowedValues;

        public AllowedValuesAttribute(Type type)
        {
            // The allowed values are read once per attribute instance, at construction.
            this.allowedValues = GetConstantsValues(type);
        }

        private static object[] GetConstantsValues(Type type)
        {
            // FlattenHierarchy also takes public static fields declared on base types;
            // GetValue(null) works because every selected field is static.
            return type.GetFields(
                BindingFlags.FlattenHierarchy | BindingFlags.Static | BindingFlags.Public)
                .Select(f => f.GetValue(null)).ToArray();
        }

        public override bool IsValid(object value)
        {
            // Contains compares boxed objects with Equals, so the type must match: an int 3 does
            // not equal a long 3, and null passes only if some field holds null.
            return this.allowedValues.Contains(value);
        }

        public override string FormatErrorMessage(string name)
        {
            return string.Format(
                "The received value for {0} is not in the expected range: {1}",
                name,
                string.Join(", ", this.allowedValues));
        }
    }
}
