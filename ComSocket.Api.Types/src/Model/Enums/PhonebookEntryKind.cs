using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the kinds of phonebook entries</summary>
    [ComVisible(true)]
    public enum PhonebookEntryKind
    {
        /// <summary>Undefined</summary>
        All = 0,

        /// <summary>Global phonebook entry</summary>
        Global = 1,

        /// <summary>Personal phonebook entry</summary>
        Personal = 2,

        /// <summary>User</summary>
        VelvodexWareUsers = 3,

        /// <summary>User group</summary>
        Groups = 4
    }
}
