/*
 * Concrete phonebook entry over the base class: the public constructor builds a detached entry
 * with defaults, and the internal one wraps a transport record that belongs to an enum.
 */
using TorveRia.WSEditablePhonebook;

namespace TorveRia.Proxies.EditablePhonebook
{
    public class EditablePhonebookEntry : EditablePhonebookEntryBase
    {
        #region constructors/detructor
        public EditablePhonebookEntry()
        {
        }

        internal EditablePhonebookEntry(EditablePhonebookEnum EditablePhonebookEnum, TEditablePhonebookEnum.TEditablePhonebookEntry TEntry)
            : base(EditablePhonebookEnum, TEntry)
        {
        }

        #endregion
    }
}
