/*
 * One signaling relation between two endpoints, each given by id, site, name and URL, with
 * signaling and relation type strings.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SignalRelationInfo
    {
        public int Id { get; set; }

        public string Url { get; set; }

        public string FromUrl { get; set; }

        public string ToUrl { get; set; }

        /// <summary>
        /// From and To are ids; the sites are held apart in FromSite and ToSite.
        /// </summary>
        public int From { get; set; }

        public int To { get; set; }

        public string FromName { get; set; }

        public string ToName { get; set; }

        public string SignalingType { get; set; }

        public string RelationType { get; set; }

        public int FromSite { get; set; }

        public int ToSite { get; set; }
    }
}
