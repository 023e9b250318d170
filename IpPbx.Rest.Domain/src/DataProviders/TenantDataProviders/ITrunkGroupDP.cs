using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for trunk groups, their trunks, provider profiles and routing checks.
    /// </summary>
    public interface ITrunkGroupDP
    {
        /// <summary>
        /// Returns a trunk group filled with defaults that can be edited and then passed to
        /// CreateTrunkGroup.
        /// </summary>
        TrunkGroupCreate CreateNewTrunkGroupDocumentWithDefaults(TrunkGroupDefaultRequest newTrunkGroupRequest);

        /// <summary>
        /// Gets the trunk group, specified by the trunkGroupId,
        /// </summary>
        /// <param name="trunkGroupId">The identifier of the trunk group.</param>
        /// <returns>TrunkGroupEdit response payload</returns>
        TrunkGroupEdit GetTrunkGroup(int trunkGroupId);

        /// <summary>
        /// Edits the trunk group specified by the trunkGroupId
        /// </summary>
        /// <param name="trunkGroupId">The identifier of trunk group.</param>
        /// <param name="trunkGroup">The trunk group.</param>
        /// <returns>TrunkGroupRead database document</returns>
        TrunkGroupEdit EditTrunkGroup(int trunkGroupId, TrunkGroupEdit trunkGroup);

        /// <summary>
        /// Creates a new trunk group.
        /// </summary>
        /// <param name="trunkGroup">The trunk group.</param>
        /// <returns>Created trunk group</returns>
        TrunkGroupEdit CreateTrunkGroup(TrunkGroupCreate trunkGroup);

        /// <summary>
        /// Deletes the trunk group specified by the trunkGroupId
        /// </summary>
        /// <param name="trunkGroupId">The identifier of the trunk group.</param>
        void DeleteTrunkGroup(int trunkGroupId);

        /// <summary>
        /// Puts a trunk group property for the trunk group specified by the trunkGroupId.
        /// </summary>
        /// <param name="trunkGroupId">The identifier of the trunk group.</param>
        /// <param name="property">The trunk group property.</param>
        void PutProperty(int trunkGroupId, TrunkGroupProperty property);

        /// <summary>
        /// Create trunk with default values
        /// </summary>
        /// <param name="trunkGroupId"></param>
        /// <returns></returns>
        TrunkCreate CreateNewTrunkWithDefaultValues(int trunkGroupId);

        /// <summary>
        /// Creates a new trunk
        /// </summary>
        /// <param name="trunk">The trunk.</param>
        /// <returns>Created trunk</returns>
        TrunkEdit CreateTrunk(TrunkCreate trunk);

        /// <summary>
        /// Gets the trunk specified by the trunkId.
        /// </summary>
        /// <param name="trunkId">The identifier of the trunk.</param>
        /// <returns>Trunk iformation</returns>
        TrunkEdit GetTrunk(int trunkId);

        /// <summary>
        /// Edits the trunk specified by the trunkId.
        /// </summary>
        /// <param name="trunkId">The identifier of the trunk.</param>
        /// <param name="trunk">The trunk.</param>
        /// <returns>Edited trunk information</returns>
        TrunkEdit EditTrunk(int trunkId, TrunkEdit trunk);

        /// <summary>
        /// Deletes the trunk specified by the trunkId.
        /// </summary>
        /// <param name="trunkId">The identifier of the trunk.</param>
        void DeleteTrunk(int trunkId);

        /// <summary>
        /// Fetches provider profile infos
        /// </summary>
        /// <param name="portBundleType">Fetch filter</param>
        /// <returns> The requested provider profile infos </returns>
        DomainList<ProviderProfileInfo> GetProviderProfileInfos(PortBundleType? portBundleType);

        /// <summary>
        /// Identifies whether the given address is a valid trunk address, or not (both format and uniquess)
        /// </summary>
        /// <param name="address">The address.</param>
        /// <returns></returns>
        AddressValidationResult ValidateRemoteTrunkAddress(string address);

        /// <summary>
        /// Validates the syntax of the public number pattern;
        /// Validates also whether theres an intersection with the routed numbers of the CDB document colleciton
        /// </summary>
        /// <param name="routingEntry">The routing entry</param>
        /// <returns></returns>
        RoutedNumberValidationResult IsRoutingEntryValid(TrunkGroupRouting routingEntry);
    }
}
