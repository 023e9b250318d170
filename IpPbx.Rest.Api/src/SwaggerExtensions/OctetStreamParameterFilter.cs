/*
 * Adds a raw binary body parameter to the Swagger description of actions marked with
 * OctetStreamParameterAttribute. By default the parameter is named payload, is required and is
 * declared as application/octet-stream with binary format. The filter adds that media type to the
 * operation's consumes list and also puts it in the parameter's type field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    public class OctetStreamParameterAttribute : Attribute
    {
        public OctetStreamParameterAttribute()
        {
            ParameterName = "payload";
            Required = true;
            MediaType = "application/octet-stream";
            Format = "binary";
        }

        public string Format { get; set; }
        public string MediaType { get; set; }
        public bool Required { get; set; }
        public string ParameterName { get; set; }
    }

    public class OctetStreamParameterFilter : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            var attrs = apiDescription.ActionDescriptor.GetCustomAttributes<OctetStreamParameterAttribute>();

            var multipartParameterAttribute = attrs.FirstOrDefault();

            if (multipartParameterAttribute == null)
            {
                return;
            }

            // As in the multipart filter, consumes must already exist, because it is not created
            // when null.
            operation.consumes.Add(multipartParameterAttribute.MediaType);
            var parameter = new Parameter
            {
                name = multipartParameterAttribute.ParameterName,
                @in = "body",
                type = multipartParameterAttribute.MediaType,
                format = multipartParameterAttribute.Format,
                required = multipartParameterAttribute.Required
            };

            operation.parameters = operation.parameters ?? new List<Parameter>();
            operation.parameters.Add(parameter);
        }
    }
}
