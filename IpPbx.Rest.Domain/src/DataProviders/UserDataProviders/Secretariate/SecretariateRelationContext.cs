using System;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
    using TorveRia.Proxies.Files;
    using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
    using IpPbx.Rest.Domain.UserDomain;

    /// <summary>
    /// Class holding helper properties for secretariate relationship
    /// </summary>
    public class SecretariateRelationContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SecretariateRelationContext"/> class.
        /// </summary>
        /// <param name="userId">The User to send the model for</param>
        /// <param name="partnerUserId">The Secretariate or Manager partner</param>
        /// <param name="relationType">Type of relationship</param>
        /// <param name="dataProvider">UserDataProvider</param>
        /// <param name="filesFacade">Files service</param>
        /// <param name="tenantRelationsDP">TenantRelationsDP</param>
        /// <param name="isEdit">Set to true when getting the relationship because it will be updated</param>
        public SecretariateRelationContext(int userId, int partnerUserId, SecretariateRelationType relationType, IUserDataProvider dataProvider, INumberMappingsDP numberMappingsDP, FilesFacade filesFacade, IRelationsDP tenantRelationsDP = null, bool isEdit = false)
        {
            this.UserId = userId;
            this.PartnerUserId = partnerUserId;
            this.RelationType = relationType;

            // The roles are fixed from the current user's side. For a Secretariate relation the
            // partner is the manager, and for a Manager relation the partner is the secretariate.
            switch (relationType)
            {
                case SecretariateRelationType.Secretariate: // send to partner
                    this.ManagerUserId = partnerUserId;
                    this.SecretariateUserId = userId;
                    break;
                case SecretariateRelationType.Manager: // send to partner
                    this.ManagerUserId = userId;
                    this.SecretariateUserId = partnerUserId;
                    break;
                default:
                    // Any other relation type is rejected here, so ManagerUserId and
                    // SecretariateUserId are always set once construction succeeds.
                    throw new ArgumentException($"Secretariate relation not possible {relationType}");
            }

            this.DataProvider = dataProvider;
            this.NumberMappingsDP = numberMappingsDP;
            this.FilesFacade = filesFacade;
            this.TenantRelationsDP = tenantRelationsDP;
            this.IsEdit = isEdit;
        }

        public int UserId { get; set; }

        public int PartnerUserId { get; set; }

        public string PartnerUserSelectedSkin { get; set; }

        public SecretariateRelationType RelationType { get; }

        public IUserDataProvider DataProvider { get; }

        public INumberMappingsDP NumberMappingsDP { get; }

        public int ManagerUserId { get; }

        /// <summary>
        /// This is computed and fetched again on every read, not cached.
        /// </summary>
        public string ManagerName => this.DataProvider.UserInfo.GetShortUserInfo(this.ManagerUserId).Name;

        public int SecretariateUserId { get; }

        public string SecretariateName => this.DataProvider.UserInfo.GetShortUserInfo(this.SecretariateUserId).Name;

        /// <summary>
        /// Each read fetches preferences again, so a caller that changes the returned object must
        /// save it explicitly.
        /// </summary>
        public ClientPreferences ManagerUserClientPreferences => this.DataProvider.ClientPreferences.GetClientPreferences(this.ManagerUserId);

        public ClientPreferences SecretariateClientPreferences => this.DataProvider.ClientPreferences.GetClientPreferences(this.SecretariateUserId);

        public bool IsEdit { get; }

        public FilesFacade FilesFacade { get; }

        public IRelationsDP TenantRelationsDP { get; }

        /// <summary>
        /// Gets the partners properties based on relationship type
        /// </summary>
        /// <returns>The partner user's name</returns>
        public string GetPartnerUserName()
        {
            switch (this.RelationType)
            {
                case SecretariateRelationType.Secretariate: // send to partner
                    return this.ManagerName;
                case SecretariateRelationType.Manager: // send to partner
                    return this.SecretariateName;
            }

            // The constructor already rejects other types, so this is reached only for an unknown
            // type.
            throw new ArgumentException($"Secretariate relation not possible {this.RelationType}");
        }
    }
}
