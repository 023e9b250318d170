// Stand-in for Kendo.Mvc (not served): the widget builders that the portal's HtmlHelpers call. Each
// keeps what it is told and renders plain HTML (inputs, selects, buttons, tab lists, tables); a
// grid renders a table that a small script fills from its read action's JSON (DataSourceResult).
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
using Kendo.Mvc.UI.Fluent;

namespace Kendo.Mvc.UI
{
    /// <summary>
    /// These are enums with the member names that Kendo's option methods take, plus the
    /// html.Kendo() entry point. Its factories build each widget builder from the helper, a field
    /// name taken from the lambda, and that field's current model value.
    /// </summary>
    public enum TooltipPosition
    {
        Bottom,
        Top,
        Left,
        Right,
        Center,
    }

    public enum FilterType
    {
        StartsWith,
        EndsWith,
        Contains,
    }

    public enum GridFilterMode
    {
        Menu,
        Row,
    }

    public enum GridSelectionMode
    {
        Single,
        Multiple,
    }

    public enum GridSelectionType
    {
        Row,
        Cell,
    }

    public enum GridEditMode
    {
        InLine,
        InCell,
        PopUp,
    }

    /// <summary>Where the widgets start: html.Kendo().</summary>
    public static class HtmlHelperExtension
    {
        public static WidgetFactory Kendo(this HtmlHelper helper) => new WidgetFactory(helper);

        public static WidgetFactory<TModel> Kendo<TModel>(this HtmlHelper<TModel> helper) => new WidgetFactory<TModel>(helper);
    }

    public class WidgetFactory
    {
        public WidgetFactory(HtmlHelper helper)
        {
            HtmlHelper = helper;
        }

        public HtmlHelper HtmlHelper { get; private set; }

        public GridBuilder<T> Grid<T>() where T : class => new GridBuilder<T>(HtmlHelper);

        public GridBuilder<T> Grid<T>(IEnumerable<T> data) where T : class => new GridBuilder<T>(HtmlHelper).BindTo(data);

        public GridBuilder<object> Grid(IEnumerable data) => new GridBuilder<object>(HtmlHelper).BindTo(data.Cast<object>());

        public TabStripBuilder TabStrip() => new TabStripBuilder(HtmlHelper);

        public TooltipBuilder Tooltip() => new TooltipBuilder(HtmlHelper);

        public ButtonBuilder Button() => new ButtonBuilder(HtmlHelper);

    }

    public class WidgetFactory<TModel> : WidgetFactory
    {
        public WidgetFactory(HtmlHelper<TModel> helper) : base(helper)
        {
            Helper = helper;
        }

        public HtmlHelper<TModel> Helper { get; private set; }

        public TextBoxBuilder<TProperty> TextBoxFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new TextBoxBuilder<TProperty>(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression));

        public DropDownListBuilder DropDownListFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new DropDownListBuilder(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression));

        public AutoCompleteBuilder AutoCompleteFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new AutoCompleteBuilder(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression));

        public CheckBoxBuilder CheckBoxFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new CheckBoxBuilder(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression) as bool? ?? false);

        public DatePickerBuilder DatePickerFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new DatePickerBuilder(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression));

        public RadioButtonBuilder RadioButtonFor<TProperty>(Expression<Func<TModel, TProperty>> expression)
            => new RadioButtonBuilder(Helper, ExpressionHelper.GetExpressionText(expression), ValueOf(expression));

        private object ValueOf<TProperty>(Expression<Func<TModel, TProperty>> expression)
        {
            return ModelMetadata.FromLambdaExpression(expression, Helper.ViewData).Model;
        }
    }
}
