namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Signals of the given Type (bit flags) from a user or group on one site to a user or group
    /// on a site.
    /// </summary>
    public class SignalRelation
    {
        public int SigRelID { get; set; }

        public int Type { get; set; }

        public int? UserId { get; set; }

        public int GroupId { get; set; }

        public int SiteId { get; set; }

        public int? SignalToUserId { get; set; }

        public int SignalToGroupId { get; set; }

        public int SignalToSiteId { get; set; }
    }
}
