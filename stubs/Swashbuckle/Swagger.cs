// Stand-in for Swashbuckle.Core 5 (Swagger for Web API 2, not served): the document types, filter
// interfaces, schema registry and attribute that 025's SwaggerExtensions and controllers use.
using System;
using System.Collections.Generic;
using System.Web.Http.Description;

namespace Swashbuckle.Swagger
{
    public class Schema
    {
        public string @ref;
        public string type;
        public string format;
        public IDictionary<string, Schema> properties;
    }

    public class Parameter
    {
        public string name;
        public string @in;
        public string type;
        public string format;
        public bool? required;
        public Schema schema;
    }

    public class Operation
    {
        public string operationId;
        public IList<string> consumes = new List<string>();
        public IList<Parameter> parameters = new List<Parameter>();
        public IList<IDictionary<string, IEnumerable<string>>> security;
    }

    /// <summary>Keeps one schema per type; a type seen again gets a reference to its definition.</summary>
    public class SchemaRegistry
    {
        public IDictionary<string, Schema> Definitions { get; } = new Dictionary<string, Schema>();

        /// <summary>
        /// Unlike Swashbuckle, which writes simple types such as strings and numbers inline and
        /// maps property types to JSON types like "integer", this stub registers every type under
        /// its full name, types each property with its CLR type name, returns a reference each time
        /// and runs no ISchemaFilter.
        /// </summary>
        public Schema GetOrRegister(Type type)
        {
            if (!Definitions.ContainsKey(type.FullName))
            {
                var properties = new Dictionary<string, Schema>();
                foreach (var property in type.GetProperties())
                    properties[property.Name] = new Schema { type = property.PropertyType.Name };
                Definitions[type.FullName] = new Schema { type = "object", properties = properties };
            }
            return new Schema { @ref = "#/definitions/" + type.FullName };
        }
    }

    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    public interface ISchemaFilter
    {
        void Apply(Schema schema, SchemaRegistry schemaRegistry, Type type);
    }
}

namespace Swashbuckle.Swagger.Annotations
{
    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerOperationAttribute : Attribute
    {
        public SwaggerOperationAttribute(string operationId = null)
        {
            OperationId = operationId;
        }

        public string OperationId { get; set; }
    }
}
