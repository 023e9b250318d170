/*
 * Tags DateTime properties with a kind, and Apply stamps that kind onto each tagged DateTime or
 * DateTime? property of an object through reflection; a null object is ignored.
 */
using System;
using System.Linq;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        private readonly DateTimeKind _kind;

        public DateTimeKindAttribute(DateTimeKind kind)
        {
            _kind = kind;
        }

        public DateTimeKind Kind
        {
            get
            {
                return _kind;
            }
        }

        public static void Apply(object entity)
        {
            if (entity == null)
            {
                return;
            }

            foreach (var property in entity.GetType().GetProperties().Where(x => x.PropertyType == typeof(DateTime) || x.PropertyType == typeof(DateTime?)))
            {
                var attr = property.GetCustomAttributes(typeof(DateTimeKindAttribute), false).FirstOrDefault() as DateTimeKindAttribute;
                if (attr != null)
                {
                    // Both branches yield DateTime?, so one null check covers nullable and plain
                    // properties.
                    var originalValue = property.PropertyType == typeof(DateTime?)?(DateTime?) property.GetValue(entity,null): (DateTime)property.GetValue(entity, null);
                    // SpecifyKind keeps the ticks and only changes Kind: an Unspecified 10:00
                    // becomes Utc 10:00, not a converted time. Null values are left untouched, and
                    // the property needs a setter.
                    if (originalValue != null ) property.SetValue(entity, DateTime.SpecifyKind(originalValue.Value, attr.Kind), null);
                }
            }
        }
    }
}
