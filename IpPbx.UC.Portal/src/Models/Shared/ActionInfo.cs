namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// A controller action that a view may call: its name, controller, route values and HTTP
    /// method, and whether the signed-in user's roles admit it.
    /// </summary>
    public class ActionInfo
    {
        public string Action { get; set; }

        public string Controller { get; set; }

        public object RouteValues { get; set; }

        public string HttpMethod { get; set; }

        public string Url { get; set; }

        public bool HasAccess { get; set; }
    }
}
