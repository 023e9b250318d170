/*
 * Plain data holders for the trunks page, with no logic of their own. The page model holds one
 * model per tab, and each tab model carries only the action its grid calls to load rows. The two
 * row classes are what those grids show.
 */
namespace IpPbx.UC.Portal.Models.Trunks
{
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The trunks page: its two tabs (trunks, trunk groups) and the tab shown.
    /// </summary>
    public class TrunksPageViewModel
    {
        public TrunksTabViewModel TrunksTabViewModel { get; set; }

        public TrunkGroupsTabViewModel TrunkGroupsTabViewModel { get; set; }

        /// <summary>
        /// Which of the two tabs the page opens on.
        /// </summary>
        public string SelectedTab { get; set; }
    }

    public class TrunksTabViewModel
    {
        public ActionInfo GetTrunksAction { get; set; }
    }

    public class TrunkGroupsTabViewModel
    {
        public ActionInfo GetTrunkGroupsAction { get; set; }
    }

    /// <summary>
    /// A row of the trunks grid.
    /// </summary>
    public class TrunkInfoViewModel
    {
        /// <summary>
        /// A string id, unlike the int id of a trunk group row.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; }

        public int MaxCalls { get; set; }

        public string ConnectionType { get; set; }

        public string Type { get; set; }

        public bool LoggedOn { get; set; }

        /// <summary>
        /// The group the trunk belongs to, given by id and by name.
        /// </summary>
        public int TrunkGroupId { get; set; }

        public string TrunkGroupName { get; set; }
    }

    /// <summary>
    /// A row of the trunk groups grid.
    /// </summary>
    public class TrunkGroupInfoViewModel
    {
        public int TrunkGroupId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Type { get; set; }

        public string Profile { get; set; }

        public string Location { get; set; }

        public string CallingRight { get; set; }

        public bool EnableCallRecording { get; set; }

        /// <summary>
        /// How many trunks the group has, as a set value; nothing here counts them.
        /// </summary>
        public int NumberOfAssignedTrunks { get; set; }
    }
}
