/*
 * Contract for a phonebook import model: a settable update mode and completion action, plus
 * read-only texts for the update and skip choices.
 */
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Models.PhoneBookImport
{
    public interface IPhonebookImport
    {
        string ImportUpdateMode { get; set; }

        ActionInfo CompleteAction { get; set; }

        string UpdateOption { get; }

        string UpdateOptionDescription { get; }

        string SkipOption { get; }

        string SkipOptionDescription { get; }
    }
}
