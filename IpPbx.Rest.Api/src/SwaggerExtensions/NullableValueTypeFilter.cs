/*
 * Schema filter that marks every Nullable<T> property of a model by appending '?' to its format.
 * For example, an int? property with format int32 becomes int32?.
 */
using System.Linq;
using System.Reflection;
using Swashbuckle.Swagger;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    public class NullableValueTypeFilter : ISchemaFilter
    {
        public void Apply(Schema schema, SchemaRegistry schemaRegistry, System.Type type)
        {
            if (schema.properties != null)
            {
                PropertyInfo[] properties = type.GetProperties();
                foreach (var propertyInfo in properties.Where(p =>
                    p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Nullable<>)))
                {
                    Schema property;
                    if (schema.properties.TryGetValue(propertyInfo.Name, out property))
                    {
                        // A null format becomes just '?', because string concatenation treats null
                        // as empty.
                        property.format = property.format + "?";
                    }
                }
            }
        }
    }
}
