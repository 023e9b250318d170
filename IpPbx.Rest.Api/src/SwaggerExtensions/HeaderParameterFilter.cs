/*
 * Lets an action declare, through HeaderParameterAttribute, a string header that Swagger should
 * list for it. For each operation the filter reads the attribute and appends one header parameter
 * with the attribute's name. The parameter is required unless the attribute's Required was set to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    public class HeaderParameterAttribute : Attribute
    {
        public HeaderParameterAttribute(string name)
        {
            ParameterName = name;
            Required = true;
        }

        public bool Required { get; set; }
        public string ParameterName { get; set; }
    }
    public class HeaderParameterFilter : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            var attrs = apiDescription.ActionDescriptor.GetCustomAttributes<HeaderParameterAttribute>();

            // Only the first attribute is used, so a second header attribute on the same action
            // adds nothing.
            var multipartParameterAttribute = attrs.FirstOrDefault();

            if (multipartParameterAttribute == null)
            {
                return;
            }

            var parameter = new Parameter
            {
                name = multipartParameterAttribute.ParameterName,
                @in = "header",
                type = "string",
                format = "string",
                required = multipartParameterAttribute.Required
            };

            // parameters is null when the operation has no parameters yet, so the list is created
            // before adding.
            if (operation.parameters == null)
            {
                operation.parameters = new List<Parameter>();
            }

            operation.parameters.Add(parameter);
        }
    }
}
