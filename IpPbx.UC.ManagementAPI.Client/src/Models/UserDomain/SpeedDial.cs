using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// One speed dial slot; Index identifies the slot.
    /// </summary>
    public class SpeedDial
    {
        public int Index { get; set; }
        public string Label { get; set; }
        public string Number { get; set; }
        public bool DialImmediately { get; set; }
        public bool Intercom { get; set; }
        public bool ClearDisplayBeforeDialing { get; set; }

        /// <summary>
        /// Undocumented. The id of the link in the database that is storing the persisted SpeedDial settings.
        /// Set to 0 if you want a new, temporary speed dial.
        /// If setting multiple speed dials, they all need to have the same values in this property.
        /// This way, only three links in the database will be used instead of 3n (with n the number of speed dials).
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Undocumented. A textual representation of the user's saved image
        /// </summary>
        public string UserBitmap { get; set; }

        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public bool SelectedNumberSource { get; set; }
        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public bool SelectedLabelSource { get; set; }

        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public int? IpPbxEntityId { get; set; }
        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public int? IpPbxSelectedNumberId { get; set; }
        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public string IpPbxSelectedNumberType { get; set; }
        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public string IpPbxEntityType { get; set; }
        /// <summary>
        /// Undocumented. Is ignored in GET
        /// </summary>
        public int? IpPbxSiteId { get; set; }
    }
}
