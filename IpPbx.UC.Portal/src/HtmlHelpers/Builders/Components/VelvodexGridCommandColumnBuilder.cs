/*
 * Adds row commands of fixed kinds to a grid's command column through the base class's Add,
 * passing an ActionInfo along where the method takes one. Each call returns the command builder,
 * so callers can chain OnClick, Enable or Tooltip before the grid applies it.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
    using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
    using IpPbx.UC.Portal.Models.Shared;
    using Kendo.Mvc.UI.Fluent;

    /// <summary>
    /// Adds the standard Velvodex row commands to a Kendo grid command column; each method returns
    /// the command builder for further configuration.
    /// </summary>
    public class VelvodexGridCommandColumnBuilder<TModel> : BaseCommandColumnBuilder<TModel>
        where TModel : class
    {
        public VelvodexGridCommandColumnBuilder(
            GridBuilder<TModel> gridBuilder, 
            VelvodexGridBuilderContext gridBuilderContext)
                : base(gridBuilder, gridBuilderContext)
        {
        }

        public IVelvodexGridCommandBuilder<TModel> Edit()
        {
            return this.Add(VelvodexGridCommand.Edit);
        }

        /// <summary>
        /// Edit and Delete come in two forms; only the ActionInfo form hands Add an action.
        /// </summary>
        public IVelvodexGridCommandBuilder<TModel> Edit(ActionInfo editAction)
        {
            return this.Add(VelvodexGridCommand.Edit, editAction);
        }

        public IVelvodexGridCommandBuilder<TModel> Delete()
        {
            return this.Add(VelvodexGridCommand.Delete);
        }

        public IVelvodexGridCommandBuilder<TModel> Delete(ActionInfo deleteAction)
        {
            return this.Add(VelvodexGridCommand.Delete, deleteAction);
        }

        public IVelvodexGridCommandBuilder<TModel> Select(ActionInfo selectAction, string editActionUrl)
        {
            // Select is the only method that takes a separate edit URL; it is stored on the
            // returned builder, and Apply writes it to the context's EditActionUrl.
            var selectCommandBuilder = this.Add(VelvodexGridCommand.Select, selectAction);
            selectCommandBuilder.EditActionUrl(editActionUrl);

            return selectCommandBuilder;
        }

        public IVelvodexGridCommandBuilder<TModel> Accept()
        {
            return this.Add(VelvodexGridCommand.Accept);
        }

        /// <summary>
        /// Distribute and AutoSync have no icon in the command builder's map, so they get only the
        /// base icon classes.
        /// </summary>
        public IVelvodexGridCommandBuilder<TModel> Distribute()
        {
            return this.Add(VelvodexGridCommand.Distribute);
        }

        public IVelvodexGridCommandBuilder<TModel> Move()
        {
            return this.Add(VelvodexGridCommand.Move);
        }

        public IVelvodexGridCommandBuilder<TModel> Details()
        {
            return this.Add(VelvodexGridCommand.Details);
        }

        public IVelvodexGridCommandBuilder<TModel> AutoSync()
        {
            return this.Add(VelvodexGridCommand.AutoSync);
        }
    }
}
