namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// The skins a user can pick from and the one selected, with what the user is allowed to
    /// change.
    /// </summary>
    public class SkinSettings
    {
        public SelectableFile[] SkinFiles { get; set; }
        public string SelectedSkin { get; set; }
        /// <summary>
        /// Flag is set if the user is allowed to change the skin
        /// </summary>
        public bool SkinChangeAllowed { get; set; }
        /// <summary>
        /// Flag is set if the user is allowed to edit the current skin
        /// </summary>
        public bool EditSkinModeAllowed { get; set; }
    }
}
