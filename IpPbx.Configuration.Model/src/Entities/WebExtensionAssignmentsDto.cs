namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// The users and groups that one web extension is assigned to.
    /// </summary>
    public class WebExtensionAssignmentsDto
    {
        public int WebExtensionId { get; set; }

        public int[] WebExtensionUserIds { get; set; }

        public int[] WebExtensionGroupIds { get; set; }
    }
}
