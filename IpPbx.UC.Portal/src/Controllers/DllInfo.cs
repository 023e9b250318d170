/*
 * Holds three settable strings, Name, Version and Location, with no logic of its own.
 */
namespace IpPbx.UC.Portal.Controllers
{
    public class DllInfo
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public string Location { get; set; }
    }
}
