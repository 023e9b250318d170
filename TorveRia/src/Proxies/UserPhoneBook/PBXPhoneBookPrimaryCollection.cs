/*
 * Holds PBXPhoneBookEntry objects on top of SArrayListFacade and keeps a dictionary from
 * EditableEntryID to entry, so lookup by that ID avoids a scan. The three key-dictionary overrides
 * are the only code shown that writes the dictionary. Valid is true only when the collection was
 * built from a transport array. CreateSortableFilterCollection hands this collection to a sortable
 * list, which copies the current items into itself.
 */
using System;
using System.Collections.Generic;

using TorroTia.Tracing;
using TorroTia.Exceptions;



namespace TorveRia.Proxies.UserPhoneBook
{
	public class PBXPhoneBookPrimaryCollection : SArrayListFacade
	{
		internal Boolean valid;
		internal Dictionary<int,PBXPhoneBookEntry> m_EditableEntryIDDict;

		public PBXPhoneBookPrimaryCollection()
		{
			m_EditableEntryIDDict = new Dictionary<int,PBXPhoneBookEntry>();
			// Empty collections start invalid; only the array constructor sets valid to true.
			valid = false;
		}
		

		internal PBXPhoneBookPrimaryCollection( WSUserPhoneBook.TPBXPhoneBookEntry[] tEntries )
		{
			m_EditableEntryIDDict = new Dictionary<int,PBXPhoneBookEntry>();
			// Each transport entry is wrapped by the internal entry constructor, so its null flags
			// are kept unchanged. A null array throws a NullReferenceException here.
			for( int i = 0; i < tEntries.Length; i++ )
			{
				Add( new PBXPhoneBookEntry( tEntries[ i ]  ) );
			}
			valid = true;
		}

		public PBXPhoneBookPrimaryCollection( Boolean sync ): base( sync )
		{
			m_EditableEntryIDDict = new Dictionary<int,PBXPhoneBookEntry>();
			valid = false;
		}

		//----------------------
		// Property:
		//----------------------
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}


		public virtual Boolean Valid
		{
			get
			{
				return valid;
			}
		}

		public virtual PBXPhoneBookEntry this [int Index] 
		{
			get
			{
				return (PBXPhoneBookEntry)getItem(Index);
			}
			set
			{
				setItem(Index,value);
			}
		}


		public virtual void Remove( PBXPhoneBookEntry entry )
		{
			base.Remove( entry );
		}

		public virtual void Add( PBXPhoneBookEntry entry) 
		{
			base.Add( entry );
		}

		public virtual void Add( PBXPhoneBookPrimaryCollection Collection ) 
		{
			for( int i = 0; i < Collection.Count; i++ )
			{
				// Adds the other collection's items one by one through Add, so each one also
				// passes through the key dictionary logic.
				this.Add( Collection[ i ] );
			}
		}


		public virtual PBXPhoneBookEntrySortableCollection CreateSortableFilterCollection()
		{
			return new PBXPhoneBookEntrySortableCollection( this );
		}

		//----------------------
		// Business Logic:
		//----------------------

		public virtual PBXPhoneBookEntry GetObjectByPrimaryKey()
		{
			string strKey = "";
			return (PBXPhoneBookEntry)GetObjectByKey( strKey );
		}

		public virtual Boolean ContainsObjectByPrimaryKey()
		{
			string strKey = "";
			return ContainsObjectByKey( strKey );
		}


		public virtual PBXPhoneBookEntry GetEntryFromLocalCollectionByEditableEntryID( int key )
		{
			// The Dictionary indexer throws a KeyNotFoundException for an absent key. Entries
			// whose EditableEntryID is flagged null are never indexed, so call
			// ContainsEntryInLocalCollectionByEditableEntryID first.
			return m_EditableEntryIDDict[ key ];
		}

		public virtual Boolean ContainsEntryInLocalCollectionByEditableEntryID( int key  )
		{
			return m_EditableEntryIDDict.ContainsKey( key );
		}

		//
		// For better performance of Find() method:
		//
		internal override void AddToKeyDictionaries( object entry )
		{
			PBXPhoneBookEntry theEntry = (PBXPhoneBookEntry)entry;
			if( ! theEntry.IsEditableEntryIDNull )
			{
				// Dictionary.Add throws an ArgumentException on a duplicate key. For example,
				// adding a second entry whose EditableEntryID is 7 fails.
				m_EditableEntryIDDict.Add( theEntry.EditableEntryID, theEntry );
			}
		}
		
		internal override void RemoveFromKeyDictionaries( object entry)
		{
			PBXPhoneBookEntry theEntry = (PBXPhoneBookEntry)entry;
			if( ! theEntry.IsEditableEntryIDNull )
			{
				// Removes by the entry's current EditableEntryID. If that ID or its flag changed
				// after the entry was added, the key stored earlier remains in the dictionary.
				m_EditableEntryIDDict.Remove( theEntry.EditableEntryID );
			}
		}
		
		internal override void ClearKeyDictionaries( )
		{
			m_EditableEntryIDDict.Clear( );
		}


		internal override object MonitorEnter( string methodName )
		{
			// Hands back no mutex object, and MonitorExit ignores its argument.
			return null;
		}
		
		internal override void MonitorExit( Object mutex )
		{
		}

        //----------------------
        // Member
        //----------------------

        protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.TorveRiaTrace, typeof( PBXPhoneBookPrimaryCollection ) );
	}
}
