/*
 * Validates a value against the values of a type's public static fields, read once when the
 * attribute is built, and lists those values in the error message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class AllowedValuesAttribute : ValidationAttribute
    {
        private readonly object[] allowedValues;

        public AllowedValuesAttribute(Type type)
        {
            allowedValues = GetConstantsValues(type);
        }

        private static object[] GetConstantsValues(Type type)
        {
            // FlattenHierarchy adds public static fields of base classes; const fields are static
            // too, and GetValue(null) needs no instance.
            return type.GetFields(System.Reflection.BindingFlags.Public | 
                                  System.Reflection.BindingFlags.Static | 
                                  System.Reflection.BindingFlags.FlattenHierarchy).Select(f => f.GetValue(null)).ToArray();
        }

        /// <summary>
        /// Contains uses Equals, so the boxed types must match: an int 1 does not equal a long 1.
        /// </summary>
        public override bool IsValid(object value) => allowedValues.Contains(value);

        public override string FormatErrorMessage(string name) =>
            $"The received value for {name} is not in the expected range: {string.Join(", ", allowedValues)}";
    }
}
