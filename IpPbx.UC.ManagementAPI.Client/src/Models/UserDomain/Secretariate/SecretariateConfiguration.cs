namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// A speed dial used between a manager and a secretary; Option decides whether Number or
    /// Numbers is used.
    /// </summary>
    public class SecretariateFirstSpeedDial
    {
        /// <summary>
        /// The complete phone number. If a speed dial numbers contains more than one number then
        /// they are comma separated
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// A label (display name) for the speed dial
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// List of all numbers contained in a speed dial. If this list is used then the Number property
        /// is ignored
        /// </summary>
        public string[] Numbers { get; set; }

        /// <summary>
        /// This field indicates which number to use for dialling (more than one number possible, comma separated) or if a
        /// list of numbers shall be used.
        /// If set to "None", the speed dial is deleted (if one exists). If set to "ExtensionsList" the Numbers Field is used.
        /// Otherwise one of the elements in the comma separated list of the Number Field will be used (or the whole list if "AllComaSepartedList" is used).
        /// Obviously the corresponding numbers need to be non-empty
        /// </summary>
        public string Option { get; set; }   // Options: see Enum VelvodexSpeedDialOption
    }

    /// <summary>
    /// Skin choices for the manager and the secretary; SkinSettingsOption selects which choice
    /// applies.
    /// </summary>
    public class SecretariateSkinSettings
    {
        public string ManagerSelectedSkin { get; set; }
        public string SecretariateSelectedSkin { get; set; }
        public string SkinSettingsOption { get; set; }

    }

    /// <summary>
    /// Holds the speed dial of each side of a manager and secretary pair.
    /// </summary>
    public class SecretariateSpeedDialSettings
    {
        /// <summary>
        /// A speed dial for the manager
        /// </summary>
        public SecretariateFirstSpeedDial ManagerFirstSpeedDial { get; set; }
        /// <summary>
        /// A speed dial for the secretary
        /// </summary>
        public SecretariateFirstSpeedDial SecretariateFirstSpeedDial { get; set; }
    }


    /// <summary>
    /// Links a user to a partner in a manager and secretary pairing, with the forwarding,
    /// signalling, skin and speed dial settings they share.
    /// </summary>
    public class SecretariateRelation
    {
        public int PartnerUserId { get; set; }
        public string PartnerUserName { get; set; }
        /// <summary>
        /// A string naming a value of SecretariateRelationType.
        /// </summary>
        public string RelationType { get; set; }    // see enum SecretariateRelationType
        public bool UnconditionalAndNoReplyCallForwarding { get; set; }
        public bool NoReplyCallForwarding { get; set; }
        public bool MutualSignaling { get; set; }
        /// <summary>
        /// The manager and secretary use the same skin at all times
        /// </summary>
        public bool SameVelvodexItSkin { get; set; }
        /// <summary>
        /// Nested objects may be null when that part is not configured.
        /// </summary>
        public SecretariateSkinSettings SkinSettings { get; set; }
        public SecretariateSpeedDialSettings SpeedDialSettings { get; set; }
    }
}
