namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    /// <summary>
    /// Every method returns the builder so buttons are added in one chain; being an IHtmlString,
    /// the result is written into a Razor view as-is, without HTML encoding.
    /// </summary>
    public interface IVelvodexButtonBarBuilder: System.Web.IHtmlString
    {
        IVelvodexButtonBarBuilder Submit();
        IVelvodexButtonBarBuilder Submit(string caption);

        IVelvodexButtonBarBuilder ModalClose(bool disableClosingConfirmation = false);

        /// <summary>
        /// Add custom caption for modal cancel button
        /// </summary>
        /// <param name="caption">Caption for modal cancel button</param>
        /// <param name="disableClosingConfirmation">Disable closing confirmation for cancel button</param>
        IVelvodexButtonBarBuilder ModalClose(string caption, bool disableClosingConfirmation);

        IVelvodexButtonBarBuilder Save(string onClick);
        IVelvodexButtonBarBuilder Button(string caption, string onClick);
        IVelvodexButtonBarBuilder Button(string caption, string onClick, string buttonId);
        IVelvodexButtonBarBuilder RedirectButton(string caption, string url);
        IVelvodexButtonBarBuilder CancelHandler(string handler);
        IVelvodexButtonBarBuilder Cancel(string redirectUrl);
    }
}
