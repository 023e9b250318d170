/*
 * Declares one parameterless async call that returns every SignalRelationPeer as an array.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services;

public interface IRelationPeerService
{
    Task<SignalRelationPeer[]> GetRelationPeer();
}
