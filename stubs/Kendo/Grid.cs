// Stand-in for Kendo.Mvc (not served): the grid. It renders a plain table with a header per column
// and a small script that fills the body from the read action's JSON (a DataSourceResult: Data and
// Total), or from the rows it was bound to. Bound columns show the row's member, client templates
// fill "#= Member #" and "#: Member #" from the row, the select column a checkbox, and the command
// column one button per custom command whose click handler receives { data: row }.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using Newtonsoft.Json;

namespace Kendo.Mvc.UI.Fluent
{
    public class GridBuilder<T> : WidgetBuilderBase<GridBuilder<T>> where T : class
    {
        private readonly List<GridColumnBase> columns = new List<GridColumnBase>();
        private readonly GridEventBuilder events = new GridEventBuilder();
        private IEnumerable<T> boundData;
        private AjaxDataSourceBuilder<T> dataSource;
        private string noRecords;
        private bool autoBind = true;

        public GridBuilder(HtmlHelper helper) : base(helper)
        {
        }

        /// <summary>
        /// Bound rows are serialized into the page and filled in by the browser, where Kendo
        /// renders them as server-side table rows. A read URL, when one is set, takes their place.
        /// </summary>
        public GridBuilder<T> BindTo(IEnumerable<T> data)
        {
            boundData = data;
            return this;
        }

        public GridBuilder<T> Columns(Action<GridColumnFactory<T>> configure)
        {
            configure(new GridColumnFactory<T>(columns));
            return this;
        }

        public GridBuilder<T> DataSource(Action<DataSourceBuilder<T>> configure)
        {
            var builder = new DataSourceBuilder<T>(Helper);
            configure(builder);
            dataSource = builder.AjaxBuilder;
            return this;
        }

        public GridBuilder<T> Events(Action<GridEventBuilder> configure)
        {
            configure(events);
            return this;
        }

        public GridBuilder<T> NoRecords(string text)
        {
            noRecords = text;
            return this;
        }

        public GridBuilder<T> AutoBind(bool value)
        {
            autoBind = value;
            return this;
        }

        /// <summary>
        /// Paging, sorting and filtering settings are dropped, and the read POST carries no page,
        /// pageSize, sort or filter. The DataSourceRequest binder then leaves PageSize at 0, so
        /// ToDataSourceResult returns every row in one page, for example all 250 rows of a grid
        /// meant to show 20.
        /// </summary>
        public GridBuilder<T> Sortable() => this;

        public GridBuilder<T> Sortable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Pageable() => this;

        public GridBuilder<T> Pageable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Filterable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Reorderable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Resizable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Selectable(Action<GridSettingsBuilder> configure) => Configure(configure);

        public GridBuilder<T> Scrollable(Action<GridScrollSettingsBuilder> configure) => this;

        public GridBuilder<T> PersistSelection() => this;

        /// <summary>
        /// No detail rows are rendered for this template id.
        /// </summary>
        public GridBuilder<T> ClientDetailTemplateId(string id) => this;

        private GridBuilder<T> Configure(Action<GridSettingsBuilder> configure)
        {
            configure(new GridSettingsBuilder());
            return this;
        }

        public override string ToHtmlString()
        {
            // A blank name falls back to the id "grid" here, while Kendo refuses to render a
            // widget without a name.
            var id = TagBuilder.CreateSanitizedId(WidgetName) ?? "grid";
            WidgetName = id;
            var html = new StringBuilder($"<table {RenderAttributes(false)} data-grid=\"true\"><thead><tr>");
            foreach (var column in columns)
            {
                html.Append($"<th>{HttpUtility.HtmlEncode(column.HeaderText)}</th>");
            }
            html.Append($"</tr></thead><tbody></tbody><tfoot hidden><tr><td colspan=\"{columns.Count}\">{HttpUtility.HtmlEncode(noRecords ?? string.Empty)}</td></tr></tfoot></table>");
            var definitions = JsonConvert.SerializeObject(columns.Select(c => c.ToDefinition()));
            var rows = boundData == null ? "null" : JsonConvert.SerializeObject(boundData);
            var readUrl = JsonConvert.SerializeObject(dataSource?.ReadOperation?.Url);
            var readData = dataSource?.ReadOperation?.DataFunction ?? "null";
            var handlers = string.Join(",", columns.OfType<GridCommandColumn>().SelectMany(c => c.Commands).Where(c => c.ClickHandler != null)
                .Select(c => $"{JsonConvert.SerializeObject(c.CommandName)}: function (e) {{ return ({c.ClickHandler}).call(this, e); }}"));
            // Only dataBound is raised, with the table element as sender, where Kendo passes the
            // widget. A change handler is kept but never called, where Kendo raises change when
            // the selection changes.
            var dataBound = events.Handlers.TryGetValue("dataBound", out var onDataBound) ? $"function (e) {{ ({onDataBound}).call(this, e); }}" : "null";
            html.Append("<script>").Append(GridScript)
                .Append($"kendoStandInGrid('{id}', {definitions}, {rows}, {readUrl}, typeof ({readData}) === 'function' ? {readData} : null, {{{handlers}}}, {dataBound}, {(autoBind ? "true" : "false")});")
                .Append("</script>");
            return html.ToString();
        }

        /// <summary>
        /// Only "#= member #" and "#: member #" placeholders are filled here, and both are
        /// HTML-encoded. Kendo leaves "#= #" output unencoded and runs any other JavaScript between
        /// # signs. No kendoGrid object is attached, so a reload goes through table.refresh.
        /// </summary>
        private const string GridScript = @"
if (!window.kendoStandInGrid) {
  window.kendoStandInGrid = function (id, columns, rows, readUrl, readData, handlers, dataBound, autoBind) {
    var table = document.getElementById(id);
    var fill = function (items) {
      var body = table.tBodies[0];
      body.innerHTML = '';
      table.tFoot.hidden = items.length > 0;
      items.forEach(function (row) {
        var tr = document.createElement('tr');
        columns.forEach(function (column) {
          var td = document.createElement('td');
          if (column.kind === 'bound') {
            var value = column.member.split('.').reduce(function (o, k) { return o == null ? o : o[k]; }, row);
            td.textContent = value == null ? '' : value;
          } else if (column.kind === 'template') {
            td.innerHTML = column.template.replace(/#[=:]\s*([\w.]+)\s*#/g, function (m, k) {
              var v = k.split('.').reduce(function (o, p) { return o == null ? o : o[p]; }, row);
              return v == null ? '' : String(v).replace(/[&<>""]/g, function (c) { return '&#' + c.charCodeAt(0) + ';'; });
            });
          } else if (column.kind === 'select') {
            td.innerHTML = '<input type=""checkbox"" class=""k-select-checkbox""/>';
          } else {
            column.commands.forEach(function (command) {
              var button = document.createElement('button');
              button.type = 'button';
              button.className = 'k-grid-' + command.name + ' ' + (command.cssClass || '');
              button.textContent = command.text || command.name;
              if (command.title) { button.title = command.title; }
              button.onclick = function (event) {
                if (handlers[command.name]) { handlers[command.name].call(table, { data: row, dataItem: row, currentTarget: button, preventDefault: function () { event.preventDefault(); } }); }
              };
              td.appendChild(button);
            });
          }
          tr.appendChild(td);
        });
        tr.dataItem = row;
        body.appendChild(tr);
      });
      if (dataBound) { dataBound.call(table, { sender: table }); }
    };
    table.refresh = function () {
      if (!readUrl) { fill(rows || []); return; }
      var form = new FormData();
      var extra = readData ? readData() : null;
      if (extra) { Object.keys(extra).forEach(function (k) { form.append(k, extra[k]); }); }
      fetch(readUrl, { method: 'POST', body: form, credentials: 'same-origin', headers: { 'X-Requested-With': 'XMLHttpRequest' } })
        .then(function (r) { return r.json(); })
        .then(function (result) { fill(result.Data || result.data || []); });
    };
    if (autoBind) { table.refresh(); }
  };
}
";
    }

    /// <summary>Settings of paging, sorting, filtering, sizing and selection: kept, not rendered.</summary>
    public class GridSettingsBuilder
    {
        public GridSettingsBuilder Enabled(bool value) => this;

        public GridSettingsBuilder Numeric(bool value) => this;

        public GridSettingsBuilder PageSizes(IEnumerable sizes) => this;

        public GridSettingsBuilder Mode(GridFilterMode mode) => this;

        public GridSettingsBuilder Mode(GridSelectionMode mode) => this;

        public GridSettingsBuilder Extra(bool value) => this;

        public GridSettingsBuilder Columns(bool value) => this;

        public GridSettingsBuilder Operators(Action<FilterOperatorsBuilder> configure) => this;
    }

    public class FilterOperatorsBuilder
    {
        public FilterOperatorsBuilder ForString(Action<StringOperatorsBuilder> configure) => this;
    }

    public class StringOperatorsBuilder
    {
        public StringOperatorsBuilder Clear() => this;

        public StringOperatorsBuilder Contains(string text) => this;
    }

    public class GridScrollSettingsBuilder
    {
        public GridScrollSettingsBuilder Enabled(bool value) => this;

        public GridScrollSettingsBuilder Height(object height) => this;

        public GridScrollSettingsBuilder Virtual(bool value) => this;
    }

    public class DataSourceBuilder<T> where T : class
    {
        private readonly HtmlHelper helper;

        public DataSourceBuilder(HtmlHelper helper)
        {
            this.helper = helper;
        }

        internal AjaxDataSourceBuilder<T> AjaxBuilder { get; private set; }

        public AjaxDataSourceBuilder<T> Ajax()
        {
            return AjaxBuilder = new AjaxDataSourceBuilder<T>(helper);
        }
    }

    /// <summary>The grid's data: read with a POST of its action, the result's Data as the rows.</summary>
    public class AjaxDataSourceBuilder<T> where T : class
    {
        private readonly HtmlHelper helper;

        public AjaxDataSourceBuilder(HtmlHelper helper)
        {
            this.helper = helper;
        }

        internal CrudOperationBuilder ReadOperation { get; private set; }

        public AjaxDataSourceBuilder<T> Read(Action<CrudOperationBuilder> configure)
        {
            ReadOperation = new CrudOperationBuilder(helper);
            configure(ReadOperation);
            return this;
        }

        public AjaxDataSourceBuilder<T> Read(string actionName, string controllerName)
        {
            return Read(read => read.Action(actionName, controllerName));
        }

        public AjaxDataSourceBuilder<T> ServerOperation(bool value) => this;

        public AjaxDataSourceBuilder<T> PageSize(int size) => this;

        /// <summary>
        /// The error handler is dropped here, so a failed read calls no page code, where Kendo
        /// raises the data source's error event.
        /// </summary>
        public AjaxDataSourceBuilder<T> Events(Action<DataSourceEventBuilder> configure) => this;

        public AjaxDataSourceBuilder<T> Model(Action<DataSourceModelDescriptorFactory<T>> configure) => this;

        public AjaxDataSourceBuilder<T> Sort(Action<object> configure) => this;
    }

    public class DataSourceModelDescriptorFactory<T> where T : class
    {
        public DataSourceModelDescriptorFactory<T> Id<TValue>(Expression<Func<T, TValue>> expression) => this;
    }

    public abstract class GridColumnBase
    {
        internal string HeaderText { get; set; } = string.Empty;

        internal abstract object ToDefinition();
    }

    public class GridColumnFactory<T> where T : class
    {
        private readonly List<GridColumnBase> columns;

        public GridColumnFactory(List<GridColumnBase> columns)
        {
            this.columns = columns;
        }

        public GridBoundColumnBuilder<T> Bound<TValue>(Expression<Func<T, TValue>> expression)
        {
            var column = new GridBoundColumn(ExpressionHelper.GetExpressionText(expression));
            columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }

        public GridBoundColumnBuilder<T> Bound(string memberName)
        {
            var column = new GridBoundColumn(memberName);
            columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }

        public GridBoundColumnBuilder<T> Template(string clientTemplate)
        {
            var column = new GridBoundColumn(null) { Template = clientTemplate };
            columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }

        public GridBoundColumnBuilder<T> Select()
        {
            // The checkbox is not tied to any selection state, and Selectable and PersistSelection
            // are ignored.
            var column = new GridBoundColumn(null) { IsSelect = true };
            columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }

        public GridBoundColumnBuilder<T> Command(Action<GridActionCommandFactory<T>> configure)
        {
            var column = new GridCommandColumn();
            configure(new GridActionCommandFactory<T>(column.Commands));
            columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }
    }

    internal class GridBoundColumn : GridColumnBase
    {
        public GridBoundColumn(string member)
        {
            Member = member;
            HeaderText = member ?? string.Empty;
        }

        public string Member { get; }

        public string Template { get; set; }

        public bool IsSelect { get; set; }

        public bool IsHidden { get; set; }

        internal override object ToDefinition()
        {
            if (IsSelect)
            {
                return new { kind = "select" };
            }
            return Template != null ? (object)new { kind = "template", template = Template } : new { kind = "bound", member = Member };
        }
    }

    internal class GridCommandColumn : GridColumnBase
    {
        public List<GridCustomActionCommand> Commands { get; } = new List<GridCustomActionCommand>();

        internal override object ToDefinition()
        {
            return new { kind = "command", commands = Commands.Select(c => new { name = c.CommandName, text = c.TextValue, cssClass = c.CssClass, title = c.Title }) };
        }
    }

    /// <summary>Title, template and look of a column.</summary>
    public class GridBoundColumnBuilder<T> where T : class
    {
        private readonly GridColumnBase column;

        internal GridBoundColumnBuilder(GridColumnBase column)
        {
            this.column = column;
        }

        public GridBoundColumnBuilder<T> Title(string title)
        {
            column.HeaderText = title ?? string.Empty;
            return this;
        }

        public GridBoundColumnBuilder<T> ClientTemplate(string template)
        {
            if (column is GridBoundColumn bound)
            {
                bound.Template = template;
            }
            return this;
        }

        /// <summary>
        /// The hidden flag is stored but never used when rendering, so the column still shows,
        /// unlike Kendo, which hides it.
        /// </summary>
        public GridBoundColumnBuilder<T> Hidden(bool hidden = true)
        {
            if (column is GridBoundColumn bound)
            {
                bound.IsHidden = hidden;
            }
            return this;
        }

        public GridBoundColumnBuilder<T> Width(int width) => this;

        public GridBoundColumnBuilder<T> Width(string width) => this;

        public GridBoundColumnBuilder<T> MinResizableWidth(int width) => this;

        public GridBoundColumnBuilder<T> Locked(bool locked = true) => this;

        public GridBoundColumnBuilder<T> Filterable(bool filterable) => this;

        public GridBoundColumnBuilder<T> Sortable(bool sortable) => this;

        public GridBoundColumnBuilder<T> Encoded(bool encoded) => this;

        /// <summary>
        /// Format is ignored: values show as the row's JSON gives them, not through a format string
        /// such as "{0:d}".
        /// </summary>
        public GridBoundColumnBuilder<T> Format(string format) => this;

        public GridBoundColumnBuilder<T> HtmlAttributes(object attributes) => this;

        public GridBoundColumnBuilder<T> HeaderHtmlAttributes(object attributes) => this;
    }

    public class GridActionCommandFactory<T> where T : class
    {
        private readonly List<GridCustomActionCommand> commands;

        internal GridActionCommandFactory(List<GridCustomActionCommand> commands)
        {
            this.commands = commands;
        }

        public GridCustomActionCommandBuilder<T> Custom(string name)
        {
            var command = new GridCustomActionCommand { CommandName = name };
            commands.Add(command);
            return new GridCustomActionCommandBuilder<T>(command);
        }
    }

    internal class GridCustomActionCommand
    {
        public string CommandName { get; set; }

        public string TextValue { get; set; }

        public string CssClass { get; set; }

        public string Title { get; set; }

        public string ClickHandler { get; set; }
    }

    public class GridActionCommandBuilderBase<TBuilder> where TBuilder : GridActionCommandBuilderBase<TBuilder>
    {
        internal GridCustomActionCommand Command { get; }

        internal GridActionCommandBuilderBase(GridCustomActionCommand command)
        {
            Command = command;
        }

        public TBuilder Text(string text)
        {
            Command.TextValue = text;
            return (TBuilder)this;
        }

        public TBuilder HtmlAttributes(object attributes)
        {
            var values = HtmlHelper.AnonymousObjectToHtmlAttributes(attributes);
            if (values.TryGetValue("class", out var cssClass))
            {
                Command.CssClass = Convert.ToString(cssClass);
            }
            if (values.TryGetValue("title", out var title))
            {
                Command.Title = Convert.ToString(title);
            }
            return (TBuilder)this;
        }
    }

    public class GridCustomActionCommandBuilder<T> : GridActionCommandBuilderBase<GridCustomActionCommandBuilder<T>> where T : class
    {
        internal GridCustomActionCommandBuilder(GridCustomActionCommand command) : base(command)
        {
        }

        /// <summary>
        /// The handler runs with this set to the table element, not the grid widget, so
        /// this.dataItem(...) is not available. The row comes as e.data and e.dataItem.
        /// </summary>
        public GridCustomActionCommandBuilder<T> Click(string handler)
        {
            Command.ClickHandler = handler;
            return this;
        }
    }
}
