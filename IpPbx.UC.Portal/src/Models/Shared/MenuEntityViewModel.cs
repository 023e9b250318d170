/*
 * Menu item data for JSON, where the attributes fix the serialized names id and hasChildren in
 * lower case.
 */
using Newtonsoft.Json;

namespace IpPbx.UC.Portal.Models.Shared
{
    public class MenuEntityViewModel
    {
        public string Name { get; set; }

        [JsonProperty("id")]
        public string id { get; set; }

        public string Image { get; set; }

        public string RedirectTo { get; set; }

        [JsonProperty("hasChildren")]
        public bool hasChildren { get; set; }

    }
}
