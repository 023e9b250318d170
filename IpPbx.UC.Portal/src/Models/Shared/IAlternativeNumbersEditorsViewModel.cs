/*
 * Contract for a view model that edits a principal's alternative numbers. It holds an Id, a
 * read-only controller name, and ActionInfo entries for adding and deleting.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.Shared
{
    public interface IAlternativeNumbersEditorsViewModel
    {
        int Id { get; set; }

        string PrincipalNumbersController { get; }

        ActionInfo AddAlternativeNumberAction { get; set; }

        ActionInfo DeleteAlternativeNumberAction { get; set; }
    }
}
