using System.Globalization;
using System.Resources;

namespace IpPbx.Rest.Domain.resources
{
    /// <summary>
    /// The texts of DomainResources.resx (the header and visibility words of the phonebook CSV
    /// files), looked up by name and culture.
    /// </summary>
    public class DomainResources
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("IpPbx.Rest.Domain.resources.DomainResources", typeof(DomainResources).Assembly);
                }

                return resourceManager;
            }
        }

        public static CultureInfo Culture { get; set; }
    }
}
