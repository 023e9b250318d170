/*
 * Swagger operation filter for actions that carry a TokenAuthorizationAttribute, searched with
 * inheritance. It appends a security requirement named tokenAuthorizationLevel whose single scope
 * is the attribute's access level, so the generated document shows what each endpoint requires.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using Swashbuckle.Swagger;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    public class ActionPermissionsFilter : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            // Only the first matching attribute is used.
            var attr = apiDescription.ActionDescriptor.GetCustomAttributes<TokenAuthorizationAttribute>(true)
                .FirstOrDefault();

            if (attr != null)
            {

                Dictionary<string, IEnumerable<string>> tokenAuthorizationLevel = new Dictionary<string, IEnumerable<string>>(1);
                tokenAuthorizationLevel.Add("tokenAuthorizationLevel", (new[] { attr.AccessLevel.ToString() }));

                // The security list can be null on an operation that has no requirements yet, so
                // it is created before adding.
                if (operation.security == null)
                {
                    operation.security = new List<IDictionary<string, IEnumerable<string>>>();
                }
                operation.security.Add(tokenAuthorizationLevel);
            }
        }
    }
}
