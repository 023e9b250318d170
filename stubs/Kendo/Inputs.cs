// Stand-in for Kendo.Mvc (not served): the input, list, button, tab strip and tooltip widgets as
// plain HTML elements (text input, select, input with a datalist, checkbox, radio button, date
// input, button, a list of tabs with their panels, a title tooltip).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.UI.Fluent
{
    /// <summary>
    /// Builders keep the options a view chains onto them and render each widget in ToHtmlString as
    /// plain HTML elements, using inline script only for switching tabs, fetching suggestions and
    /// setting tooltips. Kendo instead renders its own markup plus a script that starts a jQuery
    /// widget. Options that only steer that client widget are accepted here and dropped.
    /// </summary>
    public class TextBoxBuilder<TValue> : WidgetBuilderBase<TextBoxBuilder<TValue>>
    {
        private object value;
        private bool password;
        private bool readOnly;

        public TextBoxBuilder(HtmlHelper helper, string name, object value) : base(helper)
        {
            WidgetName = name;
            this.value = value;
        }

        public TextBoxBuilder<TValue> Value(TValue value)
        {
            this.value = value;
            return this;
        }

        public TextBoxBuilder<TValue> Password()
        {
            password = true;
            return this;
        }

        public TextBoxBuilder<TValue> Readonly(bool value = true)
        {
            readOnly = value;
            return this;
        }

        public override string ToHtmlString()
        {
            var type = password ? "password" : "text";
            Attributes.Remove("type");
            return $"<input type=\"{type}\" {RenderAttributes()} value=\"{Encode(value)}\"{(readOnly ? " readonly=\"readonly\"" : string.Empty)}/>";
        }
    }

    /// <summary>Items of a list widget: bound data with its text and value fields.</summary>
    public abstract class ListBuilderBase<TBuilder> : WidgetBuilderBase<TBuilder> where TBuilder : ListBuilderBase<TBuilder>
    {
        protected ListBuilderBase(HtmlHelper helper, string name, object value) : base(helper)
        {
            WidgetName = name;
            CurrentValue = value;
        }

        protected object CurrentValue { get; set; }

        protected IEnumerable Data { get; set; } = new object[0];

        protected string TextField { get; set; }

        protected string ValueField { get; set; }

        public TBuilder BindTo(IEnumerable data)
        {
            Data = data ?? new object[0];
            return (TBuilder)this;
        }

        public TBuilder DataTextField(string field)
        {
            TextField = field;
            return (TBuilder)this;
        }

        public TBuilder DataValueField(string field)
        {
            ValueField = field;
            return (TBuilder)this;
        }

        /// <summary>
        /// Both Filter overloads return the builder unchanged in this stub, whereas Kendo uses them
        /// to set how typed text is matched against the items.
        /// </summary>
        public TBuilder Filter(FilterType filter) => (TBuilder)this;

        public TBuilder Filter(string filter) => (TBuilder)this;

        protected static string Field(object item, string field)
        {
            if (item is SelectListItem selectItem)
            {
                return field == "Value" ? selectItem.Value : selectItem.Text;
            }
            if (string.IsNullOrEmpty(field) || item == null || item is string || item.GetType().IsPrimitive)
            {
                return Convert.ToString(item, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(item.GetType().GetProperty(field)?.GetValue(item), CultureInfo.CurrentCulture);
        }
    }

    public class DropDownListBuilder : ListBuilderBase<DropDownListBuilder>
    {
        private string optionLabel;
        private readonly DropDownListEventBuilder events = new DropDownListEventBuilder();

        public DropDownListBuilder(HtmlHelper helper, string name, object value) : base(helper, name, value)
        {
        }

        public DropDownListBuilder OptionLabel(string label)
        {
            optionLabel = label;
            return this;
        }

        public DropDownListBuilder OptionLabel(object label)
        {
            optionLabel = label as string ?? Field(label, TextField ?? "Text");
            return this;
        }

        /// <summary>
        /// Template and ValueTemplate are ignored in this stub, so options always show the plain
        /// text field; in Kendo they set how the items and the chosen value are drawn.
        /// </summary>
        public DropDownListBuilder Template(string template) => this;

        public DropDownListBuilder ValueTemplate(string template) => this;

        public DropDownListBuilder Events(Action<DropDownListEventBuilder> configure)
        {
            configure(events);
            return this;
        }

        public override string ToHtmlString()
        {
            var html = new StringBuilder($"<select {RenderAttributes()}{events.ToAttributes("change")}>");
            if (optionLabel != null)
            {
                html.Append($"<option value=\"\">{HttpUtility.HtmlEncode(optionLabel)}</option>");
            }
            var current = Convert.ToString(CurrentValue, CultureInfo.CurrentCulture);
            foreach (var item in Data)
            {
                var value = Field(item, ValueField ?? "Value");
                var selected = value == current ? " selected=\"selected\"" : string.Empty;
                html.Append($"<option value=\"{Encode(value)}\"{selected}>{HttpUtility.HtmlEncode(Field(item, TextField ?? "Text"))}</option>");
            }
            return html.Append("</select>").ToString();
        }
    }

    /// <summary>A text input with suggestions (a datalist of the bound items, or of the read action's JSON).</summary>
    public class AutoCompleteBuilder : ListBuilderBase<AutoCompleteBuilder>
    {
        private ReadOnlyDataSourceBuilder dataSource;
        private string separator;

        public AutoCompleteBuilder(HtmlHelper helper, string name, object value) : base(helper, name, value)
        {
        }

        public AutoCompleteBuilder Value(string value)
        {
            CurrentValue = value;
            return this;
        }

        public AutoCompleteBuilder Separator(string value)
        {
            separator = value;
            return this;
        }

        /// <summary>
        /// MinLength is ignored in this stub, so the suggestion script fetches on every keystroke;
        /// Kendo waits until that many characters are typed.
        /// </summary>
        public AutoCompleteBuilder MinLength(int length) => this;

        public AutoCompleteBuilder DataSource(Action<ReadOnlyDataSourceBuilder> configure)
        {
            dataSource = new ReadOnlyDataSourceBuilder(Helper);
            configure(dataSource);
            return this;
        }

        public override string ToHtmlString()
        {
            var listId = (TagBuilder.CreateSanitizedId(WidgetName) ?? "autocomplete") + "_list";
            var value = CurrentValue is IEnumerable values && !(CurrentValue is string)
                ? string.Join(separator ?? ", ", values.Cast<object>())
                : Convert.ToString(CurrentValue, CultureInfo.CurrentCulture);
            var html = new StringBuilder($"<input type=\"text\" list=\"{listId}\" {RenderAttributes()} value=\"{Encode(value)}\"");
            if (dataSource?.ReadOperation?.Url != null)
            {
                html.Append($" data-source-url=\"{Encode(dataSource.ReadOperation.Url)}\"");
                html.Append(" oninput=\"var list=document.getElementById(this.getAttribute('list'));fetch(this.getAttribute('data-source-url')+(this.getAttribute('data-source-url').indexOf('?')<0?'?':'&amp;')+'text='+encodeURIComponent(this.value)).then(function(r){return r.json();}).then(function(items){list.innerHTML='';(items.Data||items).forEach(function(i){var o=document.createElement('option');o.value=typeof i==='string'?i:i[Object.keys(i)[0]];list.appendChild(o);});});\"");
            }
            html.Append($"/><datalist id=\"{listId}\">");
            foreach (var item in Data)
            {
                html.Append($"<option value=\"{Encode(Field(item, TextField))}\"></option>");
            }
            return html.Append("</datalist>").ToString();
        }
    }

    public class CheckBoxBuilder : WidgetBuilderBase<CheckBoxBuilder>
    {
        private bool isChecked;
        private string label;

        public CheckBoxBuilder(HtmlHelper helper, string name, bool isChecked) : base(helper)
        {
            WidgetName = name;
            this.isChecked = isChecked;
        }

        public CheckBoxBuilder Checked(bool value)
        {
            isChecked = value;
            return this;
        }

        public CheckBoxBuilder Label(string text)
        {
            label = text;
            return this;
        }

        /// <summary>A checked box posts true; the hidden field posts false when it is not checked.</summary>
        public override string ToHtmlString()
        {
            var box = $"<input type=\"checkbox\" {RenderAttributes()} value=\"true\"{(isChecked ? " checked=\"checked\"" : string.Empty)}/>";
            var hidden = $"<input type=\"hidden\" name=\"{Encode(WidgetName)}\" value=\"false\"/>";
            return label == null ? box + hidden : $"<label>{box} {HttpUtility.HtmlEncode(label)}</label>{hidden}";
        }
    }

    public class RadioButtonBuilder : WidgetBuilderBase<RadioButtonBuilder>
    {
        private bool isChecked;
        private string label;
        private object value;

        public RadioButtonBuilder(HtmlHelper helper, string name, object currentValue) : base(helper)
        {
            WidgetName = name;
            CurrentValue = currentValue;
        }

        private object CurrentValue { get; set; }

        public RadioButtonBuilder Checked(bool value)
        {
            isChecked = value;
            return this;
        }

        public RadioButtonBuilder Label(string text)
        {
            label = text;
            return this;
        }

        public RadioButtonBuilder Value(object radioValue)
        {
            value = radioValue;
            isChecked |= CurrentValue != null && Equals(Convert.ToString(CurrentValue, CultureInfo.InvariantCulture), Convert.ToString(radioValue, CultureInfo.InvariantCulture));
            return this;
        }

        public override string ToHtmlString()
        {
            var input = $"<input type=\"radio\" {RenderAttributes()} value=\"{Encode(value)}\"{(isChecked ? " checked=\"checked\"" : string.Empty)}/>";
            return label == null ? input : $"<label>{input} {HttpUtility.HtmlEncode(label)}</label>";
        }
    }

    public class DatePickerBuilder : WidgetBuilderBase<DatePickerBuilder>
    {
        private object value;

        public DatePickerBuilder(HtmlHelper helper, string name, object value) : base(helper)
        {
            WidgetName = name;
            this.value = value;
        }

        public DatePickerBuilder Value(DateTime? date)
        {
            value = date;
            return this;
        }

        public DatePickerBuilder Value(string date)
        {
            value = date;
            return this;
        }

        /// <summary>
        /// Format and ParseFormats are ignored in this stub, so a DateTime is always written as
        /// yyyy-MM-dd; Kendo shows and parses the date with these formats.
        /// </summary>
        public DatePickerBuilder Format(string format) => this;

        public DatePickerBuilder ParseFormats(IEnumerable<string> formats) => this;

        public override string ToHtmlString()
        {
            var text = value is DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            return $"<input type=\"date\" {RenderAttributes()} value=\"{Encode(text)}\"/>";
        }
    }

    public class ButtonBuilder : WidgetBuilderBase<ButtonBuilder>
    {
        private string content;
        private readonly ButtonEventBuilder events = new ButtonEventBuilder();

        public ButtonBuilder(HtmlHelper helper) : base(helper)
        {
        }

        public ButtonBuilder Content(string html)
        {
            content = html;
            return this;
        }

        public ButtonBuilder Events(Action<ButtonEventBuilder> configure)
        {
            configure(events);
            return this;
        }

        public override string ToHtmlString()
        {
            return $"<button type=\"button\" {RenderAttributes(false)}{events.ToAttributes("click")}>{content}</button>";
        }
    }

    /// <summary>Tabs: a list of tab titles and one panel each; a click shows its panel.</summary>
    public class TabStripBuilder : WidgetBuilderBase<TabStripBuilder>
    {
        private readonly List<TabStripItemBuilder> items = new List<TabStripItemBuilder>();
        private readonly TabStripEventBuilder events = new TabStripEventBuilder();

        public TabStripBuilder(HtmlHelper helper) : base(helper)
        {
        }

        /// <summary>
        /// Animation is ignored in this stub, so panels switch at once; Kendo animates the change
        /// unless it is disabled.
        /// </summary>
        public TabStripBuilder Animation(bool enable) => this;

        public TabStripBuilder Items(Action<TabStripItemFactory> configure)
        {
            configure(new TabStripItemFactory(items));
            return this;
        }

        public TabStripBuilder Events(Action<TabStripEventBuilder> configure)
        {
            configure(events);
            return this;
        }

        public override string ToHtmlString()
        {
            var id = TagBuilder.CreateSanitizedId(WidgetName) ?? "tabstrip";
            var selected = Math.Max(0, items.FindIndex(i => i.IsSelected));
            var html = new StringBuilder($"<div {RenderAttributes(false)}><ul class=\"tabstrip-tabs\">");
            for (var i = 0; i < items.Count; i++)
            {
                var text = items[i].IsEncoded ? HttpUtility.HtmlEncode(items[i].TextValue) : items[i].TextValue;
                html.Append($"<li><a href=\"#{id}-{i + 1}\" onclick=\"var s=this.closest('div');s.querySelectorAll(':scope>div.tabstrip-panel').forEach(function(p){{p.hidden=true;}});document.getElementById('{id}-{i + 1}').hidden=false;return false;\"{(i == selected ? " class=\"selected\"" : string.Empty)}>{text}</a></li>");
            }
            html.Append("</ul>");
            for (var i = 0; i < items.Count; i++)
            {
                html.Append($"<div class=\"tabstrip-panel\" id=\"{id}-{i + 1}\"{(i == selected ? string.Empty : " hidden")}>{items[i].ContentValue}</div>");
            }
            return html.Append("</div>").ToString();
        }
    }

    public class TabStripItemFactory
    {
        private readonly List<TabStripItemBuilder> items;

        public TabStripItemFactory(List<TabStripItemBuilder> items)
        {
            this.items = items;
        }

        public TabStripItemBuilder Add()
        {
            var item = new TabStripItemBuilder();
            items.Add(item);
            return item;
        }
    }

    public class TabStripItemBuilder
    {
        internal string TextValue { get; private set; }

        internal string ContentValue { get; private set; }

        internal bool IsSelected { get; private set; }

        internal bool IsEncoded { get; private set; } = true;

        public TabStripItemBuilder Text(string text)
        {
            TextValue = text;
            return this;
        }

        public TabStripItemBuilder Content(string html)
        {
            ContentValue = html;
            return this;
        }

        public TabStripItemBuilder Selected(bool selected)
        {
            IsSelected = selected;
            return this;
        }

        public TabStripItemBuilder Encoded(bool encoded)
        {
            IsEncoded = encoded;
            return this;
        }

        /// <summary>
        /// HtmlAttributes on a tab item are dropped in this stub, whereas Kendo adds them to that
        /// tab's element.
        /// </summary>
        public TabStripItemBuilder HtmlAttributes(object attributes) => this;
    }

    /// <summary>A tooltip: the content becomes the title of the elements it is for.</summary>
    public class TooltipBuilder : WidgetBuilderBase<TooltipBuilder>
    {
        private string target;
        private string filter;
        private string content;
        private string contentHandler;

        public TooltipBuilder(HtmlHelper helper) : base(helper)
        {
        }

        public TooltipBuilder For(string selector)
        {
            target = selector;
            return this;
        }

        public TooltipBuilder Filter(string selector)
        {
            filter = selector;
            return this;
        }

        /// <summary>
        /// Position, Events, Width, AutoHide and ShowOn are ignored in this stub, where the tooltip
        /// is only the browser's title text shown on hover; Kendo shows a popup that these settings
        /// place, size, hide and trigger.
        /// </summary>
        public TooltipBuilder Position(TooltipPosition position) => this;

        public TooltipBuilder Content(string text)
        {
            content = text;
            return this;
        }

        public TooltipBuilder ContentHandler(string handler)
        {
            contentHandler = handler;
            return this;
        }

        public TooltipBuilder Events(Action<TooltipEventBuilder> configure) => this;

        public TooltipBuilder Width(int width) => this;

        public TooltipBuilder AutoHide(bool autoHide) => this;

        public TooltipBuilder ShowOn(string events) => this;

        public override string ToHtmlString()
        {
            var selector = HttpUtility.JavaScriptStringEncode((target ?? string.Empty) + (filter == null ? string.Empty : " " + filter));
            var text = contentHandler != null
                ? $"(function(e){{ try {{ return ({contentHandler})({{ target: [e] }}); }} catch (x) {{ return ''; }} }})(el)"
                : $"'{HttpUtility.JavaScriptStringEncode(content ?? string.Empty)}'";
            return $"<script>document.addEventListener('mouseover',function(ev){{var el=ev.target.closest && ev.target.closest('{selector}');if(el && !el.title){{el.title={text};}}}});</script>";
        }
    }
}
