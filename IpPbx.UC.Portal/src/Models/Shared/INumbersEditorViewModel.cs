/*
 * Contract for a numbers editor view model. It exposes a read-only controller, numbers type and
 * description text, plus settable ActionInfo entries for add, edit and delete.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.Shared
{
    public interface INumbersEditorViewModel
    {
        int Id { get; set; }

        string PrincipalNumbersController { get; }

        string NumbersType { get; }

        string DescriptionText { get; }

        ActionInfo AddNumberAction { get; set; }

        ActionInfo EditNumberAction { get; set; }

        ActionInfo DeleteNumberAction { get; set; }
    }
}
