using System;

namespace IpPbx.Rest.Api.SwaggerExtensions
{
    /// <summary>
    /// Marks an action whose response body is a file (application/octet-stream) for the API description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class OctetStreamResponseAttribute : Attribute
    {
    }
}
