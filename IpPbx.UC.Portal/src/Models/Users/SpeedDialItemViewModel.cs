namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Defines the speed dial view model item.
    /// </summary>
    public class SpeedDialItemViewModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        [Display(Name = "SpeedDials_Index", ResourceType = typeof(Resources))]
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [Display(Name = "SpeedDials_Label", ResourceType = typeof(Resources))]
        [RequiredNoWhitespace]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        [Display(Name = "SpeedDials_Number", ResourceType = typeof(Resources))]
        [RequiredNoWhitespace]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to dial immediately.
        /// </summary>
        /// <value>
        /// <c>true</c> if to dial immediately; otherwise <c>false</c> .
        /// </value>
        [Display(Name = "SpeedDials_DialImmediately", ResourceType = typeof(Resources))]
        public bool DialImmediately { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to enable intercom on dial.
        /// </summary>
        /// <value>
        /// <c>true</c> if intercom is enabled; otherwise <c>false</c> .
        /// </value>
        [Display(Name = "SpeedDials_Intercom", ResourceType = typeof(Resources))]
        public bool Intercom { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to clear the display before diala.
        /// </summary>
        /// <value>
        /// <c>true</c> if to clear display before dial; otherwise <c>false</c> .
        /// </value>
        [Display(Name = "SpeedDials_ClearDisplayBeforeDialing", ResourceType = typeof(Resources))]
        public bool ClearDisplayBeforeDialing { get; set; }

        /// <summary>
        /// Gets or sets the bitmap file.
        /// </summary>
        /// <value>
        /// The bitmap file.
        /// </value>
        public HttpPostedFileBase BitmapFile { get; set; }

        /// <summary>
        /// Gets or sets the user bitmap.
        /// </summary>
        /// <value>
        /// The user bitmap.
        /// </value>
        [Display(Name = "SpeedDials_UserBitmap", ResourceType = typeof(Resources))]
        public string UserBitmap { get; set; }

        /// <summary>
        /// Gets or sets the user bitmaps.
        /// </summary>
        /// <value>
        /// The user bitmaps.
        /// </value>
        public IEnumerable<LocalizedEnum<string>> UserBitmaps { get; set; }

        /// <summary>
        /// Gets the name of the display.
        /// </summary>
        /// <value>
        /// The name of the display.
        /// </value>
        public string DisplayName
        {
            get
            {
                // This is the localized speed dial name followed by a space and the index, for
                // example "<name> 3".
                return string.Format("{0} {1}", Resources.SpeedDial_Name, Index);
            }
        }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [selected number source].
        /// </summary>
        /// <value>
        /// <c>true</c> if [selected number source]; otherwise, <c>false</c>.
        /// </value>
        public bool SelectedNumberSource { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [selected label source].
        /// </summary>
        /// <value>
        /// <c>true</c> if [selected label source]; otherwise, <c>false</c>.
        /// </value>
        public bool SelectedLabelSource { get; set; }

        /// <summary>
        /// Gets or sets the ip PBX entity identifier.
        /// </summary>
        /// <value>
        /// The ip PBX entity identifier.
        /// </value>
        public int? IpPbxEntityId { get; set; }

        /// <summary>
        /// Gets or sets the ip PBX selected number identifier.
        /// </summary>
        /// <value>
        /// The ip PBX selected number identifier.
        /// </value>
        public int? IpPbxSelectedNumberId { get; set; }

        /// <summary>
        /// Gets or sets the type of the ip PBX selected number.
        /// </summary>
        /// <value>
        /// The type of the ip PBX selected number.
        /// </value>
        public string IpPbxSelectedNumberType { get; set; }

        /// <summary>
        /// Gets or sets the type of the ip PBX entity.
        /// </summary>
        /// <value>
        /// The type of the ip PBX entity.
        /// </value>
        public string IpPbxEntityType { get; set; }

        /// <summary>
        /// Gets or sets the ip PBX site identifier.
        /// </summary>
        /// <value>
        /// The ip PBX site identifier.
        /// </value>
        public int? IpPbxSiteId { get; set; }

        /// <summary>
        /// Sets the default dial options.
        /// </summary>
        public void SetDefaultDialOptions()
        {
            // Defaults apply only to empty slots. A slot with a number or label keeps its saved
            // dial options, even when both are false.
            if (!this.IsSpeedDialConfigured())
            {
                // For a new slot, immediate dialing and clearing the display are switched on.
                // Intercom stays false.
                this.DialImmediately = true;
                this.ClearDisplayBeforeDialing = true;
            }
        }

        /// <summary>
        /// Determines whether the speed dials is configured
        /// </summary>
        /// <returns>
        ///   <c>true</c> if speed dial is configured; otherwise <c>false</c> .
        /// </returns>
        private bool IsSpeedDialConfigured()
        {
            // Either field being non-empty counts as configured. Whitespace-only text counts too,
            // because only null and empty are checked.
            return !string.IsNullOrEmpty(this.Number) || !string.IsNullOrEmpty(this.Label);
        }
    }
}
