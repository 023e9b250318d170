/*
 * Holds NamesByNumberEntry objects in an SArrayListFacade and records whether the contents were
 * built from a transport array. The internal constructor wraps each TNamesByNumberEntry in a
 * NamesByNumberEntry and marks the collection valid, while the public constructors leave it
 * invalid. The typed indexer and the Add and Remove overloads cast to and from the base storage,
 * and CreateSortableFilterCollection hands the current contents to a
 * NamesByNumberEntrySortableCollection for binding.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
	public class NamesByNumberPrimaryCollection : SArrayListFacade
	{
		#region Member variables
		internal bool valid;
		#endregion

		#region Static variables
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigData,typeof(NamesByNumberPrimaryCollection));
		#endregion



		#region Constructors
		public NamesByNumberPrimaryCollection():base()
		{
			valid = false;
		}

		internal NamesByNumberPrimaryCollection( TNamesByNumberEnum.TNamesByNumberEntry[] tEntries ) : base()
		{
			// Wraps each transport record in array order; an empty array gives an empty collection
			// that is still marked valid.
			for(int i=0;i<tEntries.Length;i++){
				this.Add(new NamesByNumberEntry( tEntries[i] ));
			}
			valid = true;
		}

		public NamesByNumberPrimaryCollection(bool sync):base(sync)
		{
			valid = false;
		}
		#endregion

		#region Protected members
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion

		#region Public properties
		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		public virtual NamesByNumberEntry this[int Index]
		{
			get
			{
				// The cast throws InvalidCastException if the base storage holds an object of
				// another type at that index.
				return (NamesByNumberEntry)getItem(Index);
			}
			set
			{
				setItem(Index,value);
			}
		}

		#endregion

		#region Public methods
		public virtual void Remove( NamesByNumberEntry entry){
			base.Remove( entry);
		}

		public virtual void Add( NamesByNumberEntry entry){
			base.Add( entry);
		}

		/// <summary>
		/// Appends the other collection's entries one at a time in index order through the typed
		/// Add.
		/// </summary>
		public virtual void Add( NamesByNumberPrimaryCollection Collection){
			for(int i=0;i<Collection.Count;i++)
			{
				Add(  Collection[i] );
			}
		}

		public virtual NamesByNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			// The returned view copies the entries present now; it does not follow later changes
			// to this collection.
			return new NamesByNumberEntrySortableCollection( this );
		}
		#endregion

		#region Public methods
		public virtual NamesByNumberEntry GetObjectByPrimaryKey()
		{
			string key = "";
			return (NamesByNumberEntry) base.GetObjectByKey( key);
		}

		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";
			return base.ContainsObjectByKey( key);
		}
		#endregion

		#region Private/Internal Methods
		/// <summary>
		/// The key-dictionary hooks only cast the entry and store no key, so passing anything but a
		/// NamesByNumberEntry throws InvalidCastException.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			NamesByNumberEntry namebynumber = (NamesByNumberEntry) entry;
		}


		internal override void RemoveFromKeyDictionaries(object entry)
		{
			NamesByNumberEntry namebynumber = (NamesByNumberEntry) entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
		#endregion

	}
}
