namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
    using Extensions;
    using System.Collections.Generic;
    using System.Linq;
    using TorveRia.Proxies.Files;
    using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
    using IpPbx.Rest.Domain.UserDomain;
    using UserDomain;
    using IpPbxBLOB;

    /// <summary>
    /// Class for creating and updating secretariate relations
    /// </summary>
    public class SecretariateConversion
    {
        private readonly IUserDataProvider dataProvider;
        private readonly FilesFacade filesFacade;
        private readonly IRelationsDP tenantRelationsDP;
        private readonly INumberMappingsDP numberMappingsDP;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecretariateConversion"/> class.
        /// </summary>
        /// <param name="dataProvider">UserDataProvider</param>
        /// <param name="filesFacade">FilesFacade</param>
        /// <param name="tenantRelationsDP">TenantRelationsDP</param>
        public SecretariateConversion(IUserDataProvider dataProvider, FilesFacade filesFacade, IRelationsDP tenantRelationsDP, INumberMappingsDP numberMappingsDP)
        {
            this.dataProvider = dataProvider;
            this.filesFacade = filesFacade;
            this.tenantRelationsDP = tenantRelationsDP;
            this.numberMappingsDP = numberMappingsDP;
        }

        /// <summary>
        /// Gets a JSON model for client
        /// </summary>
        /// <param name="userId">The id of the current user</param>
        /// <param name="specialRelation">Secretariate relationship with partner</param>
        /// <param name="isEdit">Set to true when getting the relationship because it will be updated</param>
        /// <returns>A JSON response model for client</returns>
        public SecretariateRelation GetSecretariateRelation(int userId, CSpecialRelation specialRelation, bool isEdit = false)
        {
            // The cast throws if PartnerUserId is null, so a relation without a partner cannot be
            // read.
            var partnerUserId = (int)specialRelation.PartnerUserId;

            // The context assigns the manager and secretariate roles from the relation type and
            // throws for any other type, so this call fails before anything is read.
            var relationContext = new SecretariateRelationContext(userId, partnerUserId, (SecretariateRelationType)specialRelation.RelationType, this.dataProvider, this.numberMappingsDP, this.filesFacade, this.tenantRelationsDP, isEdit);
            var secretariateRelation = new SecretariateRelation()
            {
                PartnerUserId = partnerUserId,
                PartnerUserName = relationContext.GetPartnerUserName(),
                RelationType = relationContext.RelationType
            };

            // Each property fills in its own field of the model, so a field no property handles
            // keeps its default.
            this.PopulateRelation(secretariateRelation, relationContext);

            return secretariateRelation;
        }

        /// <summary>
        /// Updates secretariate relation
        /// </summary>
        /// <param name="userId">User id of the current user</param>
        /// <param name="secretariateRelation">Secretariate model for client</param>
        /// <returns>A list of warnings, i.e. features that could not be updated</returns>
        public SecretariateOperationResult UpdateRelation(int userId, SecretariateRelation secretariateRelation)
        {
            // The context is built without isEdit, so it is false here.
            var relationContext = new SecretariateRelationContext(userId, secretariateRelation.PartnerUserId, secretariateRelation.RelationType, this.dataProvider, this.numberMappingsDP, this.filesFacade, this.tenantRelationsDP);
            // The model comes from the client, and each property decides on its own what to write
            // from it.
            return this.SetRelation(secretariateRelation, relationContext);
        }

        /// <summary>
        /// Removes all longterm settings from the given users, and stops forwarding from Manager to Secretariate
        /// </summary>
        /// <param name="userId">User id of the current user</param>
        /// <param name="partnerUserId">User id of the partner</param>
        /// <param name="relationType">Secretariate relation type</param>
        public void RemoveConfiguration(int userId, int partnerUserId, SecretariateRelationType relationType)
        {
            var relationContext = new SecretariateRelationContext(userId, partnerUserId, relationType, this.dataProvider, this.numberMappingsDP, this.filesFacade, this.tenantRelationsDP);
            // Every property's Delete runs in list order. There is no catch here, so one exception
            // stops the properties after it.
            this.GetRelationProperties(relationContext).ToList().ForEach(property => property.Delete());
        }

        /// <summary>
        /// Populates the given relation
        /// </summary>
        /// <param name="secretariateRelation">Secretariate relationship model</param>
        /// <param name="relationContext">Relationship helper properties</param>
        private void PopulateRelation(SecretariateRelation secretariateRelation, SecretariateRelationContext relationContext)
        {
            // Properties are read in the order GetRelationProperties returns them. An exception
            // from Get is not caught here and ends the whole read.
            this.GetRelationProperties(relationContext).ToList().ForEach(property => property.Get(secretariateRelation));
        }

        /// <summary>
        /// Sets secretariate relationship
        /// </summary>
        /// <param name="secretariateRelation">Secretariate relationship model</param>
        /// <param name="relationContext">Relationship helper properties</param>
        /// <returns>The operation result with the warnings of settings that could not be saved</returns>
        private SecretariateOperationResult SetRelation(SecretariateRelation secretariateRelation, SecretariateRelationContext relationContext)
        {
            // The list is built fresh on every call, so properties keep no state between requests.
            var properties = this.GetRelationProperties(relationContext).ToList();
            var result = new SecretariateOperationResult()
            {
                WarningMessages = new List<SecretariateWarning>(),
            };

            // Every property runs even if an earlier one failed, and each reports its failure by
            // adding a warning to the shared result. If a Set throws instead, the properties after
            // it are skipped.
            properties.ForEach(property => property.Set(secretariateRelation, result));
            return result;
        }

        /// <summary>
        /// Gets all the secretariate relation properties
        /// </summary>
        /// <param name="relationContext">Relationship helper properties</param>
        /// <returns>Enumerator of all the relationship properties</returns>
        private IEnumerable<BaseSecretariateProperty> GetRelationProperties(SecretariateRelationContext relationContext)
        {
            // The order here sets the order of Get, Set and Delete. UnconditionalRelationProperty
            // changes the manager's attention tone as well as the forwarding, so moving it changes
            // which property writes that preference first.
            return new List<BaseSecretariateProperty>
            {
                new UnconditionalRelationProperty(relationContext),
                new NoReplyRelationProperty(relationContext),
                new SameSkinRelationProperty(relationContext),
                new MutualSignalingRelationProperty(relationContext),
                new FirstSpeedDialRelationProperty(relationContext)
            };
        }
    }
}
