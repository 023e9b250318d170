/*
 * Renders a Kendo DropDownList for a model property as a labelled form field, with contains
 * filtering and the form-control and upload-dropdown classes set from the start. Fluent methods
 * pass options to the Kendo builder or the label builder and return this. Readonly is the
 * exception: it only records a flag. ToHtmlString emits the label, a div holding the widget and,
 * when the flag is set, a script that switches the rendered widget to read-only; the whole is
 * wrapped in a form-group element.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections;
    using System.Linq.Expressions;
    using System.Text;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;

    public class VelvodexDropDownListBuilder<TModel, TProperty> : IVelvodexDropDownListBuilder
    {
        private readonly DropDownListBuilder dropDownBuilder;
        private readonly LabelContainerBuilder<TModel, TProperty> labelContainerBuilder;
        /// <summary>
        /// Held until ToHtmlString, because read-only is applied by a client script after
        /// rendering, not through the Kendo builder.
        /// </summary>
        private bool isReadonly;
        /// <summary>
        /// Kept, together with the helper, so the readonly script can compute the same element id
        /// the widget was rendered with.
        /// </summary>
        private readonly Expression<Func<TModel, TProperty>> expression;
        private readonly HtmlHelper<TModel> htmlHelper;

        public VelvodexDropDownListBuilder(Expression<Func<TModel, TProperty>> expression, HtmlHelper<TModel> htmlHelper)
        {
            this.expression = expression;
            this.htmlHelper = htmlHelper;
            // Contains filtering and both CSS classes are set here for every instance.
            this.dropDownBuilder = htmlHelper.Kendo().DropDownListFor(expression).Filter(FilterType.Contains).HtmlAttributes(new { @class = "form-control upload-dropdown" });

            labelContainerBuilder = new LabelContainerBuilder<TModel, TProperty>(expression, htmlHelper);
        }

        public IVelvodexDropDownListBuilder DataTextField(string field)
        {
            this.dropDownBuilder.DataTextField(field);

            return this;
        }

        public IVelvodexDropDownListBuilder DataValueField(string field)
        {
            this.dropDownBuilder.DataValueField(field);

            return this;
        }

        public IVelvodexDropDownListBuilder BindTo(IEnumerable data)
        {
            this.dropDownBuilder.BindTo(data);

            return this;
        }

        public IVelvodexDropDownListBuilder Label(bool includeLabel)
        {
            labelContainerBuilder.Label(includeLabel);

            return this;
        }

        /// <summary>
        /// Passes the given object straight to the widget's HtmlAttributes.
        /// </summary>
        public IVelvodexDropDownListBuilder Default(object obj)
        {
            this.dropDownBuilder.HtmlAttributes(obj);

            return this;
        }

        public IVelvodexDropDownListBuilder Events(Action<DropDownListEventBuilder> eventsAction)
        {
            this.dropDownBuilder.Events(eventsAction);

            return this;
        }
        
        /// <summary>
        /// Sets the option label shown when nothing is chosen. The object overload below takes an
        /// item-shaped object instead of plain text.
        /// </summary>
        public IVelvodexDropDownListBuilder EmptyOption(string emptyOption)
        {
            this.dropDownBuilder.OptionLabel(emptyOption);

            return this;
        }

        public IVelvodexDropDownListBuilder EmptyOption(object emptyOption)
        {
            this.dropDownBuilder.OptionLabel(emptyOption);

            return this;
        }

        public IVelvodexDropDownListBuilder Template(string template)
        {
            this.dropDownBuilder.Template(template);

            return this;
        }

        public IVelvodexDropDownListBuilder ValueTemplate(string template)
        {
            this.dropDownBuilder.ValueTemplate(template);

            return this;
        }

        public IVelvodexDropDownListBuilder Enable(bool enable)
        {
            this.dropDownBuilder.Enable(enable);

            return this;
        }

        /// <summary>
        /// A false value leaves no script in the output; the flag is read only in ToHtmlString.
        /// </summary>
        public IVelvodexDropDownListBuilder Readonly(bool isReadonly)
        {
            this.isReadonly = isReadonly;

            return this;
        }
        
        public string ToHtmlString()
        {
            StringBuilder resultBuilder = new StringBuilder();
            resultBuilder.AppendLine(this.labelContainerBuilder.ToHtmlString());

            TagBuilder dropDownContainerTagBuilder = new TagBuilder("div");
            dropDownContainerTagBuilder.InnerHtml = this.dropDownBuilder.ToString();
            resultBuilder.AppendLine(dropDownContainerTagBuilder.ToString());

            // The script is appended after the widget container, so it follows the markup it looks
            // up.
            if (isReadonly)
            {
                resultBuilder.AppendLine(SetDropDownAsReadonly());
            }

            FormGroupTagBuilder formGroupTagBuilder = new FormGroupTagBuilder
                                                    {
                                                        InnerHtml = resultBuilder.ToString()
                                                    };

            return formGroupTagBuilder.ToString();
        }

        private string SetDropDownAsReadonly()
        {
            // Looks up the element by IdFor(expression), takes its kendoDropDownList instance and
            // calls readonly. Because this runs only when the flag is true, Json.Encode yields the
            // literal true.
            string script =
                $@"$('#{htmlHelper.IdFor(expression)}')
                        .data('kendoDropDownList')
                        .readonly({htmlHelper.Raw(Json.Encode(isReadonly))});";

            // The script text goes through ScriptTagBuilder.RegisterContentScript, and its return
            // value is what ToHtmlString appends.
            return ScriptTagBuilder.RegisterContentScript(script);
        }
    }
}
