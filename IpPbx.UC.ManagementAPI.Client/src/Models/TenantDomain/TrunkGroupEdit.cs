/*
 * Extends TrunkGroup with location and profile ids, LCR and recording switches, an access prefix
 * and routing entries.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkGroupEdit : TrunkGroup
{
    public int LocationId { get; set; }
    public int CallingRightsProfileId { get; set; }
    public bool EnableLcr { get; set; }
    public string AccessPrefix { get; set; }
    public List<TrunkGroupRouting> Routings { get; set; } = new();
    public bool EnableCallRecording { get; set; }
    /// <summary>
    /// The attribute is metadata only; the initializer is what gives a new instance an empty
    /// string.
    /// </summary>
    [DefaultValue("")]
    public string MasterPbxPublicAccessPrefix { get; set; } = "";
}
