/*
 * Manages mutual signaling between manager and secretariate: a user_user relation for Calls and
 * one for Status in each direction. Get reports the relation as mutual when the relations between
 * the two users include exactly two Calls and two Status relations. Set and Delete first remove
 * every user_user relation between them in either direction. Set with the flag on then creates all
 * four again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
	public class MutualSignalingRelationProperty : BaseSecretariateProperty
	{
		/// <summary>
		/// Two relations of each signaling type are expected, one per direction.
		/// </summary>
		private const int NumberOfMutualRelations = 2;

		public MutualSignalingRelationProperty(SecretariateRelationContext relationship) : base(relationship)
		{
		}

		public override void Get(SecretariateRelation secretariateRelation)
		{
			secretariateRelation.MutualSignaling = this.HasMutualSignaling();
		}

		private bool HasMutualSignaling()
		{
			IEnumerable<SignalRelationInfo> signalingRelations = this.GetMutualSignalingRelations();
			// The counts do not check direction, and any extra duplicate relation makes the result
			// false.
			return signalingRelations.Count(sel => sel.SignalingTypeEnum == SignalingType.Calls) == NumberOfMutualRelations &&
					signalingRelations.Count(sel => sel.SignalingTypeEnum == SignalingType.Status) == NumberOfMutualRelations;
		}

		private IEnumerable<SignalRelationInfo> GetMutualSignalingRelations()
		{
			List<SignalRelationInfo> signalingRelations = new List<SignalRelationInfo>();
			// Collects user_user relations from manager to secretariate and from secretariate to
			// manager, of any signaling type.
			signalingRelations.AddRange(this.relationship.DataProvider.Relations.GetUserRelations(relationship.ManagerUserId).Where(sel => sel.To == relationship.SecretariateUserId && sel.RelationTypeEnum == RelationType.user_user));
			signalingRelations.AddRange(this.relationship.DataProvider.Relations.GetUserRelations(relationship.SecretariateUserId).Where(sel => sel.To == relationship.ManagerUserId && sel.RelationTypeEnum == RelationType.user_user));
			return signalingRelations;
		}

		public override void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result)
		{
			try
			{
				// Removing first keeps repeated saves from piling up duplicate relations, which
				// would make Get report false.
				if (secretariateRelation.MutualSignaling)
				{
					this.RemoveSignalingRelations();
					this.CreateMutualSignalingRelation();
				}
				else
				{
					this.RemoveSignalingRelations();
				}
			}
			catch (Exception ex)
			{
				Logger.Error("Secretariate Mutual signaling relation error", ex);
				result.WarningMessages.Add(SecretariateWarning.MutualSignaling);
			}
		}

		private void CreateMutualSignalingRelation()
		{
			this.CreateSignalingRelation(relationship.SecretariateUserId, relationship.ManagerUserId, SignalingType.Calls);
			this.CreateSignalingRelation(relationship.SecretariateUserId, relationship.ManagerUserId, SignalingType.Status);
			this.CreateSignalingRelation(relationship.ManagerUserId, relationship.SecretariateUserId, SignalingType.Calls);
			this.CreateSignalingRelation(relationship.ManagerUserId, relationship.SecretariateUserId, SignalingType.Status);
		}

		private void CreateSignalingRelation(int fromUser, int toUser, SignalingType signalingType)
		{
			this.relationship.TenantRelationsDP.CreateRelation(new SignalRelationParameters
			{
				From = fromUser,
				To = toUser,
				RelationTypeEnum = RelationType.user_user,
				SignalingTypeEnum = signalingType
			});
		}

		private void RemoveSignalingRelations()
		{
			// The relations are materialized before the loop, so deletion does not run while they
			// are still being read.
			this.GetMutualSignalingRelations().ToList().ForEach(rel => { this.relationship.TenantRelationsDP.DeleteRelation(rel.Id); });
		}

		public override void Delete()
		{
			this.RemoveSignalingRelations();
		}
	}
}
