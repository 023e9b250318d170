// Stand-in for Microsoft.Owin and Microsoft.AspNet.Identity.Owin (not served): the per-request OWIN
// context that the portal reads (its typed values and its authentication manager), kept in the
// HttpContext's items.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Web;
using Microsoft.Owin.Security;

namespace Microsoft.Owin
{
    public interface IOwinContext
    {
        IDictionary<string, object> Environment { get; }

        IAuthenticationManager Authentication { get; }

        HttpContextBase HttpContext { get; }

        T Get<T>(string key);

        IOwinContext Set<T>(string key, T value);
    }

    public class OwinContext : IOwinContext
    {
        internal const string ItemKey = "owin.Context";

        public OwinContext(HttpContextBase httpContext)
        {
            HttpContext = httpContext;
            // Environment starts empty and holds only what Set stores. In Microsoft.Owin the
            // environment comes from the host and carries the request and response keys.
            Environment = new Dictionary<string, object>();
            Authentication = new AuthenticationManager(this);
        }

        public IDictionary<string, object> Environment { get; private set; }

        public IAuthenticationManager Authentication { get; private set; }

        public HttpContextBase HttpContext { get; private set; }

        public T Get<T>(string key)
        {
            return Environment.TryGetValue(key, out var value) ? (T)value : default(T);
        }

        public IOwinContext Set<T>(string key, T value)
        {
            Environment[key] = value;
            return this;
        }
    }

    public struct PathString
    {
        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public bool HasValue => !string.IsNullOrEmpty(Value);

        public override string ToString() => Value;
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public sealed class OwinStartupAttribute : Attribute
    {
        public OwinStartupAttribute(Type startupType)
        {
            StartupType = startupType;
        }

        public Type StartupType { get; private set; }
    }
}

namespace System.Web
{
    public static class HttpContextBaseExtensions
    {
        /// <summary>The request's OWIN context, made on first use.</summary>
        public static Microsoft.Owin.IOwinContext GetOwinContext(this HttpContextBase context)
        {
            // A missing context is made here on first use, whereas Microsoft.Owin.Host.SystemWeb
            // throws InvalidOperationException when no OWIN environment is in the items.
            if (!(context.Items[Microsoft.Owin.OwinContext.ItemKey] is Microsoft.Owin.IOwinContext owin))
            {
                context.Items[Microsoft.Owin.OwinContext.ItemKey] = owin = new Microsoft.Owin.OwinContext(context);
            }
            return owin;
        }
    }

    public static class HttpContextExtensions
    {
        public static Microsoft.Owin.IOwinContext GetOwinContext(this HttpContext context)
        {
            return new HttpContextWrapper(context).GetOwinContext();
        }
    }
}

namespace Microsoft.AspNet.Identity.Owin
{
    using Microsoft.Owin;

    /// <summary>Values kept in the OWIN context under their type's name.</summary>
    public static class OwinContextExtensions
    {
        private static string KeyOf<T>() => "AspNet.Identity.Owin:" + typeof(T).AssemblyQualifiedName;

        public static T Get<T>(this IOwinContext context)
        {
            return context.Get<T>(KeyOf<T>());
        }

        public static IOwinContext Set<T>(this IOwinContext context, T value)
        {
            return context.Set(KeyOf<T>(), value);
        }
    }
}
