namespace IpPbx.Rest.Domain
{
    /// <summary>
    /// Route values that name one resource by its id, for UrlHelper.Link (routes of the form
    /// ".../{id}").
    /// </summary>
    public class RouteParams<T>
    {
        public RouteParams(T id)
        {
            Id = id;
        }

        public T Id { get; }
    }
}
