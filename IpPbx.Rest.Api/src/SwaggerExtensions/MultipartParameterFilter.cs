/*
 * Describes a body parameter in Swagger for actions marked with MultipartParameterAttribute. The
 * filter takes the first such attribute and adds its media type, JSON by default, to the
 * operation's consumes list. It then appends a body parameter. When the attribute names a CLR
 * type, that parameter uses the type's schema from the SchemaRegistry. Otherwise it is a plain
 * string with the attribute's format, binary by default.
 */
using System;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    public class MultipartParameterAttribute : Attribute
    {
        public MultipartParameterAttribute(string name, Type type)
        {
            ParameterName = name;
            Required = true;
            MediaType = "application/json";
            Format = "binary";
            Type = type;
        }

        public Type Type { get; set; }
        public string Format { get; set; }
        public string MediaType { get; set; }
        public bool Required { get; set; }
        public string ParameterName { get; set; }
    }

    public class MultipartParameterFilter : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            var attrs = apiDescription.ActionDescriptor.GetCustomAttributes<MultipartParameterAttribute>();

            var multipartParameterAttribute = attrs.FirstOrDefault();

            if (multipartParameterAttribute == null)
            {
                return;
            }

            // GetOrRegister returns a schema for the type and registers it with the registry if
            // needed.
            var parameterTypeSchema = multipartParameterAttribute.Type == null
                ? null
                : schemaRegistry.GetOrRegister(multipartParameterAttribute.Type);

            // consumes is used without a null check, so it must already be a list here.
            operation.consumes.Add(multipartParameterAttribute.MediaType);
            var parameter = new Parameter
            {
                name = multipartParameterAttribute.ParameterName,
                @in = "body",
                required = multipartParameterAttribute.Required
            };

            if (parameterTypeSchema != null)
            {
                parameter.schema = parameterTypeSchema;
            }
            else
            {
                parameter.type = "string";
                parameter.format = multipartParameterAttribute.Format;
            }

            if (operation.parameters == null)
            {
                operation.parameters = new System.Collections.Generic.List<Parameter>();
            }

            operation.parameters.Add(parameter);
        }
    }
}
