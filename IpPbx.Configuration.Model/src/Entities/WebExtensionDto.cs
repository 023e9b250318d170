namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// A web extension as it is listed, created and edited.
    /// </summary>
    public class WebExtensionDto
    {
        public int WebExtensionId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
