// Stand-in for Kendo.Mvc (not served): the fluent widget builders the portal's HtmlHelpers call.
// Settings that only style a widget are kept and ignored; what the page needs to work (names,
// values, options, read URLs, click handlers, tabs) is rendered as plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.UI.Fluent
{
    /// <summary>What every widget has: a name (its id), HTML attributes and an enabled state.</summary>
    public abstract class WidgetBuilderBase<TBuilder> : IHtmlString where TBuilder : WidgetBuilderBase<TBuilder>
    {
        protected WidgetBuilderBase(HtmlHelper helper)
        {
            Helper = helper;
        }

        protected HtmlHelper Helper { get; private set; }

        protected string WidgetName { get; set; }

        protected IDictionary<string, object> Attributes { get; } = new RouteValueDictionary();

        protected bool IsEnabled { get; set; } = true;

        public TBuilder Name(string name)
        {
            WidgetName = name;
            return (TBuilder)this;
        }

        public TBuilder HtmlAttributes(object attributes)
        {
            return HtmlAttributes(attributes as IDictionary<string, object> ?? HtmlHelper.AnonymousObjectToHtmlAttributes(attributes));
        }

        public TBuilder HtmlAttributes(IDictionary<string, object> attributes)
        {
            foreach (var attribute in attributes ?? new Dictionary<string, object>())
            {
                Attributes[attribute.Key] = attribute.Value;
            }
            return (TBuilder)this;
        }

        public TBuilder Enable(bool enable)
        {
            IsEnabled = enable;
            return (TBuilder)this;
        }

        public abstract string ToHtmlString();

        public override string ToString() => ToHtmlString();

        public MvcHtmlString AsHtmlString() => MvcHtmlString.Create(ToHtmlString());

        public void WriteTo(TextWriter writer) => writer.Write(ToHtmlString());

        public void Render() => Helper.ViewContext.Writer.Write(ToHtmlString());

        /// <summary>The widget's own attributes with the id, name and enabled state.</summary>
        protected string RenderAttributes(bool withName = true)
        {
            var tag = new TagBuilder("x");
            tag.MergeAttributes(Attributes);
            // A blank name leaves out id and name here, while Kendo refuses to render a widget
            // that has no name.
            if (!string.IsNullOrEmpty(WidgetName))
            {
                tag.MergeAttribute("id", TagBuilder.CreateSanitizedId(WidgetName) ?? WidgetName);
                if (withName)
                {
                    tag.MergeAttribute("name", WidgetName);
                }
            }
            if (!IsEnabled)
            {
                tag.MergeAttribute("disabled", "disabled");
            }
            var html = tag.ToString(TagRenderMode.SelfClosing);
            return html.Substring(2, html.Length - 4).Trim();
        }

        protected static string Encode(object value) => HttpUtility.HtmlAttributeEncode(Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture) ?? string.Empty);
    }

    /// <summary>Event handlers by event name (JavaScript function names or bodies).</summary>
    public class EventBuilder
    {
        public IDictionary<string, string> Handlers { get; } = new Dictionary<string, string>();

        protected EventBuilder Handle(string name, string handler)
        {
            Handlers[name] = handler;
            return this;
        }

        /// <summary>onX="handler(event)" attributes for the DOM events the plain HTML raises.</summary>
        public string ToAttributes(params string[] domEvents)
        {
            var html = new StringBuilder();
            foreach (var domEvent in domEvents)
            {
                if (Handlers.TryGetValue(domEvent, out var handler))
                {
                    // Only handlers named like a DOM event, such as change or click, are written
                    // here, so dataBound or show never fire. The handler gets this element as
                    // sender, where Kendo passes the widget object.
                    html.AppendFormat(" on{0}=\"({1}).call(this, {{ sender: this, event: event }})\"", domEvent, HttpUtility.HtmlAttributeEncode(handler));
                }
            }
            return html.ToString();
        }
    }

    public class GridEventBuilder : EventBuilder
    {
        public GridEventBuilder DataBound(string handler) => (GridEventBuilder)Handle("dataBound", handler);

        public GridEventBuilder Change(string handler) => (GridEventBuilder)Handle("change", handler);
    }

    public class DropDownListEventBuilder : EventBuilder
    {
        public DropDownListEventBuilder Change(string handler) => (DropDownListEventBuilder)Handle("change", handler);

        public DropDownListEventBuilder Select(string handler) => (DropDownListEventBuilder)Handle("select", handler);

        public DropDownListEventBuilder DataBound(string handler) => (DropDownListEventBuilder)Handle("dataBound", handler);
    }

    public class ButtonEventBuilder : EventBuilder
    {
        public ButtonEventBuilder Click(string handler) => (ButtonEventBuilder)Handle("click", handler);
    }

    public class TabStripEventBuilder : EventBuilder
    {
        public TabStripEventBuilder Select(string handler) => (TabStripEventBuilder)Handle("select", handler);

        public TabStripEventBuilder Show(string handler) => (TabStripEventBuilder)Handle("show", handler);
    }

    public class TooltipEventBuilder : EventBuilder
    {
        public TooltipEventBuilder Show(string handler) => (TooltipEventBuilder)Handle("show", handler);
    }

    public class DataSourceEventBuilder : EventBuilder
    {
        public DataSourceEventBuilder Error(string handler) => (DataSourceEventBuilder)Handle("error", handler);
    }

    /// <summary>An action to call: its URL from the action, controller and route values.</summary>
    public class CrudOperationBuilder
    {
        private readonly HtmlHelper helper;

        public CrudOperationBuilder(HtmlHelper helper)
        {
            this.helper = helper;
        }

        public string Url { get; private set; }

        public string DataFunction { get; private set; }

        public CrudOperationBuilder Action(string actionName, string controllerName, object routeValues = null)
        {
            Url = new UrlHelper(helper.ViewContext.RequestContext).Action(actionName, controllerName, routeValues);
            return this;
        }

        public CrudOperationBuilder Action(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            Url = new UrlHelper(helper.ViewContext.RequestContext).Action(actionName, controllerName, routeValues);
            return this;
        }

        public CrudOperationBuilder Data(string handler)
        {
            DataFunction = handler;
            return this;
        }
    }

    /// <summary>The data of a list widget: read from an action.</summary>
    public class ReadOnlyDataSourceBuilder
    {
        private readonly HtmlHelper helper;

        public ReadOnlyDataSourceBuilder(HtmlHelper helper)
        {
            this.helper = helper;
        }

        public CrudOperationBuilder ReadOperation { get; private set; }

        public ReadOnlyDataSourceBuilder Read(Action<CrudOperationBuilder> read)
        {
            ReadOperation = new CrudOperationBuilder(helper);
            read(ReadOperation);
            return this;
        }

        public ReadOnlyDataSourceBuilder Read(string actionName, string controllerName)
        {
            return Read(read => read.Action(actionName, controllerName));
        }

        /// <summary>
        /// This is ignored here, while Kendo sends the typed text to the read action as a filter
        /// when it is true.
        /// </summary>
        public ReadOnlyDataSourceBuilder ServerFiltering(bool enabled) => this;
    }
}
