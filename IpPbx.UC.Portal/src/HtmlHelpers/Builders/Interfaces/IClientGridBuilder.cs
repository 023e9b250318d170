/*
 * Fluent contract for a client-side Kendo grid that renders as HTML. Kendo column, data source,
 * event and scroll settings are passed as callbacks. The other methods toggle grid options or add
 * row add, edit, delete and assign commands. Each method returns the builder so calls can be
 * chained before rendering.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components;
using Kendo.Mvc.UI.Fluent;
using System;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IClientGridBuilder<T> : IHtmlString where T : class
    {
        IClientGridBuilder<T> Columns(Action<GridColumnFactory<T>> columns);
        IClientGridBuilder<T> DataSource(Action<AjaxDataSourceBuilder<T>> ajaxDataSource);
        IClientGridBuilder<T> Events(Action<GridEventBuilder> events);
        IClientGridBuilder<T> Name(string name);
        IClientGridBuilder<T> EnableRowDelete();
        /// <summary>
        /// The data handler is optional and null by default, and enabled defaults to true.
        /// </summary>
        IClientGridBuilder<T> EnableRowEdit(string editItemUrl, string editItemDataHandler = null, bool enabled = true);
        IClientGridBuilder<T> EnableAssignCommand(string assignMethod, string tooltip, bool enabled = true);
        IClientGridBuilder<T> EnableRowAdd(string caption, string addItemUrl, string addItemDataHandler = null);
        IClientGridBuilder<T> HandleEvent(string eventName, string eventHandler);
        IClientGridBuilder<T> Filterable(bool filterable);
        IClientGridBuilder<T> Sortable(bool sortable);
        IClientGridBuilder<T> Pageable(bool pageable);
        IClientGridBuilder<T> Resizable(bool resizable);
        IClientGridBuilder<T> HtmlAttributes(object attributes);
        IClientGridBuilder<T> Scrollable(Action<GridScrollSettingsBuilder> config);
        //Set up grid selectable option..
        IClientGridBuilder<T> Selectable(bool selectable);
        IClientGridBuilder<T> PersistableStateGrid(bool enabled);
    }
}
