/*
 * Input form of SignalRelationInfo: the same types, endpoint ids and sites, without names, URLs or
 * an id of its own.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SignalRelationParameters
    {
        public string SignalingType { get; set; }

        public string RelationType { get; set; }

        public int From { get; set; }

        public int To { get; set; }

        public int FromSite { get; set; }

        public int ToSite { get; set; }
    }
}
