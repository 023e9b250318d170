/*
 * Wraps a Kendo DatePicker bound to a DateTime model property in a fluent builder and renders it
 * inside a div. The constructor creates the underlying picker from the expression. Each setter
 * passes its argument straight to that picker and returns this, so calls chain. WriteTo renders
 * the configured picker as the inner markup of a new div and writes the div out.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexDatePickerForBuilder<TModel> : IVelvodexDatePickerForBuilder, IHtmlContent
    {
        /// <summary>
        /// The Kendo picker that every fluent call configures and WriteTo renders.
        /// </summary>
        private readonly DatePickerBuilder datePickerBuilder;

        public VelvodexDatePickerForBuilder(Expression<Func<TModel, DateTime>> expression, IHtmlHelper<TModel> htmlHelper)
        {
            this.datePickerBuilder = htmlHelper.Kendo().DatePickerFor(expression);
        }

        public IVelvodexDatePickerForBuilder Value(DateTime value)
        {
            this.datePickerBuilder.Value(value);

            return this;
        }

        public IVelvodexDatePickerForBuilder Name(string value)
        {
            this.datePickerBuilder.Name(value);

            return this;
        }

        public IVelvodexDatePickerForBuilder HtmlAttributes(object attributes)
        {
            this.datePickerBuilder.HtmlAttributes(attributes);

            return this;
        }

        public IVelvodexDatePickerForBuilder Format(string format)
        {
            this.datePickerBuilder.Format(format);

            return this;
        }

        /// <summary>
        /// Only one pattern is accepted here, so it is sent as a one-element array.
        /// </summary>
        public IVelvodexDatePickerForBuilder ParseFormats(string format)
        {
            this.datePickerBuilder.ParseFormats(new string[] { format });

            return this;
        }

        /// <summary>
        /// All settings must be applied before this runs, because the picker's markup is produced
        /// here from its current state.
        /// </summary>
        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            var tagBuilder = new TagBuilder("div");
            // AppendHtml inserts the picker's markup without encoding, so its HTML and
            // initialization script stay intact.
            tagBuilder.InnerHtml.AppendHtml(this.datePickerBuilder.AsHtmlString());
            writer.Write(tagBuilder.AsHtmlString());
        }
    }
}
