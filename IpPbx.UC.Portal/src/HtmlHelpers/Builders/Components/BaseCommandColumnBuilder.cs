using System;
using System.Collections.Generic;
using Kendo.Mvc.UI.Fluent;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    /// <summary>
    /// Collects command builders and adds them to the grid as one command column, sized to hold its
    /// icon buttons.
    /// </summary>
    public abstract class BaseCommandColumnBuilder<TModel> where TModel : class
    {
        private const int IconButtonWidth = 32;
        private const int IconButtonDividerSpace = 10;
        /// <summary>
        /// Pixel sizes: each icon is 32 wide, icons are 10 apart, and the cell adds 32 in total.
        /// </summary>
        private const int IconButtonTotalCellPadding = 32;

        private readonly GridBuilder<TModel> gridBuilder;
        private readonly VelvodexGridBuilderContext gridBuilderContext;

        private readonly List<IVelvodexGridCommandBuilder<TModel>> commandBuilders =
            new List<IVelvodexGridCommandBuilder<TModel>>();

        /// <summary>
        /// Base grid command column builder for internal usage.
        /// </summary>
        /// <param name="gridBuilder">gridBuilder instance.</param>
        public BaseCommandColumnBuilder(GridBuilder<TModel> gridBuilder, VelvodexGridBuilderContext gridBuilderContext)
        {
            this.gridBuilder = gridBuilder;
            this.gridBuilderContext = gridBuilderContext;
        }

        /// <summary>
        /// Add new command builder with the specified command. Command will be displayed as icon.
        /// </summary>
        /// <param name="command">Command configuration.</param>
        /// <returns>New command builder instance.</returns>
        protected IVelvodexGridCommandBuilder<TModel> Add(VelvodexGridCommand command)
        {
            VelvodexGridCommandBuilder<TModel> builder = new VelvodexGridCommandBuilder<TModel>(gridBuilderContext, command);
            commandBuilders.Add(builder);
            return builder;
        }

        /// <summary>
        /// Add new command builder with the specified command. Command will be displayed as icon.
        /// </summary>
        /// <param name="command">Command configuration.</param>
        /// <returns>New command builder instance.</returns>
        protected IVelvodexGridCommandBuilder<TModel> Add(VelvodexGridCommand command, ActionInfo actionInfo)
        {
            // The action is attached after the command is registered, so the returned builder is
            // already in the list.
            var commandBuilder = Add(command);
            commandBuilder.Action(actionInfo);

            return commandBuilder;
        }

        /// <summary>
        /// Build command builders and apply the configuration to grid.
        /// </summary>
        public void BuildCommands()
        {
            // Only commands added before this call are included; later Add calls do not change the
            // grid.
            gridBuilder.Columns(config =>
            {
                config.Command(command =>
                {
                    foreach (IVelvodexGridCommandBuilder<TModel> commandBuilder in commandBuilders)
                    {
                        commandBuilder.Apply(command);
                    }
                })
                .Width(CalculateCommandActionColumnWidth())
                .HtmlAttributes(new {@class = "k-grid-command"})
                .HeaderHtmlAttributes(new { @class = "k-grid-command" });
            });
        }

        /// <summary>
        /// With 3 commands the width is 3*32 + 2*10 + 32 = 148. With none it is -10 + 32 = 22.
        /// </summary>
        private int CalculateCommandActionColumnWidth()
        {
            int commandsCount = commandBuilders.Count;

            int totalCommandsWidth = (commandsCount * IconButtonWidth)
                                     + (IconButtonDividerSpace * (commandsCount - 1));

            return totalCommandsWidth + IconButtonTotalCellPadding;
        }
    }
}
