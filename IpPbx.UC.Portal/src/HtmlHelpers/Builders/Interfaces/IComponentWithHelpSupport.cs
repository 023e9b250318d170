/*
 * Adds help by key, and the covariant T lets the builder return its own type for chaining.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IComponentWithHelpSupport<out T>
    {
        T WithHelpItem(string key);
    }
}
