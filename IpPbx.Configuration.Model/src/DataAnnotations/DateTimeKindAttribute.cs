/*
 * Marks DateTime properties with a DateTimeKind and stamps that kind onto an object's values by
 * reflection. Apply walks every public DateTime and DateTime? property of the entity's runtime
 * type and skips those without the attribute or holding null. It rewrites each remaining value
 * with DateTime.SpecifyKind, which changes only the Kind flag and not the ticks, so 10:00 with no
 * kind becomes 10:00 Utc rather than being shifted.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        private readonly DateTimeKind _kind;

        public DateTimeKindAttribute(DateTimeKind kind)
        {
            _kind = kind;
        }

        public DateTimeKind Kind => _kind;

        public static void Apply(object entity)
        {
            if (entity == null) return;
            
            var properties = entity.GetType()
                .GetProperties()
                .Where(x => x.PropertyType == typeof(DateTime) || x.PropertyType == typeof(DateTime?));
            
            foreach (var propertyInfo in properties)
            {
                var attribute = propertyInfo.GetCustomAttributes(typeof(DateTimeKindAttribute),false)
                    .FirstOrDefault() as DateTimeKindAttribute;

                if (attribute == null) continue;
                
                // A plain DateTime is lifted into DateTime? here, so the single null check below
                // serves both property types; only the nullable ones can actually be null.
                var dt = (propertyInfo.PropertyType == typeof(DateTime?))
                    ? (DateTime?)propertyInfo.GetValue(entity, null)
                    : (DateTime)propertyInfo.GetValue(entity, null);
                
                if (dt == null) continue;
                
                propertyInfo.SetValue(entity, DateTime.SpecifyKind(dt.Value, attribute.Kind), null);
            }
        }
    }
}
