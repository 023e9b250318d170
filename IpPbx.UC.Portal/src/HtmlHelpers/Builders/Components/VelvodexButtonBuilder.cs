/*
 * Builds a Kendo Button whose HTML attributes are collected in a local dictionary and handed to
 * the Kendo builder only in ToHtmlString. The constructor seeds type "button" and a class that
 * depends on the size flag. AddCssClass, SetTypeAsSubmit, OnClick and Tooltip edit that
 * dictionary, while Content, Enable, Events and Name go straight to the Kendo builder.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

    public class VelvodexButtonBuilder : IVelvodexButtonBuilder
    {
        private readonly ButtonBuilder buttonBuilder;

        /// <summary>
        /// Pending attributes. Nothing here reaches the widget until ToHtmlString, so these calls
        /// can come in any order.
        /// </summary>
        private readonly IDictionary<string, object> attributes;

        public VelvodexButtonBuilder(HtmlHelper htmlHelper, bool isFullSizeButton)
        {
            // A compact button gets the extra fluid-small class, so passing false gives "btn
            // fluid-small".
            string buttonClasses = isFullSizeButton ? "btn" : "btn fluid-small";

            // Type button keeps the element from submitting its form, since an HTML button without
            // a type defaults to submit.
            attributes = new Dictionary<string, object>
                            {
                                { "type", "button" },
                                { "class", buttonClasses }
                            };

            this.buttonBuilder = htmlHelper.Kendo().Button();
        }

        public IVelvodexButtonBuilder Content(string content)
        {
            this.buttonBuilder.Content(content);

            return this;
        }

        public IVelvodexButtonBuilder Enable(bool enable)
        {
            this.buttonBuilder.Enable(enable);

            return this;
        }

        public IVelvodexButtonBuilder Events(Action<ButtonEventBuilder> events)
        {
            this.buttonBuilder.Events(events);

            return this;
        }

        public IVelvodexButtonBuilder Name(string name)
        {
            this.buttonBuilder.Name(name);

            return this;
        }

        public IVelvodexButtonBuilder AddCssClass(string className)
        {
            if (attributes.ContainsKey("class"))
            {
                object existingValue = attributes["class"];
                // Appends with a space, so AddCssClass("primary") on a compact button yields "btn
                // fluid-small primary".
                attributes["class"] = existingValue + " " + className;
            }
            else
            {
                attributes.Add("class", className);
            }

            return this;
        }

        public IVelvodexButtonBuilder SetTypeAsSubmit()
        {
            attributes["type"] = "submit";

            return this;
        }

        public IVelvodexButtonBuilder OnClick(string onClick)
        {
            // A second call replaces the earlier handler instead of adding another.
            if (attributes.ContainsKey("onClick"))
            {
                attributes["onClick"] = onClick;
            }
            else
            {
                attributes.Add("onClick", onClick);
            }

            return this;
        }

        public IVelvodexButtonBuilder Tooltip(string tooltip)
        {
            // Dictionary.Add throws ArgumentException if a title is already present, so this can
            // succeed only once per builder.
            attributes.Add("title", tooltip);

            return this;
        }

        public string ToHtmlString()
        {
            this.buttonBuilder.HtmlAttributes(attributes);

            return this.buttonBuilder.ToString();
        }
    }
}
