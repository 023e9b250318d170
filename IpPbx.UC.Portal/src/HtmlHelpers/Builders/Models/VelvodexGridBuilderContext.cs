/*
 * Holds what a grid builder gathers before rendering: the HtmlHelper, the grid and model
 * identifiers, the action URLs, the client-side handler names, the tooltip builders and the CSS
 * class names. The constructor creates both collections empty, and their setters are private, so
 * callers add to them instead of replacing them.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Models
{
    public class VelvodexGridBuilderContext
    {
        public VelvodexGridBuilderContext(HtmlHelper htmlHelper)
        {
            this.HtmlHelper = htmlHelper;
            this.Tooltips = new List<IVelvodexGridTooltipBuilder>();
            this.HtmlClasses = new List<string>();
        }

        /// <summary>
        /// Set only by the constructor, so every context stays bound to the helper it was created
        /// with.
        /// </summary>
        public HtmlHelper HtmlHelper { get; private set; }

        public string GridIdentifier { get; set; }

        public string ModelName { get; set; }

        public string ModelId { get; set; }

        public string SelectActionUrl { get; set; }

        public string DeleteActionUrl { get; set; }

        public string EditActionUrl { get; set; }

        public string BulkDeleteUrl { get; set; }

        public ICollection<IVelvodexGridTooltipBuilder> Tooltips { get; private set; }

        public List<string> HtmlClasses { get; private set; }

        public string OnDataBoundMethod { get; set; }
        public string OnChangeMethod { get; set; }


    }
}
