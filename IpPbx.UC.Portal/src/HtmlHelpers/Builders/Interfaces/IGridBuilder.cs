/*
 * Fluent contract for a Kendo-based grid that renders as HTML, set up through Kendo column and
 * Ajax data source callbacks. On top of these it adds checkbox row selection, a commands column,
 * bulk delete to a given URL, detail templates, state persistence and client event handlers passed
 * by name. Every method returns the builder for chaining.
 */
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components;
using Kendo.Mvc.UI.Fluent;
using System;
using System.Linq.Expressions;
using System.Web;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
    public interface IGridBuilder<T> : IHtmlString where T : class
    {
        IGridBuilder<T> Name(string name);
        IGridBuilder<T> Columns(Action<GridColumnFactory<T>> columns);
        IGridBuilder<T> ModelId(Expression<Func<T, object>> id);
        IGridBuilder<T> AjaxDataSource(Action<AjaxDataSourceBuilder<T>> ajaxDataSource);
        IGridBuilder<T> EnableCheckboxSelector();
        IGridBuilder<T> EnableCheckboxSelector(bool withSelectAll, bool enabled = true);
        IGridBuilder<T> CommandsColumn(Action<VelvodexGridCommandColumnBuilder<T>> commands);
        /// <summary>
        /// This overload also takes expressions that select each row's id and display name for the
        /// commands.
        /// </summary>
        IGridBuilder<T> CommandsColumn(Action<VelvodexGridCommandColumnBuilder<T>> commands, Expression<Func<T, object>> modelId, Expression<Func<T, string>> modelName);
        IGridBuilder<T> EnableBulkDelete(string actionUrl);
        IGridBuilder<T> Pageable(bool enabled);
        IGridBuilder<T> Resizable(bool enabled);
        IGridBuilder<T> ClientDetailTemplateId(string detailTemplateId);
        IGridBuilder<T> PersistableStateGrid(bool enabled);
        IGridBuilder<T> OnDataBound(string method);
        IGridBuilder<T> OnChange(string method);
    }
}
