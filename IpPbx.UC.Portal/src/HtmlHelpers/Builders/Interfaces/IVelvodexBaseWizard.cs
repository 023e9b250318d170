/*
 * Base wizard contract that renders as HTML and sets a header title and help item, each returning
 * the concrete builder.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexBaseWizard<out T> : System.Web.IHtmlString, IComponentWithHelpSupport<T>
    {
        T HeaderTitle(string title);
    }
}
