/*
 * Wraps the tenant trunk-group endpoints: listing, default templates, create, read, property and
 * full updates, delete, and name and routing validation. Each method builds a new tenantClient
 * request object from the inherited clientFactory, awaits one call and returns only the response
 * Value. Create and update first pass each routing number filter through
 * CleanWildcardRoutingRecord, which cuts it at the first '*', and they do this by overwriting the
 * caller's own objects. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using tenantClient = IpPbx.UC.ManagementAPI.Client.Requests.tenant;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    /// <summary>
    /// Service for trunk group-related operations.
    /// </summary>
    public class TrunkGroupsService : BaseService, ITrunkGroupsService
    {
        /// <summary>
        /// Public constructor for the TrunkGroupsService
        /// </summary>
        /// <param name="clientFactory">Injected client factory service</param>
        public TrunkGroupsService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        /// <inheritdoc/>
        public async Task<IEnumerable<TrunkGroupInfo>> GetAllTrunkGroups()
        {
            // Setting PageSize to int.MaxValue asks for everything in one page, so only the
            // Results of that single page are returned and no further pages are requested.
            var getParameters = new tenantClient.TrunkGroups.TrunkGroupsGetParameters
            {
                PageSize = int.MaxValue
            };

            return (await new tenantClient.TrunkGroups(clientFactory).TrunkGroups_GetAsync(getParameters).ConfigureAwait(false)).Value.Results;
        }

        /// <inheritdoc/>
        public async Task<TrunkGroup> GetTrunkGroupDefault(string portBundleType, string name, string providerId, string locationName)
        {
            // The four strings are copied into a NewTrunkGroupRequest unchanged, and null
            // arguments are assigned as null.
            var newTrunkGroupRequest = new NewTrunkGroupRequest
            {
                PortBundleType = portBundleType,
                LocationName = locationName,
                Name = name,
                ProviderId = providerId
            };

            var postParameters = new tenantClient.TrunkGroups.TrunkGroupsDefaultPostParameters()
            {
                NewTrunkGroupRequest = newTrunkGroupRequest
            };

            return (await new tenantClient.TrunkGroups(clientFactory).TrunkGroupDefault_PostAsync(postParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<TrunkGroup> CreateTrunkGroup(TrunkGroup trunkGroup)
        {
            // clean up the routing numbers for the backend
            for (int i = 0; i < trunkGroup.InitialRouting.Numbers.Count; i++)
            {
                // Each entry is replaced in place in the caller's list, so after this call the
                // passed trunkGroup holds the trimmed numbers; for example "0049301*" becomes
                // "0049301". A null Numbers list or a null entry throws NullReferenceException
                // before any request is sent.
                trunkGroup.InitialRouting.Numbers[i] = CleanWildcardRoutingRecord(trunkGroup.InitialRouting.Numbers[i]);
            }

            var postParameters = new tenantClient.TrunkGroups.CreateTrunkGroupPostParameters()
            {
                TrunkGroup = trunkGroup
            };

            return (await new tenantClient.TrunkGroups(clientFactory).CreateTrunkGroup_PostAsync(postParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<bool> IsTrunkGroupNameUnique(string name, int? id)
        {
            // The entity type is fixed to "TrunkGroup" and id is forwarded as given, including
            // null; the boolean in the response Value is returned directly.
            var getParameters = new tenantClient.NameValidation.NameValidationGetParameters
            {
                Name = name,
                EntityType = "TrunkGroup",
                Id = id
            };

            return (await new tenantClient.NameValidation(clientFactory)
                .NameValidation_GetAsync(getParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<RoutedNumberValidationResult> ValidateRoutingEntry(TrunkGroupRouting routingEntry)
        {
            // The routing entry is passed to the parameters' constructor as is; unlike create and
            // update, no wildcard trimming is applied here.
            var postParameters = new tenantClient.TrunkGroups.TrunkGroupRoutingValidationPostParameters(routingEntry);

            return (await new tenantClient.TrunkGroups(clientFactory).TrunkGroupRoutingValidation_PostAsync(postParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<TrunkGroup> DeleteTrunkGroup(int id)
        {
            // Only the id is sent, and the result is the TrunkGroup that the delete response
            // carries.
            var deleteParameters = new tenantClient.TrunkGroups.DeleteTrunkGroupDeleteParameters
            {
                TrunkGroupId = id
            };

            return (await new tenantClient.TrunkGroups(clientFactory).DeleteTrunkGroup_DeleteAsync(deleteParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<TrunkGroupEdit> GetTrunkGroup(int id)
        {
            var getParameters = new tenantClient.TrunkGroups.TrunkGroupGetParameters
            {
                TrunkGroupId = id
            };

            return (await new tenantClient.TrunkGroups(clientFactory).TrunkGroup_GetAsync(getParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<bool> PutTrunkGroupProperty(int id, TrunkGroupProperty trunkGroupProperty)
        {
            // The id and the property travel together in one put, and the outcome comes back only
            // as a boolean.
            var putParameters = new tenantClient.TrunkGroups.TrunkGroupPropertyPutParameters
            {
                TrunkGroupId = id,
                TrunkGroupProperty = trunkGroupProperty
            };

            return (await new tenantClient.TrunkGroups(clientFactory).TrunkGroupProperty_PutAsync(putParameters).ConfigureAwait(false)).Value;
        }

        /// <inheritdoc/>
        public async Task<TrunkGroupEdit> UpdateTrunkGroup(TrunkGroupEdit trunkGroupEdit)
        {
            // clean up the routing numbers for the backend
            for (int i = 0; i < trunkGroupEdit.Routings.Count; i++)
            {
                // Only NumberFilter of each routing is trimmed, again overwriting the caller's
                // objects; a filter of "*" becomes an empty string.
                trunkGroupEdit.Routings[i].NumberFilter = CleanWildcardRoutingRecord(trunkGroupEdit.Routings[i].NumberFilter);
            }

            // The route id is read from trunkGroupEdit itself, so the id and the body sent cannot
            // disagree.
            var putParameters = new tenantClient.TrunkGroups.UpdateTrunkGroupPutAsyncParameters()
            {
                TrunkGroupId = trunkGroupEdit.TrunkGroupId,
                TrunkGroup = trunkGroupEdit
            };

            return (await new tenantClient.TrunkGroups(clientFactory).UpdateTrunkGroup_PutAsync(putParameters).ConfigureAwait(false)).Value;
        }

        /// <summary>
        /// Removes everything from the first wildcard (*) onwards
        /// </summary>
        /// <param name="routingRecord">The routing record</param>
        /// <returns>The cleaned routing record with any trailing wildcards removed</returns>
        private static string CleanWildcardRoutingRecord(string routingRecord)
        {
            // IndexOf finds the first '*', so for "12*3*" the index is 2 and Remove(2) yields
            // "12", dropping every later character including digits.
            var wildcardIndex = routingRecord.IndexOf(value: '*');

            if (wildcardIndex == -1)
            {
                // Records with no wildcard, including an empty string, come back as the same
                // string.
                return routingRecord;
            }

            return routingRecord.Remove(wildcardIndex);
        }
    }
}
