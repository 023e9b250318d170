/*
 * Holds ProviderProfileEntry objects on top of SArrayListFacade and adds typed access, lookup by
 * ProviderProfileID and a case-insensitive index by ProviderID. The key-dictionary overrides add
 * to, remove from and clear m_ProviderIDDict, and GetEntryFromLocalCollectionByProviderID and
 * ContainsEntryInLocalCollectionByProviderID read that index. CreateSortableFilterCollection hands
 * out a bindable, sortable copy of the current entries.
 */
using System;
using TorroTia;
using System.Collections.Generic;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortBundle
{
	public class ProviderProfilePrimaryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.PORTBUNDLE, typeof( ProviderProfilePrimaryCollection ) );

		/// <summary>
		/// True only for a collection built from a service entry array; both other constructors
		/// leave it false.
		/// </summary>
		internal bool valid;
		/// <summary>
		/// Keys are compared invariant-culture and case-insensitively, so "abc" and "ABC" are the
		/// same ProviderID.
		/// </summary>
		internal Dictionary<string, ProviderProfileEntry> m_ProviderIDDict; 

        public ProviderProfilePrimaryCollection()
        {
		    m_ProviderIDDict = new Dictionary<string, ProviderProfileEntry>( StringComparer.InvariantCultureIgnoreCase );
            valid = false;
        }

        /// <summary>
        /// A null array throws NullReferenceException when its Length is read.
        /// </summary>
        internal ProviderProfilePrimaryCollection( TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[] tEntries )
        {
		    m_ProviderIDDict = new Dictionary<string, ProviderProfileEntry>( StringComparer.InvariantCultureIgnoreCase );
            for (int n = 0; n < tEntries.Length; n++) this.Add(new ProviderProfileEntry(tEntries[n]));
            valid = true;
        }

        public ProviderProfilePrimaryCollection( bool sync )
            : base( sync )
        {
		    m_ProviderIDDict = new Dictionary<string, ProviderProfileEntry>( StringComparer.InvariantCultureIgnoreCase );
			valid = false;
        }

        protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

        public virtual bool Valid 
        {
            get { return valid; }
        }

        public virtual ProviderProfileEntry this[ int Index ]
        {
            get
            {
                return (ProviderProfileEntry)getItem( Index );
            }
            set
            {
                setItem( Index, value );
            }
        }

        public virtual void Remove( ProviderProfileEntry entry )
        {
            base.Remove( entry );
        }

        public virtual void Add( ProviderProfileEntry entry )
        {
            base.Add( entry );
        }

        public virtual void Add( ProviderProfilePrimaryCollection Collection )
        {
            for ( int n = 0; n < Collection.Count; n++ )
            {
                this.Add( Collection[ n ] );
            }
        }

        /// <summary>
        /// The returned list is a copy made now. Later changes to this collection appear in it only
        /// after its FillFromPrimaryCollection is called.
        /// </summary>
        public virtual ProviderProfileEntrySortableCollection CreateSortableFilterCollection()
        {
            return new ProviderProfileEntrySortableCollection( this );
        }


        /// <summary>
        /// The lookup key is the decimal text of the ID; for example, 42 becomes "42".
        /// </summary>
        public virtual ProviderProfileEntry GetObjectByPrimaryKey( int ProviderProfileID )
        {
            string key = "";


            key += ProviderProfileID;


            return (ProviderProfileEntry)this.GetObjectByKey( key );
        }

        public virtual bool ContainsObjectByPrimaryKey( int ProviderProfileID )
        {
            string key = "";


            key += ProviderProfileID;


            return this.ContainsObjectByKey( key );
        }



		/// <summary>
		/// Throws KeyNotFoundException when no entry has this ProviderID, so check
		/// ContainsEntryInLocalCollectionByProviderID first.
		/// </summary>
		public virtual ProviderProfileEntry GetEntryFromLocalCollectionByProviderID( string key )
		{
			return m_ProviderIDDict[key];
		}

		public virtual bool ContainsEntryInLocalCollectionByProviderID( string key )
		{
			return m_ProviderIDDict.ContainsKey( key );
		}

		/// <summary>
		/// Dictionary.Add throws ArgumentException for a ProviderID that is already present,
		/// ignoring case, and ArgumentNullException for a null ProviderID.
		/// </summary>
		internal override void AddToKeyDictionaries( object entry )
		{
			ProviderProfileEntry tEntry = (ProviderProfileEntry)entry;
			m_ProviderIDDict.Add( tEntry.ProviderID, tEntry );
		}

        internal override void RemoveFromKeyDictionaries( object entry )
        {
            ProviderProfileEntry tEntry = (ProviderProfileEntry)entry;
			m_ProviderIDDict.Remove( tEntry.ProviderID );
        }

        internal override void ClearKeyDictionaries()
        {
            m_ProviderIDDict.Clear();
        }
	}
}
