/*
 * Renders a Kendo AutoComplete bound to a model property as a labelled form field. The constructor
 * creates the Kendo builder and a label builder from the same expression. The fluent methods pass
 * each setting to one of those two builders and return this, so calls can be chained. ToHtmlString
 * then emits the label markup and a div wrapping the widget markup, and wraps both in a form-group
 * element.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

    public class VelvodexAutoCompleteBuilder<TModel, TProperty> : IVelvodexAutoCompleteBuilder
    {
        private readonly HtmlHelper<TModel> htmlHelper;
        private readonly AutoCompleteBuilder autoCompleteBuilder;
        private readonly LabelContainerBuilder<TModel, TProperty> labelContainerBuilder;

        public VelvodexAutoCompleteBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            // The form-control class is set here, before any fluent call, so every instance starts
            // with it.
            this.autoCompleteBuilder = htmlHelper.Kendo().AutoCompleteFor(expression).HtmlAttributes(new { @class = "form-control" });

            // The label is built from the same expression, so it describes the same property the
            // input is bound to.
            labelContainerBuilder = new LabelContainerBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public IVelvodexAutoCompleteBuilder Label(bool includeLabel)
        {
            labelContainerBuilder.Label(includeLabel);

            return this;
        }

        public IVelvodexAutoCompleteBuilder DataTextField(string field)
        {
            this.autoCompleteBuilder.DataTextField(field);

            return this;
        }

        public IVelvodexAutoCompleteBuilder Value(string value)
        {
            this.autoCompleteBuilder.Value(value);

            return this;
        }

        public IVelvodexAutoCompleteBuilder BindTo(IEnumerable data)
        {
            this.autoCompleteBuilder.BindTo(data);

            return this;
        }

        public IVelvodexAutoCompleteBuilder DataSource(Action<ReadOnlyDataSourceBuilder> dataSource)
        {
            this.autoCompleteBuilder.DataSource(dataSource);

            return this;
        }

        /// <summary>
        /// Setting a separator lets the user enter several values in one field, split by that
        /// string, for example "; ".
        /// </summary>
        public IVelvodexAutoCompleteBuilder EnableMultiple(string separator)
        {
            this.autoCompleteBuilder.Separator(separator);

            return this;
        }

        /// <summary>
        /// Number of characters the user must type before suggestions are searched.
        /// </summary>
        public IVelvodexAutoCompleteBuilder MinLength(int length)
        {
            this.autoCompleteBuilder.MinLength(length);

            return this;
        }

        /// <summary>
        /// Replaces the widget's default starts-with matching with contains matching.
        /// </summary>
        public IVelvodexAutoCompleteBuilder FilterByContains()
        {
            this.autoCompleteBuilder.Filter(FilterType.Contains);

            return this;
        }

        public IVelvodexAutoCompleteBuilder Enable(bool isEnabled)
        {
            this.autoCompleteBuilder.Enable(isEnabled);

            return this;
        }

        public string ToHtmlString()
        {
            StringBuilder resultBuilder = new StringBuilder();
            resultBuilder.AppendLine(this.labelContainerBuilder.ToHtmlString());

            TagBuilder pickerContainerTagBuilder = new TagBuilder("div");
            // The widget markup is wrapped in its own div, which is appended on a new line after
            // the label markup.
            pickerContainerTagBuilder.InnerHtml = this.autoCompleteBuilder.ToString();
            resultBuilder.AppendLine(pickerContainerTagBuilder.ToString());

            // Label and input are combined first, then placed together as the inner HTML of one
            // form-group element, which is what the method returns.
            FormGroupTagBuilder formGroupTagBuilder = new FormGroupTagBuilder
                                                  {
                                                      InnerHtml = resultBuilder.ToString()
                                                  };

            return formGroupTagBuilder.ToString();
        }
    }
}
