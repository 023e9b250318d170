using IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Models;
using IpPbx.UC.Portal.Models.Shared;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components;

/// <summary>
/// Builder for command columns in Velvodex grids.
/// </summary>
/// <typeparam name="TModel">The outer model type of the grid.</typeparam>
/// <typeparam name="TColumnModel">The type of the model shown in the grid.</typeparam>
public class VelvodexGridCommandColumnBuilder<TModel, TColumnModel> : BaseCommandColumnBuilder<TModel, TColumnModel>
    where TColumnModel : class
{
    /// <summary>
    /// Passes the Kendo grid builder and the shared grid context to the base, which owns the
    /// command list that Add appends to.
    /// </summary>
    public VelvodexGridCommandColumnBuilder(
        GridBuilder<TColumnModel> gridBuilder,
        VelvodexGridBuilderContext<TModel> gridBuilderContext
    ) : base(
        gridBuilder,
        gridBuilderContext
    ) { }

    public IVelvodexGridCommandBuilder<TColumnModel> Edit()
    {
        // Overloads without an ActionInfo leave the target action to the base builder's defaults
        // for this command.
        return Add(VelvodexGridCommand.Edit);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Edit(ActionInfo editAction)
    {
        return Add(
            VelvodexGridCommand.Edit,
            editAction
        );
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Delete()
    {
        return Add(VelvodexGridCommand.Delete);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Delete(ActionInfo deleteAction)
    {
        return Add(
            VelvodexGridCommand.Delete,
            deleteAction
        );
    }

    /// <summary>
    /// Adds an action that is triggered by clicking somewhere on the row and redirecting
    /// to the editing page of the row.
    /// </summary>
    /// <remarks>
    /// Needs to be called after adding an edit command via <see cref="Edit()"/> or <see cref="Edit(ActionInfo)"/>.
    /// </remarks>
    /// <param name="selectAction">Action to be done on selection.</param>
    /// <param name="editActionUrl">Encoded edit action url.</param>
    /// <returns>Building process for columns of the grid with a select command.</returns>
    public IVelvodexGridCommandBuilder<TColumnModel> Select(
        ActionInfo selectAction,
        string editActionUrl
    )
    {
        // The select command is registered first so that the returned command builder can carry
        // the edit url.
        IVelvodexGridCommandBuilder<TColumnModel> commandBuilder = Add(
            VelvodexGridCommand.Select,
            selectAction
        );
        // The row click redirects to this url, so callers must pass one that is already encoded.
        commandBuilder.EditActionUrl(editActionUrl);
        return commandBuilder;
    }

    /// <summary>
    /// Each shortcut below adds one command and returns its builder so options can be chained onto
    /// that command only.
    /// </summary>
    public IVelvodexGridCommandBuilder<TColumnModel> Move()
    {
        return Add(VelvodexGridCommand.Move);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Details()
    {
        return Add(VelvodexGridCommand.Details);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> DeskPhoneAssign()
    {
        return Add(VelvodexGridCommand.DeskPhoneAssign);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> DeskPhoneChangeOpenVpnState()
    {
        return Add(VelvodexGridCommand.DeskPhoneChangeOpenVpnState);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Download()
    {
        return Add(VelvodexGridCommand.Download);
    }

    public IVelvodexGridCommandBuilder<TColumnModel> Create()
    {
        return Add(VelvodexGridCommand.Create);
    }
}
