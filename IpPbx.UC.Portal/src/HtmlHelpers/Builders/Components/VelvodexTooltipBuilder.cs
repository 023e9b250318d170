namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System.Text;
    using System.Web;
    using Builders.Interfaces;

    /// <summary>
    /// Velvodex tooltip builder
    /// </summary>
    /// <seealso cref="IVelvodexTooltipBuilder" />
    /// <seealso cref="IHtmlString" />
    public class VelvodexTooltipBuilder : IVelvodexTooltipBuilder, IHtmlString
    {
        /// <summary>
        /// The selector
        /// </summary>
        private readonly string selector;

        /// <summary>
        /// The title
        /// </summary>
        private string title;

        /// <summary>
        /// The placement
        /// </summary>
        private string placement;

        /// <summary>
        /// The trigger
        /// </summary>
        private string trigger;

        /// <summary>
        /// Initializes a new instance of the <see cref="VelvodexTooltipBuilder"/> class.
        /// </summary>
        /// <param name="selector">The selector.</param>
        public VelvodexTooltipBuilder(string selector)
        {
            this.selector = selector;
        }

        /// <summary>
        /// Set tooltip title
        /// </summary>
        /// <param name="title">Title</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTooltipBuilder Title(string title)
        {
            this.title = title;
            return this;
        }

        /// <summary>
        /// Set text placement
        /// </summary>
        /// <param name="placement">Placement possible values are: top, bottom, left or right</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTooltipBuilder Placement(string placement)
        {
            this.placement = placement;
            return this;
        }

        /// <summary>
        /// Set how tooltip is triggered
        /// </summary>
        /// <param name="trigger">Trigger possible values are: click, hover, focus, manual</param>
        /// <returns>Builder instance</returns>
        public IVelvodexTooltipBuilder Trigger(string trigger)
        {
            this.trigger = trigger;
            return this;
        }

        /// <summary>
        /// To the HTML string.
        /// </summary>
        /// <returns>The string representation of HTML layout</returns>
        public string ToHtmlString()
        {
            var layoutBuilder = new StringBuilder();

            // Only the title is quote-escaped. The selector, placement and trigger are inserted as
            // given, so they must not contain double quotes.
            var formatedScript = string.Format(
                @"$(""{0}"").tooltip({{
                    title: ""{1}"",
                    placement: ""{2}"",
                    trigger: ""{3}""
                }});", this.selector, Common.HtmlHelpers.EscapeHtmlQuotes(title), this.placement, this.trigger);
            // The result is a script tag only, and it needs the element matched by the selector to
            // exist when the script runs.
            layoutBuilder.AppendLine(ScriptTagBuilder.RegisterContentScript(formatedScript));

            return layoutBuilder.ToString();
        }
    }
}
