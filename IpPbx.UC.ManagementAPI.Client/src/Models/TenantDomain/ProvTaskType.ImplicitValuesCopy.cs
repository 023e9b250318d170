using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Numbering starts at 1, so 0 is not a named task type and an unset value matches none; the
    /// following members are 2 and 3.
    /// </summary>
    public enum ProvTaskType
    {
        /// <summary>
        /// the external day one provisioning
        /// </summary>
        ACLP_DayOneProvisioning = 1,

        /// <summary>
        /// the external number assignment
        /// </summary>
        ACLP_AssignNumber,

        /// <summary>
        /// the external number removing
        /// </summary>
        ACLP_RemoveNumber
    }

}
