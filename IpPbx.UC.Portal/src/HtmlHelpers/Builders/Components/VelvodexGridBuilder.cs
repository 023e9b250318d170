using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    /// <summary>
    /// Provides a fluent API which builds a KendoUI Grid.
    /// </summary>
    /// <typeparam name="T">The model type to be used in the grid.</typeparam>
    public class VelvodexGridBuilder<T> : IGridBuilder<T>, IHtmlString where T : class
    {
        /// <summary>
        /// Registered before the grid markup so the UCPortal.Grid constructor emitted by
        /// RegisterScript can find it when the inline script runs.
        /// </summary>
        private const string JavascriptGridControl = "~/Scripts/app/grid.js";
        private const string GridStatePersistenceControl = "~/Scripts/app/gridStatePersistence.js";
        private const string PersistableGridClass = "persistable-state-grid";
        private const int CheckboxColumnMinWidth = 52;

        private readonly HtmlHelper htmlHelper;
        private readonly GridBuilder<T> gridBuilder;
        private readonly VelvodexGridBuilderContext gridBuilderContext;
        /// <summary>
        /// Page-size choices for the pager; the trailing "all" entry lets the user show every row
        /// on one page, and the others are row counts.
        /// </summary>
        private readonly object[] gridPageableSizes = { 5, 10, 20, 50, 100, "all" };
        private VelvodexGridCommandColumnBuilder<T> commandsColumnBuilder;

        /// <summary>
        /// Initializes a new instance of the <see cref="VelvodexGridBuilder{T}"/> class.
        /// </summary>
        /// <param name="htmlHelper">The HTML helper instance that this method extends.</param>
        public VelvodexGridBuilder(HtmlHelper htmlHelper)
        {
            this.htmlHelper = htmlHelper;
            // The Kendo grid is created and given its defaults here, so later fluent calls such as
            // Pageable or Resizable override these defaults rather than being overridden by them.
            gridBuilder = htmlHelper.Kendo().Grid<T>();
            ConfigureGrid(gridBuilder);
            // The empty-grid message comes from the resource file, so it follows the current UI
            // culture.
            gridBuilder.NoRecords(Resources.Resources.Grid_NoRecords);

            // The context collects the identifiers, URLs and handler names that RegisterScript
            // later writes into the client-side grid object.
            gridBuilderContext = new VelvodexGridBuilderContext(htmlHelper);
        }

        /// <summary>
        /// Configure the Kendo grid.
        /// </summary>
        /// <param name="kendoGrid"></param>
        private void ConfigureGrid(GridBuilder<T> kendoGrid)
        {
            // Row filter mode with Extra(false) shows one filter cell per column, and the string
            // operator list is cleared so "contains" is the only text filter offered.
            kendoGrid
                .Sortable()
                .Filterable(builder => builder
                    .Mode(GridFilterMode.Row)
                    .Extra(false)
                    .Operators(operators => operators
                        .ForString(str => str.Clear()
                            .Contains(string.Empty))))
                .Reorderable(builder => builder.Columns(true))
                .PersistSelection();

            // Paging and column resizing are both on by default; callers can still switch either
            // off with the public methods.
            Pageable(true);
            Resizable(true);
        }

        /// <summary>
        /// Configure the model ID property.
        /// </summary>
        /// <param name="id">A <see cref="Expression"/> instance containing the property name.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> ModelId(Expression<Func<T, object>> id)
        {
            gridBuilderContext.ModelId = GetPropertyName(id);
            return this;
        }

        /// <summary>
        /// Configure the pageable grid option.
        /// </summary>
        /// <param name="enabled">A boolean value indicating whether to enable or disable the option.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> Pageable(bool enabled)
        {
            gridBuilder.Pageable(config => config.Enabled(enabled).Numeric(true).PageSizes(gridPageableSizes));
            return this;
        }

        /// <summary>
        /// Configure the resizeable columns grid option.
        /// </summary>
        /// <param name="enabled">A boolean value indicating whether to enable or disable the option.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> Resizable(bool enabled)
        {
            gridBuilder.Resizable(builder => builder.Columns(enabled));
            return this;
        }

        /// <summary>
        /// Configure the grid columns.
        /// </summary>
        /// <param name="columns">A <see cref="GridColumn"/> object instance.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> Columns(Action<GridColumnFactory<T>> columns)
        {
            gridBuilder.Columns(columns);
            return this;
        }

        /// <summary>
        /// Sets the ajax data source for the grid component.
        /// </summary>
        /// <param name="ajaxDataSource">An action builder instance containing the ajax data source parameters.</param>
        /// <returns>The <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> AjaxDataSource(Action<AjaxDataSourceBuilder<T>> ajaxDataSource)
        {
            gridBuilder.DataSource(dataSource =>
            {
                // ServerOperation(false) makes paging, sorting and filtering run in the browser on
                // the loaded data, so the read action must return the full set of rows.
                var ajaxDataSourceBuilder =
                dataSource.Ajax()
                    .ServerOperation(false)
                    .Events(events => events
                        .Error("UCPortal.gridDataSourceEvents.onError"));

                // The caller's configuration runs after the defaults, so it can add read URLs or
                // override the error handler.
                ajaxDataSource(ajaxDataSourceBuilder);
            });

            return this;
        }

        /// <summary>
        /// Gets or sets the name of the Kendo Grid.
        /// </summary>
        /// <param name="name">The name of the rendered Kendo Grid.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> Name(string name)
        {
            // The same name serves as the element id and as the JavaScript variable name in
            // RegisterScript and GetEventHandler, so it must be a valid JavaScript identifier.
            gridBuilderContext.GridIdentifier = name;
            gridBuilder.Name(name);

            return this;
        }

        /// <summary>
        /// Configure the grid to show checkboxes for its rows.
        /// </summary>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> EnableCheckboxSelector()
        {
            return EnableCheckboxSelector(true);
        }

        /// <summary>
        /// Configure the grid to show checkboxes for its rows.
        /// </summary>
        /// <param name="withSelectAll">Should show checkbox to select all</param>
        /// <param name="enabled">whether checkbox selector is enabled</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> EnableCheckboxSelector(bool withSelectAll, bool enabled = true)
        {
            var selectColumnClass = "k-grid-checkbox-header";
            if (!withSelectAll)
            {
                // The extra class marks the header when select-all is not wanted; the header
                // checkbox is still rendered and is only targeted by CSS.
                selectColumnClass += " k-grid-hidden-checkbox-header";
            }

            if (enabled == true)
            {
                // The select column is locked so it stays in view on horizontal scroll, and its
                // minimum width keeps the checkbox from being resized away.
                gridBuilder.Columns(columns => columns.Select().Locked().MinResizableWidth(CheckboxColumnMinWidth).HeaderHtmlAttributes(new
                {
                    @class = selectColumnClass
                }));
            }

            return this;
        }

        /// <summary>
        /// Sets which command buttons should be rendered in the commands column.
        /// </summary>
        /// <param name="commands">A <see cref="GridCommandColumn"/> instance.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> CommandsColumn(Action<VelvodexGridCommandColumnBuilder<T>> commands)
        {
            // Each call replaces any earlier builder, so only the commands from the last call are
            // rendered.
            this.commandsColumnBuilder = new VelvodexGridCommandColumnBuilder<T>(gridBuilder, gridBuilderContext);
            commands.Invoke(commandsColumnBuilder);

            return this;
        }

        /// <summary>
        /// Sets which command buttons should be rendered in the commands column.
        /// </summary>
        /// <param name="commands">A <see cref="GridCommandColumn"/> instance.</param>
        /// <param name="modelId">An expression with the model Id.</param>
        /// <param name="modelName">An expression with the model Name.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> CommandsColumn(Action<VelvodexGridCommandColumnBuilder<T>> commands,
            Expression<Func<T, object>> modelId, Expression<Func<T, string>> modelName)
        {
            // Id and name property names are stored before the commands run, so the commands
            // builder sees them through the shared context.
            gridBuilderContext.ModelId = GetPropertyName(modelId);
            gridBuilderContext.ModelName = GetPropertyName(modelName);

            return CommandsColumn(commands);
        }

        /// <summary>
        /// Enables the grid bulk delete operation for the Kendo UI Grid widget and sets the 
        /// delete operation url.
        /// </summary>
        /// <param name="actionUrl">A string containing the bulk delete operation url.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> EnableBulkDelete(string actionUrl)
        {
            gridBuilderContext.BulkDeleteUrl = actionUrl;
            return this;
        }

        /// <summary>
        /// If used, adds an options instance to the details interface for the grid's root-level records (passed to kendoGrid.detailTemplate).
        /// </summary>
        /// <param name="detailTemplateId">Set the Id passed to kendo detailTemplate</param>
        /// <returns></returns>
        public IGridBuilder<T> ClientDetailTemplateId(string detailTemplateId)
        {
            gridBuilder.ClientDetailTemplateId(detailTemplateId);
            return this;
        }

        /// <summary>
        /// Enables the grid state persistence support by sending grid filters to the server.
        /// </summary>
        /// <param name="enabled">Whether to enable state persistence in grid.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> PersistableStateGrid(bool enabled)
        {
            // AutoBind is turned off for persistable grids, so the first data load comes from
            // loadCurrentState in RegisterScript after the saved state has been applied.
            gridBuilder.AutoBind(!enabled);
            if (enabled)
            {
                gridBuilderContext.HtmlClasses.Add(PersistableGridClass);
            }

            return this;
        }

        /// <summary>
        /// Sets the on data bound event handler.
        /// </summary>
        /// <param name="method">The javascript method to be executed.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> OnDataBound(string method)
        {
            gridBuilderContext.OnDataBoundMethod = method;
            return this;
        }

        /// <summary>
        /// Sets the on change event handler.
        /// </summary>
        /// <param name="method">The javascript method to be executed.</param>
        /// <returns>Returns the <see cref="VelvodexGridBuilder{T}"/> instance.</returns>
        public IGridBuilder<T> OnChange(string method)
        {
            gridBuilderContext.OnChangeMethod = method;
            return this;
        }


        /// <summary>
        /// Gets the string representation of the Kendo UI Grid.
        /// </summary>
        /// <returns>A string representation of the Kendo UI Grid.</returns>
        public string ToHtmlString()
        {
            StringBuilder velvodexGridHtmlContainer = new StringBuilder();

            if (commandsColumnBuilder != null)
            {
                // Commands are built only at render time so that settings added to the context
                // after CommandsColumn was called are still included.
                commandsColumnBuilder.BuildCommands();
            }

            velvodexGridHtmlContainer.AppendLine(ScriptTagBuilder.RegisterScript(JavascriptGridControl, htmlHelper));
            velvodexGridHtmlContainer.AppendLine(ScriptTagBuilder.RegisterScript(GridStatePersistenceControl, htmlHelper));
            velvodexGridHtmlContainer.AppendLine(GetGridHtmlString());
            // The client-side grid object is created after the grid markup, because the
            // gridSelector and event handlers refer to that element and variable.
            velvodexGridHtmlContainer.AppendLine(RegisterScript());

            foreach (var tooltip in gridBuilderContext.Tooltips)
            {
                velvodexGridHtmlContainer.AppendLine(tooltip.ToHtmlString());
            }

            return velvodexGridHtmlContainer.ToString();
        }

        /// <summary>
        /// Gets a string representation of the specified even handler.
        /// </summary>
        /// <param name="methodName">The method name to call when the event is handled.</param>
        /// <returns>Returns a string representation of the specified even handler.</returns>
        private string GetEventHandler(string methodName)
        {
            // Kendo events are sent to methods on the page-level grid variable, e.g. for a grid
            // named "usersGrid": function(event) { usersGrid.onDataBound(event); }.
            return "function(event) { " + gridBuilderContext.GridIdentifier + "." + methodName + "(event); }";
        }

        /// <summary>
        /// Gets the grid html representation
        /// </summary>
        /// <returns>A string instance containing the grid html.</returns>
        private string GetGridHtmlString()
        {
            // Classes are added only when present, so a grid with no extra classes gets no empty
            // class attribute.
            if (gridBuilderContext.HtmlClasses.Count > 0)
            {
                var htmlClasses = string.Join(" ", gridBuilderContext.HtmlClasses);
                gridBuilder.HtmlAttributes(new { @class = htmlClasses });
            }

            // These handlers are always attached; the UCPortal.Grid object receives the caller's
            // handler names through onDataBoundMethod and onChangeMethod.
            gridBuilder.Events(events => events
                .DataBound(GetEventHandler("onDataBound"))
                .Change(GetEventHandler("onChange")));

            return gridBuilder.ToHtmlString();
        }

        /// <summary>
        /// Gets the expression member name.
        /// </summary>
        /// <typeparam name="P">The type of the expression member.</typeparam>
        /// <param name="property">The <see cref="Expression"/> instance containing the property name.</param>
        /// <returns>Returns the expression member name.</returns>
        private static string GetPropertyName<P>(Expression<Func<T, P>> property)
        {
            if (property == null)
            {
                return string.Empty;
            }

            // Value-type properties reached through Func<T, object> are wrapped in a Convert node,
            // so the member is taken from the operand; an expression that is neither form throws.
            var member = property.Body as MemberExpression ?? ((UnaryExpression)property.Body).Operand as MemberExpression;
            return member.Member.Name;
        }

        private string RegisterScript()
        {
            // Values are placed in single-quoted JavaScript strings without escaping, so none of
            // them may contain a quote or a line break.
            var script = $@"var {gridBuilderContext.GridIdentifier} = new UCPortal.Grid({{
                                    gridSelector: '#{gridBuilderContext.GridIdentifier}',
                                    nameField: '{gridBuilderContext.ModelName}',
                                    idField: '{gridBuilderContext.ModelId}',
                                    selectUrl: '{gridBuilderContext.SelectActionUrl}',
                                    deleteUrl: '{gridBuilderContext.DeleteActionUrl}',
                                    editUrl: '{gridBuilderContext.EditActionUrl}',
                                    bulkDeleteUrl: '{gridBuilderContext.BulkDeleteUrl}',
                                    onDataBoundMethod: '{gridBuilderContext.OnDataBoundMethod}',
                                    onChangeMethod: '{gridBuilderContext.OnChangeMethod}'
                                }});";

            // The saved state is loaded only after the DOM is ready, which is also when the grid
            // variable above is known to exist.
            if (gridBuilderContext.HtmlClasses.Contains(PersistableGridClass))
            {
                script = script + $@"
                            $(document).ready(function () {{
                                    {gridBuilderContext.GridIdentifier}.loadCurrentState();
                                }});";
            }

            return ScriptTagBuilder.RegisterContentScript(script);
        }
    }
}
