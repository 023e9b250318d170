using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia;

namespace TorveRia.Proxies.IppbxServer
{
	/********************************************************************/
	/// <summary>
	/// This is the class that represents the NumberPossibleHitsResult object. 
	/// </summary>
	public class NumberPossibleHitsResult: SObject
	{
		#region Members
		/// <summary>For internal use</summary>
		internal TNumberPossibleHitsResult m_TNumberPossibleHitsResult;

		#endregion

		#region Properties
		/// <summary>
		/// Transport object
		/// </summary>
		internal virtual TNumberPossibleHitsResult TNumberPossibleHitsResult {get {return m_TNumberPossibleHitsResult;}}
		/// <summary>
		/// HitListType PublicNumberHits
		/// </summary>
		public virtual int PublicNumberHits
		{
			// The count comes straight from the wrapped transport object, so it reflects whatever
			// that object held when this wrapper was built or last changed.
			get { return m_TNumberPossibleHitsResult.m_PublicNumberHits; }
		}

		/// <summary>
		/// HitListType InternalNumberHits
		/// </summary>
		public virtual int InternalNumberHits
		{
			// This reads the live field of the wrapped transport object. No copy is kept, so
			// changes made to the transport after construction show up here.
			get { return m_TNumberPossibleHitsResult.m_InternalNumberHits; }
		}

		/// <summary>
		/// HitListType MobileNumberHits
		/// </summary>
		public virtual int MobileNumberHits
		{
			get { return m_TNumberPossibleHitsResult.m_MobileNumberHits; }
		}

		/// <summary>
		/// HitListType ExternalNumberHits
		/// </summary>
		public virtual int ExternalNumberHits
		{
			get { return m_TNumberPossibleHitsResult.m_ExternalNumberHits; }
		}

		/// <summary>
		/// if true this is an Exact match
		/// </summary>
		public virtual bool IsExactMatch
		{
			// The value is passed through unchanged from the transport object. This class does no
			// matching itself.
			get { return m_TNumberPossibleHitsResult.m_IsExactMatch; }
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public NumberPossibleHitsResult(): base()
		{
			// A fresh transport object means every count starts at its default, zero, and
			// IsExactMatch starts false, until the object is filled.
			this.m_TNumberPossibleHitsResult = new TNumberPossibleHitsResult();
		}

		/// <summary>
		/// Constructor filling with the transport object
		/// </summary>
		/// <param name="tNumberPossibleHitsResult">the transport object to use</param>
		//------------------------------------------------------------------------------------
		internal NumberPossibleHitsResult(TNumberPossibleHitsResult tNumberPossibleHitsResult)
			: base()
		{
			// The given transport object is wrapped, not copied, so this wrapper and its creator
			// share one instance. A null argument is stored as is, and any later property read on
			// it throws NullReferenceException.
			this.m_TNumberPossibleHitsResult = tNumberPossibleHitsResult;
		}

		#endregion

	}
}
