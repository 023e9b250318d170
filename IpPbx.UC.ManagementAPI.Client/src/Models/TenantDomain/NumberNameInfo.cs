using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Used to check whether a number or name is valid for usage in this system and to determin how the number or name shuld be displayed.
    /// </summary>
    public class NumberNameInfo
    {
        /// <summary>
        /// NOT IMPLEMENTED!!!
        /// </summary>
        public string Check { get; set; }
        /// <summary>
        /// The number or name that has to be checked.
        /// </summary>
        public string OriginalNameOrNumber { get; set; }
        /// <summary>
        /// Determines whether the canonical format matches international numbers (specified in e.164). 
        /// </summary>
        public bool IsCanonicalNumber { get; set; }
        /// <summary>
        /// Determines whether the number or name is an email address. 
        /// </summary>
        public bool IsEmailAddress { get; set; }
        /// <summary>
        /// Determines whether the number or name is an internal number. 
        /// </summary>
        public bool IsInternalNumber { get; set; }
        /// <summary>
        /// Determines whether the number or name is a sip user id. 
        /// </summary>
        public bool IsSipUserId { get; set; }
        /// <summary>
        /// Determines whether the number or name is a name.
        /// </summary>
        public bool IsName { get; set; }
        /// <summary>
        /// Determines whether the number or name is a mac address.
        /// </summary>
        public bool IsMacAddress { get; set; }
        /// <summary>
        /// Determines whether the number or name is a deployment pin.
        /// </summary>
        public bool IsDeploymentPin { get; set; }
        /// <summary>
        /// Contains the number or name which is provided by name_to_check in a canonical format (e.164 conform). 
        /// </summary>
        public string CanonicalFormat { get; set; }
        /// <summary>
        /// Determines whether the number name_to_check is free to be used as a public number in this tenant beeing at the moment. 
        /// </summary>
        public Nullable<bool> FreePublicNumber { get; set; }
        /// <summary>
        /// Determines whether the number name_to_check is allowed to be used as a public number in this tenant. 
        /// </summary>
        public Nullable<bool> AllowedPublicNumber { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or Email_Address. Determines whether the email address name_to_check is free to be used by a user in this tenant at the moment. 
        /// </summary>
        public Nullable<bool> FreeUserEmailAddress { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or Internal_Number. Determines whether the internal number name_to_check is free to be used by a user in this tenant at the moment. 
        /// </summary>
        public Nullable<bool> FreeInternal { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or Internal_Number. Determines whether the internal number name_to_check is used by a user in this tenant at the moment. 
        /// </summary>
        public Nullable<bool> UsedInternal { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or SIP_UserID. Determines whether the sip user id name_to_check is free to be used by a user in this tenant at the moment. 
        /// </summary>
        public Nullable<bool> FreeSipUserId { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or Display_Name. Determines whether the display name name_to_check is free to be used by a user in this tenant at the moment. 
        /// </summary>
        public Nullable<bool> FreeUserDisplayName { get; set; }
        /// <summary>
        /// Makes sense only if type is Number_Name or Group_Name. Determines whether the group name name_to_check is free to be used by a user in this tenant at the moment.
        /// </summary>
        public Nullable<bool> FreeGroupName { get; set; }
        /// <summary>
        /// Determines whether the MAC_Address name_to_check is free to be used by a user in this tenant at the moment.
        /// </summary>
        public Nullable<bool> FreeUserMacAddress { get; set; }
    }
}
