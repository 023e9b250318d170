/*
 * Base for one aspect of a manager/secretariate relation. Get fills the aspect into a
 * SecretariateRelation, Set applies it and reports problems as warnings in the result, and Delete
 * undoes it when the relation is removed.
 */
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.Secretariate
{
	public abstract class BaseSecretariateProperty
	{
		/// <summary>
		/// One static logger is shared by every subclass for their error traces.
		/// </summary>
		internal static readonly STraceInfo Logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BaseSecretariateProperty), true);
		/// <summary>
		/// The shared context supplies both user ids and names, the data providers and the edit
		/// flag.
		/// </summary>
		internal readonly SecretariateRelationContext relationship;

		protected BaseSecretariateProperty(SecretariateRelationContext relationship)
		{
			this.relationship = relationship;
		}

		public abstract void Get(SecretariateRelation secretariateRelation);

		public abstract void Set(SecretariateRelation secretariateRelation, SecretariateOperationResult result);

		public abstract void Delete();
	}
}
