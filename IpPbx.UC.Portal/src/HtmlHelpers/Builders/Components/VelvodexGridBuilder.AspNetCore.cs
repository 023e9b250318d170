/*
 * Builds a Kendo grid with portal defaults and renders it together with its script includes and a
 * client-side UCPortal.Grid initialization. The defaults are sorting, row-mode filtering with a
 * contains-only string operator, reorderable and resizable columns, fixed page sizes and persisted
 * selection. Fluent methods either configure the Kendo GridBuilder directly or record values in a
 * shared VelvodexGridBuilderContext (id and name fields, URLs, handler names, CSS classes). The
 * command column builder and the render step both read that context. When rendering, the command
 * column builder adds its commands first, then the output is produced in order: scripts, grid
 * markup with event wiring, the initialization script and any context tooltips. Name must be set
 * before rendering, because GridIdentifier becomes both the JavaScript variable and the '#id'
 * selector.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Routing;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexGridBuilder<TPageModel, TColumnModel> : IGridBuilder<TPageModel, TColumnModel>, IHtmlContent
        where TColumnModel : class
    {
        /// <summary>
        /// Page sizes offered in the pager's size dropdown. The array is typed object[] to match
        /// what PageSizes takes.
        /// </summary>
        private readonly object[] gridPageableSizes = new object[] { 5, 10, 20, 50, 100 };        
        private const string JavascriptGridControl = "~/Scripts/app/grid.js";
        private const string GridStatePersistenceControl = "~/Scripts/app/gridStatePersistence.js";
        private const string GridInteractionsJsFile = "~/Scripts/app/gridInteractions.js";
        private const string PersistableGridClass = "persistable-state-grid";
        /// <summary>
        /// Minimum width the checkbox select column can be resized to.
        /// </summary>
        private const int CheckboxColumnMinWidth = 52;

        private readonly IHtmlHelper<TPageModel> htmlHelper;
        private readonly GridBuilder<TColumnModel> gridBuilder;
        private readonly VelvodexGridBuilderContext<TPageModel> gridBuilderContext;
        /// <summary>
        /// Stays null until CommandsColumn is called, and ToHtmlString only builds commands when it
        /// is set. A second CommandsColumn call replaces the first builder.
        /// </summary>
        private VelvodexGridCommandColumnBuilder<TPageModel, TColumnModel> commandsColumnBuilder;

        /// <summary>
        /// ConfigureGrid runs before the context exists. This works because Pageable and Resizable,
        /// which it calls, only touch gridBuilder.
        /// </summary>
        public VelvodexGridBuilder(IHtmlHelper<TPageModel> htmlHelper, LinkGenerator linkGenerator,
            HttpContext httpContext)
        {
            this.htmlHelper = htmlHelper;

            this.gridBuilder = htmlHelper.Kendo().Grid<TColumnModel>();
            this.ConfigureGrid(this.gridBuilder);

            // The text shown when the data source returns no rows comes from the localized
            // resources.
            this.gridBuilder.NoRecords(cfg => cfg.Template(Resources.Resources.Grid_NoRecords));

            this.gridBuilderContext = new VelvodexGridBuilderContext<TPageModel>(htmlHelper, linkGenerator, httpContext);
        }

        /// <summary>
        /// Row mode puts a filter cell under each header, and Extra(false) limits each filter to
        /// one condition. Clear followed by Contains leaves "contains" as the only string operator,
        /// with an empty label.
        /// </summary>
        private void ConfigureGrid(GridBuilder<TColumnModel> kendoGrid)
        {
            kendoGrid.Sortable().Filterable(builder => builder
                .Mode(GridFilterMode.Row)
                .Extra(false)
                .Operators(operators => operators
                    .ForString(str => str.Clear().Contains(string.Empty))));
            kendoGrid.Reorderable(builder => builder.Columns(true));
            kendoGrid.PersistSelection();

            // These are defaults applied at construction; later calls to Pageable or Resizable
            // overwrite them.
            this.Pageable(true);
            this.Resizable(true);
        }

        /// <summary>
        /// Stores only the member name, so x =&gt; x.Id stores "Id". RegisterScript passes it to
        /// the client as idField.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> ModelId(Expression<Func<TColumnModel, object>> id)
        {
            this.gridBuilderContext.ModelId = GetPropertyName(id);
            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> Pageable(bool enabled)
        {
            this.gridBuilder.Pageable(config =>
                config.Enabled(enabled).Numeric(true).PageSizes(gridPageableSizes).AlwaysVisible(true));

            return this;
        }

        /// <summary>
        /// Replaces the filter setup made in ConfigureGrid, removing filtering from the whole grid.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> DisableAllFilters()
        {
            this.gridBuilder.Filterable(x => x.Enabled(false));
            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> Resizable(bool enabled)
        {
            this.gridBuilder.Resizable(builder => builder.Columns(enabled));
            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> Columns(Action<GridColumnFactory<TColumnModel>> columns)
        {
            this.gridBuilder.Columns(columns);
            return this;
        }

        /// <summary>
        /// ServerOperation(false) makes paging, sorting and filtering run in the browser on the
        /// loaded data. The caller's action runs after these defaults, so it can add to or override
        /// them.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> AjaxDataSource(Action<AjaxDataSourceBuilder<TColumnModel>> ajaxDataSource)
        {
            this.gridBuilder.DataSource(dataSource =>
            {
                var ajaxBuilder = dataSource.Ajax().ServerOperation(false)
                    .Events(events => events.Error("UCPortal.gridDataSourceEvents.onError"));
                ajaxDataSource(ajaxBuilder);
            });

            return this;
        }

        /// <summary>
        /// The name goes to both the Kendo grid and the context, since the generated script uses it
        /// as a variable name and element id.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> Name(string name)
        {
            this.gridBuilderContext.GridIdentifier = name;
            this.gridBuilder.Name(name);

            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> EnableCheckboxSelector()
        {
            return this.EnableCheckboxSelector(true);
        }

        /// <summary>
        /// Without select-all, an extra header class is added alongside the base one. When enabled
        /// is false, no column is added at all. The parameterless overload passes true for all
        /// three flags.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> EnableCheckboxSelector(bool withSelectAll, bool enabled = true, bool lockedColumns = true)
        {
            string selectColumnClass = "k-grid-checkbox-header";
            if(withSelectAll == false)
            {
                selectColumnClass += " k-grid-hidden-checkbox-header";
            }

            if (enabled)
            {
                this.gridBuilder.Columns(
                    columns => columns.Select().Locked(lockedColumns).MinResizableWidth(CheckboxColumnMinWidth).HeaderHtmlAttributes(new { @class = selectColumnClass })
                    );
            }

            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> CommandsColumn(
            Action<VelvodexGridCommandColumnBuilder<TPageModel, TColumnModel>> commands)
        {
            // The command builder shares this gridBuilder and context; its commands are only added
            // to the grid when ToHtmlString calls BuildCommands.
            this.commandsColumnBuilder = new VelvodexGridCommandColumnBuilder<TPageModel, TColumnModel>(this.gridBuilder, this.gridBuilderContext);
            commands(this.commandsColumnBuilder);
            return this;
        }

        /// <summary>
        /// The id and name fields are stored before the commands delegate runs, so the command
        /// builder can read them from the context.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> CommandsColumn(
            Action<VelvodexGridCommandColumnBuilder<TPageModel, TColumnModel>> commands,
            Expression<Func<TColumnModel, object>> modelId,
            Expression<Func<TColumnModel, string>> modelName)
        {
            this.gridBuilderContext.ModelId = GetPropertyName(modelId);
            this.gridBuilderContext.ModelName = GetPropertyName(modelName);

            return this.CommandsColumn(commands);
        }

        public IGridBuilder<TPageModel, TColumnModel> EnableBulkDelete(string actionUrl)
        {
            this.gridBuilderContext.BulkDeleteUrl = actionUrl;
            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> ClientDetailTemplateId(string detailTemplateId)
        {
            this.gridBuilder.ClientDetailTemplateId(detailTemplateId);
            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> PersistableStateGrid(bool enabled)
        {
            // A persistable grid does not bind data on creation. Instead, the added class makes
            // RegisterScript call loadCurrentState on document ready.
            this.gridBuilder.AutoBind(!enabled);

            if (enabled)
            {
                this.gridBuilderContext.HtmlClasses.Add(PersistableGridClass);
            }

            return this;
        }

        /// <summary>
        /// The handler name is passed to UCPortal.Grid as onDataBoundMethod. It is not attached as
        /// a Kendo event here.
        /// </summary>
        public IGridBuilder<TPageModel, TColumnModel> OnDataBound(string method)
        {
            this.gridBuilderContext.OnDataBoundMethod = method;

            return this;
        }

        public IGridBuilder<TPageModel, TColumnModel> OnChange(string method)
        {
            this.gridBuilderContext.OnChangeMethod = method;

            return this;
        }

        /// <summary>
        /// Commands are built before the grid markup is produced, so the command column appears in
        /// the rendered grid.
        /// </summary>
        public string ToHtmlString()
        {
            var output = new StringBuilder();
            if (this.commandsColumnBuilder != null)
            {
                this.commandsColumnBuilder.BuildCommands();
            }

            output.AppendLine(ScriptTagBuilder.RegisterScript(JavascriptGridControl, this.htmlHelper));
            output.AppendLine(ScriptTagBuilder.RegisterScript(GridStatePersistenceControl, this.htmlHelper));
            output.AppendLine(ScriptTagBuilder.RegisterScript(GridInteractionsJsFile, this.htmlHelper));
            output.AppendLine(this.GetGridHtmlString());
            output.AppendLine(this.RegisterScript());

            // Tooltips collected in the context are appended after the initialization script.
            foreach (var gridTooltipBuilder in this.gridBuilderContext.Tooltips)
            {
                output.AppendLine(gridTooltipBuilder.AsHtmlString());
            }

            return output.ToString();
        }

        public IGridBuilder<TPageModel, TColumnModel> BindTo(IEnumerable<TColumnModel> data)
        {
            this.gridBuilder.BindTo(data);
            return this;
        }

        /// <summary>
        /// For grid "usersGrid" and method "onSort" this yields: function(event) {
        /// usersGrid.onSort(event); }
        /// </summary>
        private string GetEventHandler(string methodName)
        {
            return $@"function(event) {{ {this.gridBuilderContext.GridIdentifier}.{methodName}(event); }}";
        }

        private string GetGridHtmlString()
        {
            // Classes are attached only when at least one was recorded. They are joined with
            // spaces, for example "persistable-state-grid".
            if (this.gridBuilderContext.HtmlClasses.Count > 0)
            {
                string gridHtmlClasses = string.Join(" ", this.gridBuilderContext.HtmlClasses);
                this.gridBuilder.HtmlAttributes(new { @class = gridHtmlClasses });
            }

            // Every Kendo event is forwarded to the method of the same name on the UCPortal.Grid
            // object that RegisterScript creates.
            gridBuilder.Events(events =>
            {
                events
                    .DataBound(this.GetEventHandler("onDataBound"))
                    .Change(this.GetEventHandler("onChange"))
                    .Filter(this.GetEventHandler("onFilter"))
                      .FilterMenuInit(this.GetEventHandler("onFilterMenuInit"))
                    .Sort(this.GetEventHandler("onSort"));
            });

            return this.gridBuilder.ToHtmlString();
        }

        /// <summary>
        /// A null expression gives an empty string. For a value-type property cast to object, such
        /// as x =&gt; x.Id with an int Id, the body is a Convert UnaryExpression, so the member is
        /// read from its Operand and "Id" is returned.
        /// </summary>
        static string GetPropertyName<P>(Expression<Func<TColumnModel, P>> property)
        {
            if (property == null)
            {
                return string.Empty;
            }

            MemberExpression memberExpression = property.Body as MemberExpression ?? ((UnaryExpression)property.Body).Operand as MemberExpression;

            return memberExpression.Member.Name;
        }

        private string RegisterScript()
        {
            // Context values that were never set are interpolated as empty strings. For example,
            // no EnableBulkDelete call gives bulkDeleteUrl: ''.
            string gridScript = $@"var {this.gridBuilderContext.GridIdentifier} = new UCPortal.Grid({{
                                    gridSelector: '#{this.gridBuilderContext.GridIdentifier}',
                                    nameField: '{this.gridBuilderContext.ModelName}',
                                    idField: '{this.gridBuilderContext.ModelId}',
                                    selectUrl: '{this.gridBuilderContext.SelectActionUrl}',
                                    deleteUrl: '{this.gridBuilderContext.DeleteActionUrl}',
                                    editUrl: '{this.gridBuilderContext.EditActionUrl}',
                                    bulkDeleteUrl: '{this.gridBuilderContext.BulkDeleteUrl}',
                                    onDataBoundMethod: '{this.gridBuilderContext.OnDataBoundMethod}',
                                    onChangeMethod: '{this.gridBuilderContext.OnChangeMethod}'
                                }});";

            // The persistable class serves as the flag that a saved state should be loaded once
            // the document is ready.
            bool containsPersistableStateGridClass = this.gridBuilderContext.HtmlClasses.Contains(PersistableGridClass);
            if (containsPersistableStateGridClass)
            {
                gridScript += $@"
                            $(document).ready(function () {{
                                    {this.gridBuilderContext.GridIdentifier}.loadCurrentState();
                                }});";
            }

            //Quick fix for exceeding pageable pagination size in grid
            gridScript += @"
                $(document).on(""click"", function(){
                    var elements = $("".k-animation-container .k-list-container .k-list"");
                    for (var i = 0; i < elements.length; i++) {
                        var element = elements[i];
                        var id = $(element).attr(""id"");
                        if (typeof(id) !== ""undefined"" && id.length > 40 && id.endsWith(""-list"")) {
                            $(element).addClass(""k-grid-pager-container"");
                        }
                    }
                });";

            // The assembled script is passed to ScriptTagBuilder.RegisterContentScript, and that
            // result is what ToHtmlString appends.
            return ScriptTagBuilder.RegisterContentScript(gridScript);
        }

        /// <summary>
        /// The rendered string is written without applying the encoder, so the grid's markup and
        /// scripts reach the page unchanged.
        /// </summary>
        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            writer.Write(this.ToHtmlString());
        }
    }
}
