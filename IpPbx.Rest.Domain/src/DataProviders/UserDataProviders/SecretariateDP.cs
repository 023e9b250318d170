/*
 * Manages the manager and secretariate relations between two users. These are stored as special
 * relations in each user's BLOB settings and read and written through the phone client facade. A
 * relation is kept as a pair: creating or deleting one writes both users' settings, with the
 * partner side getting the inverted type. SecretariateConversion turns the stored relations into
 * API models and handles the extra configuration. A user counts as existing if its phone client
 * configuration view can be fetched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;
using PhoneFacade = TorveRia.Proxies.PhoneClient.PhoneClientFacade;
using DcfFacade = TorveRia.Proxies.Dcf.DcfFacade;
using IpPbxBLOB;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ISecretariateDP
    {
        IEnumerable<SecretariateRelation> GetRelations(int userId, SecretariateRelationType relationType);
        SecretariateRelation GetRelation(int userId, int partnerUserId);
        SecretariateOperationResult UpdateRelation(int userId, SecretariateRelation secretariateRelation);
        void DeleteRelation(int userId, int partnerUserId);
        SecretariateOperationResult CreateRelation(int userId, SecretariateRelation secretariateRelation);
        SecretariateRelation GetRelationInfo(int userId, int partnerUserId, SecretariateRelationType relationType);
    }

    class SecretariateDP : DataProvider, ISecretariateDP
    {
        private readonly SecretariateConversion secretariateConversion;
        /// <summary>
        /// The limit is checked only for relations of type Manager, in OneSecretariateAllowed.
        /// </summary>
        private const int MaximumOfSecretariates = 1;

        public SecretariateDP(DataProviderContext dpc, IUserDataProvider dataProvider, TenantDataProviders.IRelationsDP tenantRelationsDP, INumberMappingsDP numberMappingsDP) : base(dpc)
        {
            this.secretariateConversion = new SecretariateConversion(dataProvider, libManager.GetFilesFacade(), tenantRelationsDP, numberMappingsDP);
        }

        public IEnumerable<SecretariateRelation> GetRelations(int userId, SecretariateRelationType relationType)
        {
            // Passing null makes the check get its own phone client facade.
            CheckUserExistence(userId, null);

            var secretariateRelations = new List<SecretariateRelation>();
            var specialRelations = GetSecretariateSpecialRelations(userId, relationType);
            foreach (var relation in specialRelations)
            {
                AddToSecretariateRelations(secretariateRelations, userId, relation);
            }
            return secretariateRelations;
        }

        private void AddToSecretariateRelations(List<SecretariateRelation> secretariateRelations, int userId, CSpecialRelation relation)
        {
            try
            {
                // The partner check comes first so that relations to deleted partners raise
                // NotFoundException and land in the catch below. A NotFoundException raised during
                // conversion is skipped the same way.
                CheckUserExistence((int)relation.PartnerUserId, null);
                secretariateRelations.Add(secretariateConversion.GetSecretariateRelation(userId, relation, false));
            }
            catch (NotFoundException)
            {
                // in this case we have an entry in the special relations of a user, but the partner user does not exist any more in the system. This results in an NotFoundException
                // we just ignore the entry and return the other relations. 
            }
        }

        private IEnumerable<CSpecialRelation> GetSecretariateSpecialRelations(int userId, SecretariateRelationType specialRelationType)
        {
            // The settings are fetched again on every call and disposed when the using block ends.
            using (var blobUserSettings = libManager.GetPhoneClientFacade().GetBlobUserSettings(userId))
            {
                var specialRelations = blobUserSettings.GetSpecialRelationsByType(specialRelationType);
                return specialRelations;
            }
        }

        public SecretariateRelation GetRelation(int userId, int partnerUserId)
        {
            var specialRelation = GetSecretariateRelation(userId, partnerUserId);
            // This throws NotFoundException if either user is missing or no relation is stored
            // between them.
            return secretariateConversion.GetSecretariateRelation(userId, specialRelation, true);
        }

        public SecretariateRelation GetRelationInfo(int userId, int partnerUserId, SecretariateRelationType relationType)
        {
            // No stored relation is needed here. A relation object is built in memory from the
            // given values, and no existence check is done.
            var specialRelation = new CSpecialRelation {PartnerUserId = (uint)partnerUserId, RelationType = (uint) relationType};
            return secretariateConversion.GetSecretariateRelation(userId, specialRelation, true);
        }

        public SecretariateOperationResult UpdateRelation(int userId, SecretariateRelation secretariateRelation)
        {
            // The stored type must match the requested one. For example, if the stored type is
            // Manager and the request says Secretariate, NotFoundException is thrown and nothing
            // is updated.
            var currentRelationType = (SecretariateRelationType)GetSecretariateRelation(userId, secretariateRelation.PartnerUserId).RelationType;
            if (currentRelationType != secretariateRelation.RelationType)
            {
                throw new NotFoundException($"Could not find relation type {currentRelationType} between {userId} and {secretariateRelation.PartnerUserId}");
            }
            return secretariateConversion.UpdateRelation(userId, secretariateRelation);
        }


        public void DeleteRelation(int userId, int partnerUserId)
        {
            // Both sides are removed: the user's entry with the stored type and the partner's
            // entry with the inverted type. Each side is saved by its own SetUserConfigData call
            // before the conversion configuration is removed.
            var relationType = (SecretariateRelationType)GetSecretariateRelation(userId, partnerUserId).RelationType;
            RemoveSingleRelation(userId, partnerUserId, relationType);
            RemoveSingleRelation(partnerUserId, userId, InvertRelationType(relationType));
            secretariateConversion.RemoveConfiguration(userId, partnerUserId, relationType);
        }

        private CSpecialRelation GetSecretariateRelation(int userId, int partnerUserId)
        {
            var phoneClientFacade = libManager.GetPhoneClientFacade();
            CheckUserExistence(userId, phoneClientFacade);
            CheckUserExistence(partnerUserId, phoneClientFacade);

            using (var blobUserSettings = phoneClientFacade.GetBlobUserSettings(userId))
            {
                var specialRelation = blobUserSettings.GetSpecialRelation(partnerUserId);
                if (specialRelation == null)
                {
                    throw new NotFoundException($"Could not find a relation between {userId} and {partnerUserId}");
                }

                return specialRelation;
            }
        }

        /// <summary>
        /// A missing user is recognised only by the exception message text. Any other exception is
        /// rethrown with "throw", which keeps its original stack trace.
        /// </summary>
        private void CheckUserExistence(int userId, PhoneClientFacade facade = null)
        {
            try
            {
                var phoneFacade = facade ?? libManager.GetPhoneClientFacade();
                phoneFacade.GetPhoneClientConfigurationView(userId);
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("No PhoneClient configuration data"))
                {
                    throw new NotFoundException($"User with id {userId} was not found.");
                }

                throw;
            }
        }

        private void RemoveSingleRelation(int id, int partnerId, SecretariateRelationType relationType)
        {
            var phoneFacade = libManager.GetPhoneClientFacade();

            using (var blobUserSettings = phoneFacade.GetBlobUserSettings(id))
            {
                blobUserSettings.DeleteRelation(partnerId, relationType);
                // The changed blob has to be written back. Otherwise the deletion exists only in
                // the settings object that is disposed next.
                phoneFacade.SetUserConfigData(id, blobUserSettings.GetBlob());
            }
        }

        public SecretariateOperationResult CreateRelation(int userId, SecretariateRelation secretariateRelation)
        {
            var facade = libManager.GetPhoneClientFacade();
            CheckUserExistence(userId, facade);
            CheckUserExistence(secretariateRelation.PartnerUserId, facade);
            // Only the user's own settings are checked for an existing relation with this partner.
            // The partner's settings are not checked.
            CheckRelationExistence(userId, secretariateRelation.PartnerUserId, facade);
            OneSecretariateAllowed(userId, secretariateRelation.RelationType);
            // Each side is checked with its own type, and only a Manager side is limited. For
            // example, if user A requests type Secretariate with partner B, the check on A does
            // nothing. B is then checked as Manager, and B already having one Manager-type
            // relation causes a ValidationException.
            OneSecretariateAllowed(secretariateRelation.PartnerUserId, InvertRelationType(secretariateRelation.RelationType));

            CreateSecretariateRelation(userId, secretariateRelation.PartnerUserId, secretariateRelation.RelationType, facade);
            // The reverse entry gives the partner the inverted type, which keeps the pair
            // consistent for GetRelations and DeleteRelation.
            CreateSecretariateRelation(secretariateRelation.PartnerUserId, userId, InvertRelationType(secretariateRelation.RelationType), facade);

            // After both blobs are written, the conversion applies the rest of the relation data
            // and returns the operation result.
            return secretariateConversion.UpdateRelation(userId, secretariateRelation);
        }

        private void OneSecretariateAllowed(int userId, SecretariateRelationType relationType)
        {
            if (relationType == SecretariateRelationType.Manager &&
                GetSecretariateSpecialRelations(userId, relationType).Count() >= MaximumOfSecretariates)
            {
                throw new ValidationException($"There is already one secretariate for user id {userId}");
            }
        }

        private void CreateSecretariateRelation(int userId, int partnerUserId, SecretariateRelationType relationType, PhoneFacade facade)
        {
            using (var blobUserSettings = facade.GetBlobUserSettings(userId))
            {
                blobUserSettings.CreateSecretariateRelation(userId, partnerUserId, relationType);
                facade.SetUserConfigData(userId, blobUserSettings.GetBlob());
            }
        }

        private void CheckRelationExistence(int userId, int partnerUserId, PhoneFacade facade)
        {
            using (var blobUserSettings = facade.GetBlobUserSettings(userId))
            {
                if (blobUserSettings.GetSpecialRelation(partnerUserId) != null)
                {
                    throw new DuplicateException($"There is already a secretariate relation between {userId} and {partnerUserId}");
                }
            }
        }

        /// <summary>
        /// Any type other than Manager maps to Manager.
        /// </summary>
        private SecretariateRelationType InvertRelationType(SecretariateRelationType relationType)
        {
            if (relationType == SecretariateRelationType.Manager)
            {
                return SecretariateRelationType.Secretariate;
            }

            return SecretariateRelationType.Manager;
        }
    }
}
