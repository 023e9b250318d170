/*
 * Lets Kendo CRUD operation builders take an ActionInfo by passing its action, controller and
 * route values to the builder's own Action overload.
 */
using IpPbx.UC.Portal.Models.Shared;
using Kendo.Mvc.UI.Fluent;

namespace IpPbx.UC.Portal.HtmlHelpers
{
    public static class KendoExtensions
    {
        public static CrudOperationBuilder Action(this CrudOperationBuilder crudOperationBuilder, ActionInfo actionInfo)
        {
            return crudOperationBuilder.Action(actionInfo.Action, actionInfo.Controller, actionInfo.RouteValues);
        }
    }
}
