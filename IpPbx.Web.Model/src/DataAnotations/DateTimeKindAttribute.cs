/*
 * Marks DateTime properties with a DateTimeKind and restamps their values by reflection. Apply
 * takes the public properties of type DateTime or DateTime? on the given object and, for each one
 * carrying this attribute, sets the Kind of its current value without shifting the clock time.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IpPbx.Web.Model.DataAnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        readonly DateTimeKind kind;

        public DateTimeKindAttribute(DateTimeKind kind)
        {
            this.kind = kind;
        }

        public DateTimeKind Kind
        {
            get { return this.kind; }
        }

        public static void Apply(object entity)
        {
            // A null entity is ignored instead of throwing.
            if (entity == null) return;

            var properties = entity.GetType().GetProperties().
                Where(x =>
                    x.PropertyType == typeof(DateTime)
                    || x.PropertyType == typeof(DateTime?));
            foreach (PropertyInfo property in properties)
            {
                DateTimeKindAttribute dateTimeKind = property.GetCustomAttributes(typeof(DateTimeKindAttribute), false).FirstOrDefault() as DateTimeKindAttribute;

                if (dateTimeKind == null)
                    continue;

                // A plain DateTime is widened to DateTime? so both property types share one path;
                // null values of nullable properties are skipped below.
                DateTime? value = property.PropertyType == typeof(DateTime?) ? (DateTime?)property.GetValue(entity, null) : (DateTime)property.GetValue(entity, null);
                if (value.HasValue == false)
                    continue;

                // SpecifyKind changes only the Kind flag: 10:00 Unspecified becomes 10:00 Utc, not
                // a converted time.
                property.SetValue(entity, DateTime.SpecifyKind(value.Value, dateTimeKind.Kind), null);
            }
        }
    }
}
