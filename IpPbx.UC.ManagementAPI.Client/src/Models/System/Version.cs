/*
 * Four integer version parts; within this namespace, Version means this class, not System.Version.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.System
{
    public class Version
    {
        public int _Major { get; set; }
        public int _Minor { get; set; }
        public int _Build { get; set; }
        public int _Revision { get; set; }
    }
}
