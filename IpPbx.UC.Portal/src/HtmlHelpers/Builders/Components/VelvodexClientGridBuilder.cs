/*
 * Wraps a Kendo MVC grid bound to an in-memory model and adds the portal's client-side behavior.
 * This covers row edit, delete and assign commands, an add button, functions that open modal
 * windows, forwarding of modal events and optional state persistence. Fluent methods either pass
 * settings straight to the Kendo GridBuilder or store values in fields and the shared
 * VelvodexGridBuilderContext. ToHtmlString then builds the command column and emits the script
 * references, the grid markup, one inline script and the add button. Call Name before
 * EnableRowDelete and EnableRowEdit, because they build JavaScript names from the identifier at
 * call time.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    public class VelvodexClientGridBuilder<T> : IClientGridBuilder<T> where T : class
    {
        /// <summary>
        /// These script files are referenced before the grid markup. RegisterScript resolves their
        /// ~ paths against the application root.
        /// </summary>
        private const string ClientGridJsFile = "~/Scripts/app/clientGrid.js";
        private const string GridStatePersistenceJsFile = "~/Scripts/app/gridStatePersistence.js";

        /// <summary>
        /// This class marks a grid for state persistence. GetGridHtmlString writes it into the
        /// grid's class attribute, and the initialization script checks for it to decide whether to
        /// load and track saved state.
        /// </summary>
        private const string PersistableGridClass = "persistable-state-grid";

        private readonly HtmlHelper htmlHelper;
        private readonly GridBuilder<T> gridBuilder;
        private readonly VelvodexGridBuilderContext gridBuilderContext;
        /// <summary>
        /// These are the page size choices offered by the pager. The string "all" sits beside the
        /// numbers as the option to show every row.
        /// </summary>
        private readonly object[] gridPageableSizes = { 5, 10, 20, 50, 100, "all" };

        /// <summary>
        /// Created by the first command method that needs it, so a grid without commands gets no
        /// command column.
        /// </summary>
        private VelvodexClientGridCommandColumnBuilder<T> commandsColumnBuilder;
        private string addButtonCaption;
        /// <summary>
        /// Set by EnableRowAdd. When it is non-empty, RegisterScript emits an add function and
        /// GetAddItemControl renders an add button.
        /// </summary>
        private string addItemUrl;
        private string addItemDataHandler;
        /// <summary>
        /// Set by EnableRowEdit and read again at render time to emit the edit function.
        /// </summary>
        private string editItemUrl;
        private string editItemDataHandler;
        /// <summary>
        /// Only one modal event subscription is kept, so a second HandleEvent call replaces the
        /// first.
        /// </summary>
        private string eventName;
        private string eventHandler;

        public VelvodexClientGridBuilder(HtmlHelper htmlHelper, IEnumerable<T> model)
        {
            this.htmlHelper = htmlHelper;
            // The grid is created from the model and given sorting, column resizing and column
            // reordering before any fluent call. Later calls such as Sortable or Resizable
            // override these defaults.
            this.gridBuilder = htmlHelper.Kendo().Grid(model);
            ConfigureGrid(this.gridBuilder);
            this.gridBuilder.NoRecords(Resources.Resources.Grid_NoRecords);
            this.gridBuilderContext = new VelvodexGridBuilderContext(htmlHelper);

        }

        private void ConfigureGrid(GridBuilder<T> kendoGrid)
        {
            kendoGrid.Sortable()
                .Resizable(builder => builder.Columns(true))
                .Reorderable(builder => builder.Columns(true));
        }

        public IClientGridBuilder<T> Columns(Action<GridColumnFactory<T>> columns)
        {
            this.gridBuilder.Columns(columns);

            return this;
        }

        public IClientGridBuilder<T> DataSource(Action<AjaxDataSourceBuilder<T>> ajaxDataSource)
        {
            // ServerOperation(false) makes paging, sorting and filtering run in the browser over
            // data loaded once. The caller's configuration is then applied to that Ajax builder.
            this.gridBuilder.DataSource(dataSource =>
            {
                ajaxDataSource(dataSource.Ajax().ServerOperation(false));
            });

            return this;
        }

        public IClientGridBuilder<T> Events(Action<GridEventBuilder> events)
        {
            this.gridBuilder.Events(events);

            return this;
        }

        public IClientGridBuilder<T> Name(string name)
        {
            // The name serves as the grid's HTML id, as the JavaScript variable name in the
            // generated script and as the suffix of the add and edit function names. It must
            // therefore be a valid JavaScript identifier.
            this.gridBuilderContext.GridIdentifier = name;
            this.gridBuilder.Name(name);

            return this;
        }

        public IClientGridBuilder<T> EnableRowDelete()
        {
            // The identifier is read now, so Name must already have been called. For example, the
            // name usersGrid gives usersGrid.onDeleteItem, which is reached through the variable
            // created by the initialization script.
            var deleteMethodName = $"{this.gridBuilderContext.GridIdentifier}.onDeleteItem";

            this.GetCommandColumnBuilder()
               .Delete()
                .Tooltip(global::IpPbx.UC.Portal.Resources.Resources.Common_Delete)
                .OnClick(deleteMethodName);

            return this;
        }

        /// <summary>
        /// When enabled is false nothing is stored, so neither an edit command nor an edit function
        /// is produced.
        /// </summary>
        public IClientGridBuilder<T> EnableRowEdit(string editItemUrl, string editItemDataHandler = null, bool enabled = true)
        {
            if (enabled)
            {
                this.editItemUrl = editItemUrl;
                this.editItemDataHandler = editItemDataHandler;

                // For the grid usersGrid this gives editItemusersGrid, the same name that
                // RegisterScript later declares as the function that opens the modal.
                var editMethodName = GetEditItemMethodName();

                this.GetCommandColumnBuilder()
                    .Edit()
                    .Tooltip(global::IpPbx.UC.Portal.Resources.Resources.Common_Edit)
                    .OnClick(editMethodName);
            }

            return this;
        }

        public IClientGridBuilder<T> EnableAssignCommand(string assignMethod, string tooltip, bool enabled = true)
        {
            if (enabled)
            {
                var commandColumnBuilder = GetCommandColumnBuilder();
                commandColumnBuilder.Assign()
                    .OnClick(assignMethod)
                    .Tooltip(tooltip);
            }

            return this;
        }

        /// <summary>
        /// All command methods share one command column builder. It receives the same context that
        /// Name updates.
        /// </summary>
        private VelvodexClientGridCommandColumnBuilder<T> GetCommandColumnBuilder()
        {
            if (this.commandsColumnBuilder == null)
            {
                this.commandsColumnBuilder = new VelvodexClientGridCommandColumnBuilder<T>(this.gridBuilder, this.gridBuilderContext);
            }

            return this.commandsColumnBuilder;
        }

        /// <summary>
        /// This only stores settings. The add function and the add button are emitted at render
        /// time, and only if addItemUrl is non-empty.
        /// </summary>
        public IClientGridBuilder<T> EnableRowAdd(string caption, string addItemUrl, string addItemDataHandler = null)
        {
            this.addButtonCaption = caption;
            this.addItemUrl = addItemUrl;
            this.addItemDataHandler = addItemDataHandler;

            return this;
        }

        public IClientGridBuilder<T> HandleEvent(string eventName, string eventHandler)
        {
            this.eventName = eventName;
            this.eventHandler = eventHandler;

            return this;
        }

        public IClientGridBuilder<T> Filterable(bool filterable)
        {
            if (filterable)
            {
                // Uses row filter mode with a single condition per column. String columns offer
                // only the contains operator, and that operator gets an empty label.
                gridBuilder.Filterable(builder => builder.Enabled(true)
                                                             .Mode(GridFilterMode.Row)
                                                             .Extra(false)
                                                             .Operators(
                                                                     operators => operators.ForString(
                                                                             str => str.Clear().Contains(string.Empty))));
            }
            else
            {
                gridBuilder.Filterable(config => config.Enabled(false));
            }

            return this;
        }

        public IClientGridBuilder<T> Sortable(bool sortable)
        {
            this.gridBuilder.Sortable(config => config.Enabled(sortable));

            return this;
        }

        public IClientGridBuilder<T> Pageable(bool pageable)
        {
            // The pager uses numeric buttons and the fixed page size list. Passing false disables
            // the pager but still applies the other settings.
            this.gridBuilder.Pageable(config => config.Enabled(pageable).Numeric(true).PageSizes(this.gridPageableSizes));

            return this;
        }

        public IClientGridBuilder<T> Resizable(bool resizable)
        {
            this.gridBuilder.Resizable(config => config.Columns(resizable));

            return this;
        }

        public IClientGridBuilder<T> HtmlAttributes(object attributes)
        {
            this.gridBuilder.HtmlAttributes(attributes);

            return this;
        }

        public IClientGridBuilder<T> Scrollable(Action<GridScrollSettingsBuilder> config)
        {
            this.gridBuilder.Scrollable(config);

            return this;
        }

        public IClientGridBuilder<T> Selectable(bool selectable)
        {
            // At most one row can be selected at a time, and only when selectable is true.
            gridBuilder.Selectable(config => config.Mode(GridSelectionMode.Single).Enabled(selectable));

            return this;
        }

        public IClientGridBuilder<T> PersistableStateGrid(bool enabled)
        {
            if (enabled)
            {
                // Only stored here. GetGridHtmlString writes the class to the grid, and
                // GetClientGridInitializationScript adds the calls that load and track state.
                this.gridBuilderContext.HtmlClasses.Add(PersistableGridClass);
            }

            return this;
        }

        public string ToHtmlString()
        {
            StringBuilder html = new StringBuilder();

            // Commands must be added to the Kendo grid before GetGridHtmlString renders it, or the
            // command column would be missing.
            if (this.commandsColumnBuilder != null)
            {
                this.commandsColumnBuilder.BuildCommands();
            }

            // The script references come before the grid and the inline script, so
            // UCPortal.ClientGrid is defined by the time the inline script creates the grid
            // object.
            html.AppendLine(ScriptTagBuilder.RegisterScript(ClientGridJsFile, this.htmlHelper));
            html.AppendLine(ScriptTagBuilder.RegisterScript(GridStatePersistenceJsFile, this.htmlHelper));
            html.AppendLine(this.GetGridHtmlString());
            html.AppendLine(this.RegisterScript());
            html.AppendLine(GetAddItemControl());

            return html.ToString();
        }

        private string GetGridHtmlString()
        {
            // The classes are joined with spaces. For example, a persisted grid gets
            // class="persistable-state-grid".
            if (this.gridBuilderContext.HtmlClasses.Count > 0)
            {
                var classes = string.Join(" ", this.gridBuilderContext.HtmlClasses);
                this.gridBuilder.HtmlAttributes(new { @class = classes});
            }

            return this.gridBuilder.ToHtmlString();
        }

        private string RegisterScript()
        {
            StringBuilder script = new StringBuilder();

            script.AppendLine(GetClientGridInitializationScript());

            // The add and edit functions are declared in the same inline script as the grid
            // variable, so the onclick handlers of the add button and the command column can call
            // them by name.
            if (!string.IsNullOrEmpty(this.addItemUrl))
            {
                script.AppendLine(GetModalOpenScript(GetAddItemMethodName(), addItemUrl, addItemDataHandler));
            }

            if (!string.IsNullOrEmpty(this.editItemUrl))
            {
                script.AppendLine(GetModalOpenScript(GetEditItemMethodName(), editItemUrl, editItemDataHandler));
            }

            if (!string.IsNullOrEmpty(this.eventName) && !string.IsNullOrEmpty(this.eventHandler))
            {
                script.AppendLine(GetEventHandlingScript());
            }

            return ScriptTagBuilder.RegisterContentScript(script.ToString());
        }

        private string GetClientGridInitializationScript()
        {
            // For the name usersGrid this declares var usersGrid = new UCPortal.ClientGrid({
            // gridSelector: '#usersGrid' }), the object that the command handlers are reached
            // through.
            var initialization = $@"var {this.gridBuilderContext.GridIdentifier} = new UCPortal.ClientGrid({{
                                    gridSelector: '#{this.gridBuilderContext.GridIdentifier}'
                                }});";

            if (this.gridBuilderContext.HtmlClasses.Contains(PersistableGridClass))
            {
                // Once the DOM is ready, the saved grid state is loaded and a dataBound
                // registration is made on the grid object.
                initialization += $@"
                            $(document).ready(function () {{
                                    {this.gridBuilderContext.GridIdentifier}.loadCurrentState();
                                    {this.gridBuilderContext.GridIdentifier}.registerDataBound();
                                }});";
            }


            return initialization;
        }

        private string GetModalOpenScript(string methodName, string actionUrl, string dataHandler)
        {
            string modalOptions = $"url: '{actionUrl}'";

            // When a data handler is given, it is called with the click event, and its result is
            // passed to the modal as data together with traditional: true.
            if (!string.IsNullOrEmpty(dataHandler))
            {
                modalOptions = $@"{modalOptions},
                    data: {dataHandler}(event),
                    traditional: true";
            }

            // For example, editItemusersGrid with the URL /Users/Edit and no handler becomes var
            // editItemusersGrid = function (event) { UCPortal.modalWindow.open({ url:
            // '/Users/Edit' }); }.
            var script = $@"var {methodName} = function (event) {{
                                    UCPortal.modalWindow.open({{
                                        {modalOptions}
                                    }});
                                }}";

            return script;
        }

        private string GetEventHandlingScript()
        {
            // After the DOM is ready, this subscribes to the named modal window event. Only the
            // data argument is passed to the handler, and the event object is dropped.
            string script = $@"$(document).ready(function () {{
                         UCPortal.modalWindow.on('{eventName}', function (event, data) {{
                            {eventHandler}(data);
                         }});
                    }});";

            return script;
        }

        /// <summary>
        /// The function names join a fixed prefix to the grid identifier, so several grids on one
        /// page get separate global functions.
        /// </summary>
        private string GetAddItemMethodName()
        {
            return $"addItem{this.gridBuilderContext.GridIdentifier}";
        }

        private string GetEditItemMethodName()
        {
            return $"editItem{this.gridBuilderContext.GridIdentifier}";
        }

        /// <summary>
        /// Returns an empty string when no add URL was set. Otherwise it returns a right-aligned
        /// div holding a button whose click calls addItem followed by the grid identifier.
        /// </summary>
        private string GetAddItemControl()
        {
            var addItemControlHtml = string.Empty;

            if (!string.IsNullOrEmpty(this.addItemUrl))
            {
                var buttonBuilder = new ButtonTagBuilder(this.addButtonCaption);
                buttonBuilder.OnClick($"{this.GetAddItemMethodName()}()");

                var itemControlContainer = new TagBuilder("div");
                itemControlContainer.AddCssClass("text-right");
                itemControlContainer.InnerHtml = buttonBuilder.ToString();

                addItemControlHtml = itemControlContainer.ToString();
            }

            return addItemControlHtml;
        }
    }
}
