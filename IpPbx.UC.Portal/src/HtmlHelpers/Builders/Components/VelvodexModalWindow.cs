/*
 * Base for modal window helpers: subclasses set headerTitle and optionally helpItemKey, and supply
 * the close button's onclick script; CreateWindowHeader turns these into the header markup. The
 * header holds a notification placeholder, the title, a close button and, only when a help key is
 * set, a help link item.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Web.Mvc;
    using Resources;

    public abstract class VelvodexModalWindow<TModel>
    {
        protected readonly HtmlHelper<TModel> htmlHelper;
        protected string helpItemKey;
        protected string headerTitle = string.Empty;

        protected VelvodexModalWindow(HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
        }

        protected abstract string OnCloseClick { get; }

        protected string CreateWindowHeader()
        {
            // An empty or null key leaves out the help list item entirely instead of rendering an
            // empty one.
            string helpItemHtml = string.IsNullOrEmpty(this.helpItemKey)
                ? string.Empty
                : $"<li>{this.htmlHelper.VelvodexHtmlItem(this.helpItemKey).ToHtmlString()}</li>";

            // The values are interpolated as given, and InnerHtml below is not encoded, so
            // headerTitle appears as markup.
            string header = $@"
                    {this.htmlHelper.NotificationPlaceholder()}
                    <div class='row'>
                        <div class='col-xs-12 col-sm-6'>
                            <h1>{this.headerTitle}</h1>
                        </div>
                        <div class='col-xs-12 col-sm-6 dialog-controls'>
                            <ul>
                                <li>
                                    <button 
                                        aria-hidden='true' 
                                        data-dismiss='modal' 
                                        class='close fal fa-lg fa-times' 
                                        type='button' 
                                        onclick='{this.OnCloseClick}'></button>
                                </li>
                                {helpItemHtml}
                            </ul>
                        </div>
                    </div>";

            TagBuilder tagBuilder = new TagBuilder("div")
            {
                InnerHtml = header
            };

            return tagBuilder.ToString();
        }
    }
}
