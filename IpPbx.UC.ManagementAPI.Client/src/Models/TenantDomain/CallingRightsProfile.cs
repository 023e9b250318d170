namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// A calling rights profile; IsDefaultProfile marks the default one.
    /// </summary>
    public class CallingRightsProfile
    {
        public int Id { get; set; }
        public string Culture { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDefaultProfile { get; set; }

        /// <summary>
        /// Undocumented (although informations could be found in the web api spec), but there
        /// depending on context (e.g. GET or POST) this will or will not be returned. If POST is used, then this
        /// link will of course point to an existing object, because it will be generated after POST!
        /// </summary>
        public string Url { get; set; }
    }
}
