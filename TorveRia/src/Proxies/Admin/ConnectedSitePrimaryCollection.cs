/*
 * Wraps an array of connected-site transport records in a keyed list and offers a sortable,
 * data-bindable copy of it. The primary collection turns each transport record into a
 * ConnectedSiteEntry and reports Valid only when it was built that way.
 * CreateSortableFilterCollection copies the entries into ConnectedSiteEntrySortableCollection,
 * which UI binding can reorder through IBindingList.ApplySort. Sorting maps the bound property's
 * name onto a SortableAttributes value and then onto a comparer that puts null values first.
 * RemoveSort refills the copy from the primary collection to bring back its order, and both sort
 * calls then raise a Reset notification.
 */
namespace TorveRia.Proxies.Admin
{
    #region Using Section

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;

   	using TorveRia;
    using TorroTia;
    using TorveRia.WSAdminFacade;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;

    #endregion

    /// <summary>
    /// Typed list of ConnectedSiteEntry items on top of SArrayListFacade; the typed members below
    /// cast to and from the base class's object storage.
    /// </summary>
    public class ConnectedSitePrimaryCollection : SArrayListFacade
    {
        #region Constructors

        /// <summary>
        /// An empty collection built here is not backed by server data, so Valid stays false.
        /// </summary>
        public ConnectedSitePrimaryCollection()
        {
            this.valid = false;
        }

  		/// <summary>
  		/// Each transport record gets its own ConnectedSiteEntry, added in array order, so index i
  		/// here matches tEntries[i]; this is the only constructor that sets Valid to true.
  		/// </summary>
  		internal ConnectedSitePrimaryCollection( TConnectedSiteEnum.TConnectedSiteEntry[] tEntries )
		{
			for( int i=0; i < tEntries.Length; i++ )
			{
				this.Add( new ConnectedSiteEntry( tEntries[i] ) );
			}
			this.valid = true;
		}
        

        /// <summary>
        /// The sync flag is passed unchanged to the base list; Valid stays false as in the
        /// parameterless constructor.
        /// </summary>
        public ConnectedSitePrimaryCollection( bool sync ) : base( sync )
        {
            valid = false;
        }

		#endregion
        
        #region Properties
        
        protected virtual long ProxyNumber{get{ return 0;}}

        /// <summary>
        /// True only for collections built from a transport array; adding or removing entries later
        /// does not change it.
        /// </summary>
        public virtual bool Valid
        {
            get
            {
                return this.valid;
            }
        }
        
        /// <summary>
        /// The getter casts whatever the base list holds at Index, so an item of another type
        /// stored through the base class would throw InvalidCastException here.
        /// </summary>
        public virtual ConnectedSiteEntry this[int Index]
        {
            get
            {
                return (ConnectedSiteEntry)this.getItem(Index);
            }
            set
            {
        	    this.setItem(Index, value);
            }
        }
        
        #endregion
  
        #region Methods
        
        public virtual void Remove(ConnectedSiteEntry entry)
        {
 			base.Remove( entry ); 		
	    }
                    
        public virtual void Add( ConnectedSiteEntry entry )
        {
 			base.Add( entry ); 		
	    }

        /// <summary>
        /// Appends the other collection's items in index order through this.Add, so an override of
        /// the single-entry Add also runs for each item.
        /// </summary>
        public virtual void Add(ConnectedSitePrimaryCollection Collection )
        {
            for( int i=0; i<Collection.Count; i++ )
            {
                this.Add(Collection[i]);
            }
        }

        
        /// <summary>
        /// The sortable collection copies the entries when it is created; later changes to this
        /// collection show up there only after its FillFromPrimaryCollection runs again.
        /// </summary>
        public virtual ConnectedSiteEntrySortableCollection CreateSortableFilterCollection()
        {
        	return new ConnectedSiteEntrySortableCollection( this );
        }

        /// <summary>
        /// Builds the lookup key from the ID's decimal string form (ID 42 gives key "42") and casts
        /// the base class's result to ConnectedSiteEntry.
        /// </summary>
        public virtual ConnectedSiteEntry GetObjectByPrimaryKey( int ConnectedIpPbxID )
        {
            String Key = "";
            Key += ConnectedIpPbxID;
            return ( ConnectedSiteEntry )this.GetObjectByKey( Key );
        }
        
        public virtual bool ContainsObjectByPrimaryKey( int ConnectedIpPbxID )
        {
            String Key = "";
            Key += ConnectedIpPbxID;
            return this.ContainsObjectByKey( Key );
        }
        
        internal override void AddToKeyDictionaries(Object entry)
        {
            ConnectedSiteEntry _entry = (ConnectedSiteEntry)entry;
        }
        
        internal override void RemoveFromKeyDictionaries(Object entry)
        {
            ConnectedSiteEntry _entry = (ConnectedSiteEntry)entry;
        }
        
        internal override void ClearKeyDictionaries()
        {
        }

		#endregion
        
        #region Members

        internal bool valid;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientTraceModule, typeof(ConnectedSitePrimaryCollection));
        #endregion
    }
    
    /// <summary>
    /// A List copy of a primary collection's entries that a binding source can sort by property
    /// name; it keeps the source collection so it can go back to the unsorted order.
    /// </summary>
    public class ConnectedSiteEntrySortableCollection : List<ConnectedSiteEntry>, IBindingList
    {
        #region Constructors

        /// <summary>
        /// With no source collection, FillFromPrimaryCollection and RemoveSort leave this list
        /// empty.
        /// </summary>
        public ConnectedSiteEntrySortableCollection()
        {
        	m_OrigCollection = null;
        }
        
        /// <summary>
        /// Copies the entries right away, so the new list starts in the primary collection's order.
        /// </summary>
        internal ConnectedSiteEntrySortableCollection( ConnectedSitePrimaryCollection EntryCollection )
	    {                
	        m_OrigCollection = EntryCollection;                                                    
            FillFromPrimaryCollection();
        }
	
        #endregion

        
        #region Public Methods
        /// <summary>
        /// Clear runs first, so any refill throws away the current sort order and any entries added
        /// through AddNew; the list then holds the primary collection's items in their original
        /// index order.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            Clear();
            //Protect in case m_OrigCollection is not set.
            if( null == m_OrigCollection )
                return;

            for( int i=0; i<m_OrigCollection.Count; i++ )
            {                
                Add(m_OrigCollection[i]);
            }
        }
        
        /// <summary>
        /// Sorts ascending only; descending order is made by ApplySort, which reverses the list
        /// afterwards. List.Sort is not stable, so entries with equal keys may swap places.
        /// </summary>
        public virtual void Sort( SortableAttributes sorting )
        {
            IComparer<ConnectedSiteEntry> comparer = null;
            switch( sorting )
            {
                case SortableAttributes.ConnectedIpPbxID:
                    comparer = new ConnectedIpPbxIDComparer();
                    break;
                case SortableAttributes.SIPRealm:
                    comparer = new SIPRealmComparer();
                    break;
                case SortableAttributes.LastConfirmation:
                    comparer = new LastConfirmationComparer();
                    break;
                case SortableAttributes.SiteGUID:
                    comparer = new SiteGUIDComparer();
                    break;
                case SortableAttributes.IsLocalSite:
                    comparer = new IsLocalSiteComparer();
                    break;
                case SortableAttributes.MasterServer:
                    comparer = new MasterServerComparer();
                    break;
                case SortableAttributes.StandbyServer:
                    comparer = new StandbyServerComparer();
                    break;
                case SortableAttributes.InstanceId:
                    comparer = new InstanceIdComparer();
                    break;
            }

            base.Sort(comparer);
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Raised only by the public ApplySort and RemoveSort, always with a Reset event; edits
        /// such as Add or AddNew raise nothing.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
	    {
	        if (onListChanged != null)
	        {
	            onListChanged(this, ev);
	        }
	    }
        #endregion

        #region Private Methods
        /// <summary>
        /// Works on the sort state stored by the public ApplySort or RemoveSort. A null descriptor
        /// means the original order, rebuilt from the primary collection. Otherwise the descriptor
        /// name must equal an enum member name exactly (case-sensitive); if nothing matches, the
        /// list keeps its current order. Example: IDs null, 5, 3 sorted descending by
        /// ConnectedIpPbxID become null, 3, 5 after Sort and 5, 3, null after Reverse, so null
        /// values end up last.
        /// </summary>
        private void ApplySort()
        {
            if ( null == m_SortPropertyDescriptor )
            {
                FillFromPrimaryCollection();
                return;
            }

            foreach ( SortableAttributes v in Enum.GetValues(typeof(SortableAttributes)) )
            {
                if ( m_SortPropertyDescriptor.Name.Equals( v.ToString() ) )
                {
                    Sort(v);
                    if( ListSortDirection.Descending == m_SortDirection )
                    {
                        Reverse();
                    }
                    break;
                }
            }
        }
        #endregion

        #region IBindingList Members
        
        public void AddIndex( PropertyDescriptor property )
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// The blank entry is added only to this list and not to the primary collection, so the
        /// next refill from the primary collection drops it.
        /// </summary>
        public Object AddNew()
        {
            ConnectedSiteEntry newElement = new ConnectedSiteEntry();
            Add(newElement);
            return newElement;
        }

        public bool AllowEdit{get{return true;}}

        public bool AllowNew{get{return true;}}

        public bool AllowRemove{get{return true;}}
        #region Comparers
        /// <summary>
        /// All eight comparers share one rule: two nulls are equal, a null sorts before any value,
        /// and two values use the field type's CompareTo. Example: x null and y 7 gives -1, so x
        /// comes first in ascending order.
        /// </summary>
        public class ConnectedIpPbxIDComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsConnectedIpPbxIDNull && y.IsConnectedIpPbxIDNull )
                    return 0;
                else if( x.IsConnectedIpPbxIDNull )
                    return -1;
                else if( y.IsConnectedIpPbxIDNull )
                    return 1;
                else
                    return x.ConnectedIpPbxID.CompareTo( y.ConnectedIpPbxID );

            }
        }

        public class SIPRealmComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsSIPRealmNull && y.IsSIPRealmNull )
                    return 0;
                else if( x.IsSIPRealmNull )
                    return -1;
                else if( y.IsSIPRealmNull )
                    return 1;
                else
                    return x.SIPRealm.CompareTo( y.SIPRealm );

            }
        }

        public class LastConfirmationComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsLastConfirmationNull && y.IsLastConfirmationNull )
                    return 0;
                else if( x.IsLastConfirmationNull )
                    return -1;
                else if( y.IsLastConfirmationNull )
                    return 1;
                else
                    return x.LastConfirmation.CompareTo( y.LastConfirmation );

            }
        }

        public class SiteGUIDComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsSiteGUIDNull && y.IsSiteGUIDNull )
                    return 0;
                else if( x.IsSiteGUIDNull )
                    return -1;
                else if( y.IsSiteGUIDNull )
                    return 1;
                else
                    return x.SiteGUID.CompareTo( y.SiteGUID );

            }
        }

        public class IsLocalSiteComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsIsLocalSiteNull && y.IsIsLocalSiteNull )
                    return 0;
                else if( x.IsIsLocalSiteNull )
                    return -1;
                else if( y.IsIsLocalSiteNull )
                    return 1;
                else
                    return x.IsLocalSite.CompareTo( y.IsLocalSite );

            }
        }

        public class MasterServerComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsMasterServerNull && y.IsMasterServerNull )
                    return 0;
                else if( x.IsMasterServerNull )
                    return -1;
                else if( y.IsMasterServerNull )
                    return 1;
                else
                    return x.MasterServer.CompareTo( y.MasterServer );

            }
        }

        public class StandbyServerComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsStandbyServerNull && y.IsStandbyServerNull )
                    return 0;
                else if( x.IsStandbyServerNull )
                    return -1;
                else if( y.IsStandbyServerNull )
                    return 1;
                else
                    return x.StandbyServer.CompareTo( y.StandbyServer );

            }
        }

        public class InstanceIdComparer : Comparer<ConnectedSiteEntry>
        {
            public override int Compare(ConnectedSiteEntry x, ConnectedSiteEntry y)
            {
                if( x.IsInstanceIdNull && y.IsInstanceIdNull )
                    return 0;
                else if( x.IsInstanceIdNull )
                    return -1;
                else if( y.IsInstanceIdNull )
                    return 1;
                else
                    return x.InstanceId.CompareTo( y.InstanceId );

            }
        }

        #endregion               
        public bool IsSorted { get { return true; } }

        public ListSortDirection SortDirection { get { return m_SortDirection; } }

        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }

        public bool SupportsChangeNotification { get{return false;} }

        public bool SupportsSearching { get { return false; } }

        public bool SupportsSorting { get { return true; } }
        /// <summary>
        /// Implemented explicitly, so handlers can subscribe only through an IBindingList
        /// reference; add and remove write to the private delegate that OnListChanged invokes.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add{ onListChanged += value; }
            remove{ onListChanged -= value; }
        }

        #region IBindingList Members

        public int Find( PropertyDescriptor property, Object key )
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex( PropertyDescriptor property )
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        /// <summary>
        /// Stores the property and direction first because the private ApplySort reads them from
        /// the fields, then sends a Reset so bound views reload every row.
        /// </summary>
        public void ApplySort( PropertyDescriptor property, ListSortDirection direction )
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged( m_ResetEvent );
        }

        /// <summary>
        /// Clearing the descriptor makes the private ApplySort refill from the primary collection
        /// instead of sorting; m_SortDirection keeps its old value.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged( m_ResetEvent );
        }

        #endregion
        #endregion


        #region Public Types
        /// <summary>
        /// Member names have to match the bound property names exactly, because ApplySort compares
        /// them as strings with PropertyDescriptor.Name.
        /// </summary>
        public enum SortableAttributes
        {
            ConnectedIpPbxID,
            SIPRealm,
            LastConfirmation,
            SiteGUID,
            IsLocalSite,
            MasterServer,
            StandbyServer,
            InstanceId
        }
        #endregion

        #region Members
        /// <summary>
        /// A single Reset instance, index -1, reused for every notification.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        private ListChangedEventHandler onListChanged;
        protected ConnectedSitePrimaryCollection m_OrigCollection;

        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Until ApplySort sets it, this holds the enum default, ListSortDirection.Ascending.
        /// </summary>
        private ListSortDirection m_SortDirection;


        #endregion
    }
}
