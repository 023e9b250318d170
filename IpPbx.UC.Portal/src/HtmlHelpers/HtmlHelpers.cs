/*
 * Gives Razor views one extension method per portal control. Most of them construct a new builder
 * object, handing it the view's HtmlHelper, the model expression and any URLs or texts, and return
 * it behind an interface. A few produce finished markup at once through ToMvcHtmlString. Help
 * links are built from the global configuration, which is fetched from the Ninject container on
 * every call. The remaining members are small string and expression utilities used around these
 * controls.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.Portal.App_Start;
using VelbeNo.UC.ManagementAPI;
using IpPbx.UC.Portal.HtmlHelpers.Builders;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using System;

namespace IpPbx.UC.Portal.HtmlHelpers
{
    /// <summary>
    /// Entry points for Razor views; most return builders that render the control once they are
    /// written out.
    /// </summary>
    public static class HtmlHelpers
    {
        /// <summary>
        /// A single double-quote character, as it appears in resource strings.
        /// </summary>
        private const string resourceFileStringDoubleQuote = @"""";
        /// <summary>
        /// Octal escape for a double quote, so the result stays valid inside a quoted script or CSS
        /// string.
        /// </summary>
        private const string htmlDoubleQuoteCode = @"\042";

        /// <summary>
        /// Each call creates a separate builder bound to this expression and helper, so no settings
        /// carry over between controls on a page.
        /// </summary>
        public static IVelvodexTextBoxBuilder<TModel, TProperty> VelvodexTextBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexTextBoxBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public static IVelvodexDropDownListBuilder VelvodexDropDownListFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexDropDownListBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public static IVelvodexCheckBoxBuilder VelvodexCheckBoxFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexCheckBoxBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// The label text, group name and value go to the builder unchanged; buttons that share a
        /// groupName are meant to form one choice.
        /// </summary>
        public static IVelvodexRadioButtonBuilder VelvodexRadioButtonFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, string text, string groupName, object value)
        {
            return new VelvodexRadioButtonBuilder<TModel, TProperty>(expression, htmlHelper, text, groupName, value);
        }

        public static IVelvodexAutoCompleteBuilder VelvodexAutoCompleteFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexAutoCompleteBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// The submit button text defaults to an empty string; the builder decides what an empty
        /// text shows.
        /// </summary>
        public static IVelvodexCreateItemWizard VelvodexCreateItemWizard<TModel>(this HtmlHelper<TModel> htmlHelper, string submitActionUrl, string submitButtonText = "")
        {
            return new VelvodexCreateItemWizard<TModel>(submitActionUrl, submitButtonText, htmlHelper);
        }

        /// <summary>
        /// The return type names the concrete wizard, so calls made through the base wizard
        /// interface can hand back the deskphone wizard itself.
        /// </summary>
        public static IVelvodexBaseWizard<DeskphoneImportWizard<TModel>> DeskphoneImportWizard<TModel>(this HtmlHelper<TModel> htmlHelper, string uploadFileUrl, string assignUsersUrl)
        {
            return new DeskphoneImportWizard<TModel>(htmlHelper, uploadFileUrl, assignUsersUrl);
        }
       
        public static IVelvodexItemEditor VelvodexItemEditor<TModel>(this HtmlHelper<TModel> htmlHelper, string submitActionUrl, string cancelActionUrl)
        {
            return new VelvodexItemEditor<TModel>(submitActionUrl, cancelActionUrl, htmlHelper);
        }

        /// <summary>
        /// An empty successCallback is passed through as is when no script callback is wanted.
        /// </summary>
        public static IWindowItemEditorBuilder WindowItemEditor<TModel>(this HtmlHelper<TModel> htmlHelper, string submitActionUrl, string successCallback="")
        {
            return new WindowItemEditorBuilder<TModel>(submitActionUrl, successCallback, htmlHelper);
        }

        /// <summary>
        /// Takes the untyped HtmlHelper, so a grid of any class type can be placed in a view
        /// whatever that view's own model is.
        /// </summary>
        public static IGridBuilder<TModel> GridFor<TModel>(this HtmlHelper htmlHelper) where TModel : class
        {
            return new VelvodexGridBuilder<TModel>(htmlHelper);
        }

        /// <summary>
        /// The rows are handed over up front with the helper, unlike GridFor, which receives only
        /// the helper.
        /// </summary>
        public static IClientGridBuilder<TModel> ClientGridFor<TModel>(this HtmlHelper htmlHelper, IEnumerable<TModel> model) where TModel : class      
        {
            return new VelvodexClientGridBuilder<TModel>(htmlHelper, model);
        }

        /// <summary>
        /// The model type is only used to bind the extension to typed views; the tooltip depends on
        /// the selector alone.
        /// </summary>
        public static IVelvodexTooltipBuilder VelvodexTooltipFor<TModel>(this HtmlHelper<TModel> htmlHelper, string selector)
        {
            return new VelvodexTooltipBuilder(selector);
        }

        /// <summary>
        /// The helper argument only binds the extension; the builder is made without it.
        /// </summary>
        public static IHtmlString JavascriptResources(this HtmlHelper htmlHelper)
        {
            return new JavascriptResourcesBuilder();
        }

        /// <summary>
        /// Unlike most helpers here this returns finished markup, marked as already encoded, rather
        /// than a builder.
        /// </summary>
        public static MvcHtmlString NotificationPlaceholder(this HtmlHelper htmlHelper)
        {
            return NotificationPlaceholderBuilder.GetPlaceholder().ToMvcHtmlString();
        }

        /// <summary>
        /// isFullSizeButton is fixed when the builder is made and defaults to false.
        /// </summary>
        public static IVelvodexButtonBuilder VelvodexButton(this HtmlHelper htmlHelper, bool isFullSizeButton=false)
        {
            return new VelvodexButtonBuilder(htmlHelper, isFullSizeButton);
        }

        public static IVelvodexButtonBarBuilder VelvodexButtonBar(this HtmlHelper htmlHelper)
        {
            return new VelvodexButtonBarBuilder();
        }

        public static IVelvodexUploadBuilder VelvodexUpload<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper,
            Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexUploadBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// Only the name reaches the player; the helper is not passed on.
        /// </summary>
        public static IHtmlString VelvodexAudioPlayer(this HtmlHelper htmlHelper, string name)
        {
            return new VelvodexAudioPlayer(name);
        }
        
        public static IHtmlString VelvodexHtmlItem(this HtmlHelper htmlHelper, string helpItemKey)
        {
            // A new builder is made on each call, so it reads the current configuration and the
            // current UI culture every time.
            var linkBuilder = GetLinkBuilder();
            return new VelvodexHelpItemBuilder(helpItemKey, linkBuilder, htmlHelper);
        }

        /// <summary>
        /// Returns a plain string, so Razor HTML-encodes it when it is written with @, which suits
        /// an attribute such as href.
        /// </summary>
        public static string VelvodexHtmlLink(this HtmlHelper htmlHelper, string helpItemKey)
        {
            return GetLinkBuilder().GetLink(helpItemKey);
        }

        /// <summary>
        /// Resolves settings through the service locator because static extension methods cannot
        /// take constructor injection.
        /// </summary>
        private static HelpLinkBuilder GetLinkBuilder()
        {
            return new HelpLinkBuilder(NinjectWebCommon.GetService<IGlobalConfigurationSettings>());
        }

        /// <summary>
        /// Builds the breadcrumb from the current menu entry, the page title and the path, and
        /// returns it as markup that Razor writes without encoding.
        /// </summary>
        public static MvcHtmlString VelvodexBreadcrumb(this HtmlHelper htmlHelper, MenuEntity currentMenuItem, string pageTitle, string currentPath)
        {
            return VelvodexBreadcrumbBuilder.GetBreadcrumb(currentMenuItem, pageTitle, currentPath).ToMvcHtmlString();
        }

        /// <summary>
        /// Works only when the expression body is a member access such as () =&gt; Model.Name; any
        /// other expression throws NullReferenceException.
        /// </summary>
        public static string GetPropertyName<TModel>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel>> propertyExpression)
        {
            var body = propertyExpression.Body as MemberExpression;
            return body.Member.Name;
        }

        /// <summary>
        /// MvcHtmlString.Create marks the text as already encoded, so it must not contain unescaped
        /// user input.
        /// </summary>
        public static MvcHtmlString ToMvcHtmlString(this string s)
        {
            return MvcHtmlString.Create(s);
        }

        /// <summary>
        /// Replaces each double quote, for example Say "hi" becomes Say \042hi\042; other
        /// characters are left as they are.
        /// </summary>
        public static string EscapeHtmlQuotes(this string s)
        {
            // A null string throws NullReferenceException, because Replace is called on it
            // directly.
            return s
                .Replace(resourceFileStringDoubleQuote, htmlDoubleQuoteCode);
        }

        /// <summary>
        /// Gives the jQuery-style id selector, for example "#LoginData_Username" for a nested
        /// property.
        /// </summary>
        public static MvcHtmlString IdSelectorFor<TModel, TProperty>(this HtmlHelper<TModel> html, Expression<Func<TModel, TProperty>> expression)
        {
            return new MvcHtmlString($"#{html.IdFor(expression)}");
        }

        public static IVelvodexTextAreaBuilder<TModel, TProperty> VelvodexTextAreaFor<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexTextAreaBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// Returns IHtmlString, so there is nothing further to configure; the control is rendered
        /// when Razor writes it.
        /// </summary>
        public static IHtmlString VelvodexPhoneNumber<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexPhoneNumberBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public static IHtmlString VelvodexEmail<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression)
        {
            return new VelvodexEmailBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        /// <summary>
        /// The tooltip text for the copy action is fixed at creation, alongside the expression and
        /// helper.
        /// </summary>
        public static IVelvodexCopyableTextBuilder<TModel, TProperty> VelvodexCopyableText<TModel, TProperty>(this HtmlHelper<TModel> htmlHelper, Expression<Func<TModel, TProperty>> expression, string copyTooltipText)
        {
            return new VelvodexCopyableTextBuilder<TModel, TProperty>(expression, copyTooltipText, htmlHelper);
        }
    }
}
