/*
 * Collects buttons for a form's action bar and renders them inside a right-aligned grid row. Each
 * fluent method appends one rendered element at once and returns the same builder. Buttons
 * therefore appear in call order, and ToHtmlString can be called at the end of any chain. The
 * default captions come from the Common_Save and Common_Cancel resources.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexButtonBarBuilder : IVelvodexButtonBarBuilder
    {
        /// <summary>
        /// Holds the rendered button markup in call order. It is never cleared, so calling
        /// ToHtmlString again renders the same buttons.
        /// </summary>
        private readonly StringBuilder buttons = new StringBuilder();

        public IVelvodexButtonBarBuilder Submit()
        {
            return Submit(Resources.Resources.Common_Save);
        }

        public IVelvodexButtonBarBuilder Submit(string caption)
        {
            ButtonTagBuilder builder = new ButtonTagBuilder(caption, "submit");
            buttons.AppendLine(builder.ToString());

            return this;
        }

        public IVelvodexButtonBarBuilder ModalClose(bool disableClosingConfirmation = false)
        {
            return ModalClose(Resources.Resources.Common_Cancel, disableClosingConfirmation);
        }

        public IVelvodexButtonBarBuilder ModalClose(string caption, bool disableClosingConfirmation)
        {
            ButtonTagBuilder builder = new ButtonTagBuilder(caption);

            // By default, closing goes through closeWithConfirmation. Passing true calls close()
            // directly and skips the confirmation step.
            var action = disableClosingConfirmation ? "UCPortal.modalWindow.close();" : "UCPortal.modalWindow.closeWithConfirmation();";

            builder.OnClick(action);

            buttons.AppendLine(builder.ToString());

            return this;
        }

        public IVelvodexButtonBarBuilder Save(string onClick)
        {
            return Button(Resources.Resources.Common_Save, onClick);
        }

        public IVelvodexButtonBarBuilder Button(string caption, string onClick)
        {
            return Button(caption, onClick, null);
        }

        public IVelvodexButtonBarBuilder Button(string caption, string onClick, string buttonId)
        {
            var builder = new ButtonTagBuilder(caption);
            builder.OnClick(onClick);

            // When the id is null or empty, Id is not called on the button builder.
            if (!string.IsNullOrEmpty(buttonId))
            {
                builder.Id(buttonId);
            }

            buttons.AppendLine(builder.ToString());

            return this;
        }

        public IVelvodexButtonBarBuilder Cancel(string redirectUrl)
        {
            var builder = new ButtonTagBuilder(Resources.Resources.Common_Cancel);
            // The redirect target is stored in data-cancel-url for the client-side cancelEditing
            // call, which receives the button itself as its source.
            builder.MergeAttribute("data-cancel-url", redirectUrl);
            builder.OnClick("UCPortal.itemEditor.cancelEditing({source: this});");

            buttons.AppendLine(builder.ToString());

            return this;
        }

        public IVelvodexButtonBarBuilder CancelHandler(string handler)
        {
            // This button is built directly with TagBuilder and not with ButtonTagBuilder. Giving
            // it type button keeps a click from submitting the enclosing form, and the caller's
            // handler runs instead.
            var builder = new TagBuilder("button");
            builder.AddCssClass("k-button fluid-small");
            builder.MergeAttribute("type", "button");
            builder.MergeAttribute("onclick", handler);
            builder.InnerHtml = Resources.Resources.Common_Cancel;

            buttons.AppendLine(builder.ToString());

            return this;
        }

        public IVelvodexButtonBarBuilder RedirectButton(string caption, string url)
        {
            // Renders as a link styled like a button, so navigating to url needs no script.
            TagBuilder builder = new TagBuilder("a");
            builder.AddCssClass("k-button fluid-small");
            builder.MergeAttribute("href", url);
            builder.InnerHtml = caption;

            buttons.AppendLine(builder.ToString());

            return this;
        }

        public string ToHtmlString()
        {
            // The collected buttons go into one column div, which is nested inside a row aligned
            // to the right.
            TagBuilder buttonDivision = new TagBuilder("div");
            buttonDivision.MergeAttribute("class", "col-xs-24 col-sm-12");
            buttonDivision.InnerHtml = buttons.ToString();

            TagBuilder container = new TagBuilder("div");
            container.MergeAttribute("class", "row text-right");
            container.InnerHtml = buttonDivision.ToString();

            return container.ToString();
        }

    }
}
