using System;
using System.Linq;
using System.Reflection;

namespace IpPbx.Configuration.Model.DateAnnotations
{
    /// <summary>
    /// Forces a DateTime object to be a specific kind (Utc or Local).  This is useful
    /// when dealing with external serializers which parse everything into local time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        /// <summary>
        /// Constructor, specifies a specific DateTime type
        /// </summary>
        /// <param name="kind"></param>
        public DateTimeKindAttribute(DateTimeKind kind)
        {
            _kind = kind;
        }

        private readonly DateTimeKind _kind;

        /// <summary>
        /// Property indicating the kind which should exist
        /// </summary>
        public DateTimeKind Kind { get { return _kind; } }

        /// <summary>
        /// Goes through each DateTime property in the objects and assigns the DateTime kind specified in the DateTimeKindAttribute attribute
        /// </summary>
        /// <param name="entity">Any sort of object, but only DateTime fields are affected</param>
        public static void Apply(object entity)
        {
            // A null entity is a no-op rather than an error.
            if (entity == null)
                return;

            //loop through each property of the entity
            foreach (var property in entity.GetType().GetProperties().Where(x => x.PropertyType == typeof(DateTime) || x.PropertyType == typeof(DateTime?)))
            {
                //try to find the DateTimeKind attribute
                var attrib = property.GetCustomAttributes(typeof(DateTimeKindAttribute), false).FirstOrDefault() as DateTimeKindAttribute;
                // Marked DateTime properties are rewritten; unmarked ones are left untouched. Only
                // public instance properties are visited, and setting a property with no setter
                // will throw.
                if (attrib != null)
                {
                    // A nullable property holding null yields null here; a plain DateTime is
                    // wrapped so both cases share one path. SpecifyKind only relabels the kind and
                    // does not shift the clock value.
                    var foo = property.PropertyType == typeof(DateTime?) ? (DateTime?)(property.GetValue(entity, null)) : new DateTime?((DateTime)property.GetValue(entity, null));
                    // Null values are skipped, so an unset nullable date stays null.
                    if (foo != null)
                        property.SetValue(entity, DateTime.SpecifyKind(foo.Value, attrib.Kind), null);
                }
            }
        }
    }
}
