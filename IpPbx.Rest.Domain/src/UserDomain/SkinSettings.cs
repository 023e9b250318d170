/*
 * Lists the selectable skin files and the selected skin, and says whether changing or editing
 * skins is allowed.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class SkinSettings
    {
        public System.Collections.Generic.IEnumerable<SelectableFile> SkinFiles { get; set; }
        public string SelectedSkin { get; set; }
        public bool SkinChangeAllowed { get; set; }
        public bool EditSkinModeAllowed { get; set; }
    }
}
