using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Types of entities that can be distinguished within the VelvodexIt! dynamic API</summary>
    [ComVisible(true)]
    public enum EntityType
    {
        /// <summary>User</summary>
        User = 0,

        /// <summary>User group</summary>
        Group = 1,

        /// <summary>Phonebook entry</summary>
        GlobalPhonebookEntry = 2,

        /// <summary>Personal phonebook entry</summary>
        PersonalPhonebookEntry = 3,

        /// <summary>Site</summary>
        Site = 4,

        /// <summary>Unknown type</summary>
        Unknown = 5
    }
}
