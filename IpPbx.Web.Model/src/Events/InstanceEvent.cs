namespace IpPbx.Web.Model.Events
{
    /// <summary>
    /// Data is JSON text, not an object, so a consumer must parse it according to Type.
    /// </summary>
    public class InstanceEvent
    {
        /// <summary>
        /// The name of the instance event.
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// The type of the data.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Json object with a content depending on property "type"
        /// </summary>
        public string Data { get; set; }
    }
}
