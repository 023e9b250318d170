using Kendo.Mvc.UI.Fluent;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    /// <summary>
    /// Command column for client-side grids with edit, delete and assign icons, shown in the order
    /// they are added.
    /// </summary>
    public class VelvodexClientGridCommandColumnBuilder<TModel> : BaseCommandColumnBuilder<TModel> where TModel : class
    {
        public VelvodexClientGridCommandColumnBuilder(GridBuilder<TModel> gridBuilder, VelvodexGridBuilderContext gridBuilderContext) : base(gridBuilder, gridBuilderContext)
        {
        }

        /// <summary>
        /// Add edit command with the specified command. Command will be displayed as 'edit' icon.
        /// </summary>
        /// <returns>Command builder instance.</returns>
        public IVelvodexGridCommandBuilder<TModel> Edit()
        {
            // Each call adds another command, so calling Edit twice shows two edit icons and
            // widens the column.
            return Add(VelvodexGridCommand.Edit);
        }

        /// <summary>
        /// Add delete command with the specified command. Command will be displayed as 'delete' icon.
        /// </summary>
        /// <returns>Command builder instance.</returns>
        public IVelvodexGridCommandBuilder<TModel> Delete()
        {
            return Add(VelvodexGridCommand.Delete);
        }

        /// <summary>
        /// Add assign command with the specified command. Command will be displayed as 'assign' icon.
        /// </summary>
        /// <returns>Command builder instance.</returns>
        public IVelvodexGridCommandBuilder<TModel> Assign()
        {
            return Add(VelvodexGridCommand.Assign);
        }
    }
}
