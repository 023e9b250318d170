using IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate;
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// The same pair of users can be seen from the secretariat side or the manager side, chosen
    /// through SecretariateRelationType.
    /// </summary>
    public interface ISecretariateDP
    {
        /// <summary>
        /// Gets secretariat or manager relations for selected user.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="relationType"></param>
        /// <returns></returns>
        IEnumerable<SecretariateRelation> GetRelations(int userId, SecretariateRelationType relationType);

        /// <summary>
        /// Creates relation for selected user.
        /// Relation type is selected using "RelationType" in secretariateRelation object.
        /// If user is secretariat, relation is being created from secretariat perspective.
        /// If user is manager, releation is being creaed from manager perspective. 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="secretariateRelation"></param>
        /// <returns></returns>
        SecretariateOperationResult CreateRelation(int userId, SecretariateRelation secretariateRelation);
        
        /// <summary>
        /// Gets Secretariate and Manager relation Full info for selected user and his partner.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="partnerUserId"></param>
        /// <returns></returns>
        SecretariateRelation GetRelation(int userId, int partnerUserId);
        /// <summary>
        /// Gets Secretariate or Manager relation info for selected user and his partner.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="partnerUserId"></param>
        /// <param name="relationType"></param>
        /// <returns></returns>
        SecretariateRelation GetRelationInfo(int userId, int partnerUserId, SecretariateRelationType relationType);

        /// <summary>
        /// Updates Secretarietae or Manager relation for selected user.
        /// <para>Both relations configuration can be changed in one operation. Both relations will be updated.</para>
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="secretariateRelation"></param>
        /// <returns></returns>
        SecretariateOperationResult UpdateRelation(int userId, SecretariateRelation secretariateRelation);

        /// <summary>
        /// Deletes Secretariat and Manager relations for selected user.
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="partnerUserId"></param>
        void DeleteRelation(int userId, int partnerUserId);
    }
}
