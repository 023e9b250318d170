/*
 * Collects fluent settings for one grid row command and, when Apply runs, turns them into a custom
 * Kendo grid command with icon classes, an optional click handler and an optional tooltip. The
 * setters only store values, so they may be called in any order but count only if called before
 * Apply. Apply also writes the resolved action URL into the shared grid builder context for Edit,
 * Delete and Select commands.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
    using IpPbx.UC.Portal.Models.Shared;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.UI.Fluent;

    public class VelvodexGridCommandBuilder<TModel> : IVelvodexGridCommandBuilder<TModel>
        where TModel : class
    {
        /// <summary>
        /// The caption is a single space; what the user sees comes from the icon classes added in
        /// Apply.
        /// </summary>
        private const string DefaultCommandText = " "; 

        /// <summary>
        /// Distribute and AutoSync have no entry here; Accept and Copy share one icon, as do Select
        /// and Details.
        /// </summary>
        private readonly Dictionary<VelvodexGridCommand, string> GridCommandCssIconMap =
            new Dictionary<VelvodexGridCommand, string>
                {
                    { VelvodexGridCommand.Delete, "fa-trash-alt" },
                    { VelvodexGridCommand.Edit, "fa-pencil" },
                    { VelvodexGridCommand.Select, "fa-angle-right" },
                    { VelvodexGridCommand.Accept, "fa-copy" },
                    { VelvodexGridCommand.Copy, "fa-copy" },
                    { VelvodexGridCommand.Move, "fa-arrow-alt-to-right" },
                    { VelvodexGridCommand.Details, "fa-angle-right" },
                    { VelvodexGridCommand.Assign, "fa-angle-left" }
                };

        private readonly UrlHelper urlHelper;
        private readonly VelvodexGridBuilderContext gridBuilderContext;

        private readonly VelvodexGridCommand gridCommand;

        private string onClick;
        private Action<IVelvodexGridTooltipBuilder> tooltip;
        private string tooltipText;
        private string actionUrl;
        private string editActionUrl;
        private Func<bool> enableCondition;

        public VelvodexGridCommandBuilder(VelvodexGridBuilderContext gridBuilderContext, VelvodexGridCommand gridCommand)
        {
            this.urlHelper = new UrlHelper(gridBuilderContext.HtmlHelper.ViewContext.RequestContext);
            this.gridBuilderContext = gridBuilderContext;
            this.gridCommand = gridCommand;
        }

        public IVelvodexGridCommandBuilder<TModel> Action(string actionName, string controller)
        {
            this.actionUrl = this.urlHelper.Action(actionName, controller);
            return this;
        }

        public IVelvodexGridCommandBuilder<TModel> Action(ActionInfo actionInfo)
        {
            this.actionUrl = this.urlHelper.Action(actionInfo);
            // Also ties enablement to the action's access flag, replacing any earlier Enable call;
            // a later Enable call replaces it in turn.
            return this.Enable(() => actionInfo.HasAccess);
        }

        public IVelvodexGridCommandBuilder<TModel> OnClick(string onClick)
        {
            this.onClick = onClick;
            return this;
        }

        public IVelvodexGridCommandBuilder<TModel> Enable(Func<bool> enableCondition)
        {
            this.enableCondition = enableCondition;
            return this;
        }

        public IVelvodexGridCommandBuilder<TModel> Enable(bool enable)
        {
            // The fixed value is wrapped in a delegate, so it also replaces any condition set by
            // Action(ActionInfo).
            return this.Enable(() => enable);
        }

        public IVelvodexGridCommandBuilder<TModel> EditActionUrl(string editActionUrl)
        {
            this.editActionUrl = editActionUrl;
            return this;
        }

        public IVelvodexGridCommandBuilder<TModel> Tooltip(Action<IVelvodexGridTooltipBuilder> tooltip)
        {
            this.tooltip = tooltip;
            return this;
        }

        public IVelvodexGridCommandBuilder<TModel> Tooltip(string tooltip)
        {
            this.tooltipText = tooltip;

            return this;
        }

        /// <summary>
        /// Applies builder logic to specified GridActionCommandFactory
        /// </summary>
        /// <param name="commandFactory">
        /// Command factory to apply builder logic to
        /// </param>
        public void Apply(GridActionCommandFactory<TModel> commandFactory)
        {
            // The condition is evaluated once, here; with none set the command counts as enabled.
            var isDisabled = this.enableCondition != null && !this.enableCondition();

            // The command is named after the enum value, e.g. Delete, which gives the
            // k-grid-Delete class that the tooltip filter selects.
            var commandBuilder = commandFactory.Custom(this.gridCommand.ToString())
                .Text(DefaultCommandText)
                .HtmlAttributes(new
                {
                    @class = this.GetGridCommandIconClass(isDisabled)
                });

            var clickHandler = this.GetClickHandler();
            // A disabled command gets no click handler, even one set through OnClick.
            if (!isDisabled && !string.IsNullOrEmpty(clickHandler))
            {
                ((GridCustomActionCommandBuilder<TModel>)commandBuilder)
                    .Click(clickHandler);
            }

            // The tooltip is not attached to the command itself but queued in the context's
            // Tooltips list.
            if (this.tooltip != null)
            {
                this.gridBuilderContext.Tooltips.Add(this.CreateGridTooltipBuilder());
            }

            if (!string.IsNullOrEmpty(this.tooltipText))
            {
                // Class and title go in one attribute object; e.g. a disabled Delete with tooltip
                // Remove gets class 'fal fa-lg fa-trash-alt k-state-disabled' and title Remove.
                commandBuilder.HtmlAttributes(new { @class = this.GetGridCommandIconClass(isDisabled), title = this.tooltipText });
            }

            // Runs whatever the enable state, so an Edit, Delete or Select without Action writes
            // null into the context.
            this.UpdateGridBuilderContext();
        }

        /// <summary>
        /// Get the click handler to be used on the grid command.
        /// If a click handler was specified, it takes precedence.
        /// Otherwise, a default handler is constructed based on the supplied VelvodexGridCommand value.
        /// </summary>
        /// <returns>Name of the js function (along with its grid-containing object) to be used as click handler for the grid command</returns>
        private string GetClickHandler()
        {
            var clickHandler = this.onClick;

            if (string.IsNullOrEmpty(clickHandler))
            {
                var methodName = string.Empty;
                switch (this.gridCommand)
                {
                    case VelvodexGridCommand.Edit:
                        methodName = "onEditClick";
                        break;
                    case VelvodexGridCommand.Delete:
                        methodName = "onDeleteByIdClick";
                        break;
                    case VelvodexGridCommand.Select:
                        methodName = "onSelectClick";
                        break;
                }

                if (!string.IsNullOrEmpty(methodName))
                {
                    // E.g. identifier usersGrid and Edit give usersGrid.onEditClick; other
                    // commands without OnClick return the unset value and get no handler.
                    clickHandler = this.gridBuilderContext.GridIdentifier + "." + methodName;
                }
            }

            return clickHandler;
        }

        private string GetGridCommandIconClass(bool isDisabled)
        {
            var iconClass = "fal fa-lg";

            // For unmapped commands mappedClass stays null, so e.g. AutoSync yields 'fal fa-lg '
            // with only the base classes.
            this.GridCommandCssIconMap.TryGetValue(this.gridCommand, out var mappedClass);

            var gridCommandClass = iconClass + " " + mappedClass;

            if (isDisabled)
            {
                gridCommandClass += " k-state-disabled";
            }

            return gridCommandClass;
        }

        private void UpdateGridBuilderContext()
        {
            // Edit and Select both write EditActionUrl, so the command applied last wins; Select
            // stores the URL from EditActionUrl(), not its own action URL.
            switch (this.gridCommand)
            {
                case VelvodexGridCommand.Edit:
                    this.gridBuilderContext.EditActionUrl = this.actionUrl;
                    break;
                case VelvodexGridCommand.Delete:
                    this.gridBuilderContext.DeleteActionUrl = this.actionUrl;
                    break;
                case VelvodexGridCommand.Select:
                    this.gridBuilderContext.SelectActionUrl = this.actionUrl;
                    this.gridBuilderContext.EditActionUrl = this.editActionUrl;
                    break;
            }
        }

        private IVelvodexGridTooltipBuilder CreateGridTooltipBuilder()
        {
            // Scopes the tooltip to elements inside the grid element that match this command's
            // class, e.g. #usersGrid and .k-grid-Delete; the caller's callback then sets content
            // or position.
            var builder = new VelvodexGridTooltipBuilder(
                gridBuilderContext.HtmlHelper,
                "#" + gridBuilderContext.GridIdentifier,
                string.Format(".k-grid-{0}", gridCommand));

            this.tooltip(builder);

            return builder;
        }
    }
}
