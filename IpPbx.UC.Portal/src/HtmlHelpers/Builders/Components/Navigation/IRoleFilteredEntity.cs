/*
 * An entity that carries the role names IRoleFilter uses for filtering.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    public interface IRoleFilteredEntity
    {
        string[] Roles { get; set; }
    }
}
