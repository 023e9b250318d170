/*
 * Renders copyable text for a TModel property, and Password chains before output through
 * IHtmlString.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexCopyableTextBuilder<TModel, TProperty> : IHtmlString
    {
        IVelvodexCopyableTextBuilder<TModel, TProperty> Password();
    }
}
