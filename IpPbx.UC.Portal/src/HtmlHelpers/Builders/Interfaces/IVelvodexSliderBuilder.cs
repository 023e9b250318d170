/*
 * Chainable slider builder over a model type. Integer Min and Max are set before it renders as
 * HTML.
 */
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IVelvodexSliderBuilder<TModel> : IHtmlString
    {
        IVelvodexSliderBuilder<TModel> Min(int min);

        IVelvodexSliderBuilder<TModel> Max(int max);
    }
}
