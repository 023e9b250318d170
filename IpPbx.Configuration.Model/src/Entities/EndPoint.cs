namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// A host and port that a service is reached at.
    /// </summary>
    public class EndPoint
    {
        public string Host { get; set; }

        public int Port { get; set; }

        /// <summary>
        /// A shallow copy; every member is a value or a string, so nothing is shared.
        /// </summary>
        public EndPoint Clone()
        {
            return this.MemberwiseClone() as EndPoint;
        }
    }
}
