/*
 * Configures one command in a Kendo grid row for TModel, which must be a reference type. The
 * setters record the action, enablement, click handler and tooltip, and Apply writes them into a
 * GridActionCommandFactory. Apply returns void and so ends the chain after the setters.
 */
using System;
using IpPbx.UC.Portal.Models.Shared;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Interfaces
{
   public interface IVelvodexGridCommandBuilder<TModel> where TModel : class 
   {
      IVelvodexGridCommandBuilder<TModel> Action(string actionName, string controller);
      IVelvodexGridCommandBuilder<TModel> Action(ActionInfo actionInfo);

      /// <summary>
      /// Enable is overloaded to take either a condition delegate evaluated as a Func&lt;bool&gt;
      /// or a fixed bool.
      /// </summary>
      IVelvodexGridCommandBuilder<TModel> Enable(Func<bool> enableCondition);

      IVelvodexGridCommandBuilder<TModel> EditActionUrl(string editActionUrl);

      IVelvodexGridCommandBuilder<TModel> Enable(bool enable);

      IVelvodexGridCommandBuilder<TModel> OnClick(string onClick);

      IVelvodexGridCommandBuilder<TModel> Tooltip(Action<IVelvodexGridTooltipBuilder> tooltip);

      IVelvodexGridCommandBuilder<TModel> Tooltip(string tooltip);

      void Apply(GridActionCommandFactory<TModel> commandFactory);
   }
}
