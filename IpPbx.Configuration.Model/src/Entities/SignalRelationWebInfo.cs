/*
 * A data carrier that pairs a source and a target, each given as nullable user and group IDs plus
 * a site ID, with name strings for each side; Type is a bare int.
 */
namespace IpPbx.Configuration.Model.Entities
{
    public class SignalRelationWebInfo
    {
        public int SigRelID { get; set; }
        public int? UserId { get; set; }
        public int? GroupId { get; set; }
        public int Type { get; set; }
        public int? SignalToUserId { get; set; }
        public int? SignalToGroupId { get; set; }
        public int SignalToSiteId { get; set; }
        public int SiteId { get; set; }
        public System.Guid? GlobalID { get; set; }
        public string FromUserName { get; set; }
        public string FromGroupsName { get; set; }
        public string ToUserName { get; set; }
        public string ToGroupsName { get; set; }
    }
}
