/*
 * Gives string names for entity kinds as constants, visible only inside this assembly because the
 * class is internal.
 */
namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    internal static class EntityIdentifierTypes
    {
        public const string User = "User";
        public const string Group = "Group";
        public const string Trunk = "Trunk";
        public const string TrunkGroup = "TrunkGroup";
        public const string PhonebookEntry = "PhonebookEntry";

        public const string SipUser = "SipUser";
    }
}
