/*
 * Extends TrunkGroup with the editable trunk group fields: its id, LCR and call recording
 * switches, access prefixes and the routing entries, whose list starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupEdit : TrunkGroup
    {
        /// <summary>
        /// Carries no Required attribute, unlike most ids here, so validation accepts null.
        /// </summary>
        [Display(Name = "Port bundle ID")]
        public int? TrunkGroupId { get; set; } //AGENT_ID

        [Required]
        [Display(Name = "Enable lcr")]
        public bool EnableLcr { get; set; } = default(bool);


        [MaxLength(10)]
        [StringLength(10)]
        [Display(Name = "Access prefix")]
        public string AccessPrefix { get; set; } //ACCESS_PREFIX

        [Required]
        [Display(Name = "Enable call recording")]
        public bool EnableCallRecording { get; set; } = default(bool); //HCP_SET_EN_CALL_REC


        [MaxLength(30)]
        [StringLength(30)]
        [Display(Name = "Master pbxp ublic access prefix")]
        public string MasterPbxPublicAccessPrefix { get; set; } //MSTR_PBXP_PBLC_ACCSS_PRFX


        //References to contained entities
        public List<TrunkGroupRouting> Routings { get; set; } = new List<TrunkGroupRouting>(); //RoutedNumbers.V4_0
    }
}
