/*
 * Keeps UserPhoneCallbackRequestEntry objects in the list of its SArrayListFacade base, adding
 * typed Add, Remove and indexer members that pass straight through to the base. Lookups by primary
 * key build the text IpPbxPhoneCallID_CalledUserID, the same form as the entry's ToString, and
 * hand it to the base key search. Valid is true only for a collection built from a transport
 * array. CreateSortableFilterCollection returns a separate sortable view over this collection.
 */
using System;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Interfaces;
using TorveRia.WSPhoneClientFacade;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.PhoneClient
{
	//*******************************************************************************
	//** UserPhoneCallbackRequestPrimaryCollection
	//*******************************************************************************
	public class UserPhoneCallbackRequestPrimaryCollection:SArrayListFacade
	{
		#region logging
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(UserPhoneCallbackRequestPrimaryCollection));
		#endregion

		//--------------------------------------------------------------
		//**
		//********FACTORY PART + STATIC INTERFACE *******
		//********
		internal bool valid;
		//--------------------------------------------------------------
		//-- Default Constructor Class Method
		//--------------------------------------------------------------
		public UserPhoneCallbackRequestPrimaryCollection():base()
		{
			// Empty collection, not marked valid; only the transport-array constructor sets valid.
			valid = false;
		}
		//--------------------------------------------------------------
		//-- internal Constructor Class Method
		//--------------------------------------------------------------
		internal UserPhoneCallbackRequestPrimaryCollection(TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] tEntries)
		{
			// Creates one entry per transport element, in array order. A null array throws
			// NullReferenceException; an empty one gives an empty collection that is still Valid.
			for(int i=0;i<tEntries.Length;i++)
				Add(new UserPhoneCallbackRequestEntry(tEntries[i]));
			valid = true;
		}
		//--------------------------------------------------------------
		//-- Default synchronized Constructor Class Method
		//--------------------------------------------------------------
		public UserPhoneCallbackRequestPrimaryCollection(bool sync):base(sync)
		{
			// The sync flag goes to the base class; the collection still starts out not valid.
			valid = false;
		}
		#region primary keys
		//--------------------------------------------------------------
		//-- ProxyNumber
		//--------------------------------------------------------------
		protected virtual long ProxyNumber {
		
			// Always 0 here; being virtual, a derived collection can supply another value.
			get{ return 0; }
		}
		#endregion
		//--------------------------------------------------------------
		//-- Required by every Collection
		//--------------------------------------------------------------		
		public virtual bool Valid
		{
			// Nothing in this class changes valid after construction, so adding or removing
			// entries later leaves it as it was set then.
			get { return valid; }
		}
		//--------------------------------------------------------------
		//-- this[index]
		//--------------------------------------------------------------
		public virtual UserPhoneCallbackRequestEntry this[int Index]
		{
			// Casts the base item, so an item of any other type makes the cast throw
			// InvalidCastException.
			get { return (UserPhoneCallbackRequestEntry)getItem(Index); }
			set { setItem(Index,value); }
		}
		//--------------------------------------------------------------
		//-- Remove
		//--------------------------------------------------------------
		public virtual void Remove(UserPhoneCallbackRequestEntry entry)
		{
			base.Remove(entry);
		}

		//--------------------------------------------------------------
		//-- Add
		//--------------------------------------------------------------
		public virtual void Add(UserPhoneCallbackRequestEntry entry)
		{
			base.Add(entry);
		}
		//--------------------------------------------------------------
		//-- Pls Add
		//--------------------------------------------------------------
		public virtual void Add(UserPhoneCallbackRequestPrimaryCollection Collection)
		{
			// Adds each entry of Collection in order through the typed Add; a null Collection
			// throws NullReferenceException.
			for(int i = 0; i < Collection.Count; i++)
				Add(Collection[i]);
		}
		//--------------------------------------------------------------
		//--Factory Helper to create a composable, sortable filter list
		//--------------------------------------------------------------
		public virtual UserPhoneCallbackRequestEntrySortableCollection CreateSortableFilterCollection()
		{
			// Each call makes a new view with this collection as its source.
			return new UserPhoneCallbackRequestEntrySortableCollection(this);
		}
		//--------------------------------------------------------------
		//-- contains method by key
		//--------------------------------------------------------------
		public virtual UserPhoneCallbackRequestEntry GetObjectByPrimaryKey(int IpPbxPhoneCallID, int CalledUserID)
		{
			string key = "";
			// The parts are joined by "_", so call 1 with user 23 gives "1_23" and call 12 with
			// user 3 gives "12_3".
			key += IpPbxPhoneCallID.ToString();
			key += "_";
			key += CalledUserID.ToString();
			return (UserPhoneCallbackRequestEntry) GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey(int IpPbxPhoneCallID, int CalledUserID)
		{
			// Builds the same key as GetObjectByPrimaryKey; both must keep the format of the
			// entry's ToString for lookups to match.
			string key = "";
			key += IpPbxPhoneCallID.ToString();
			key += "_";
			key += CalledUserID.ToString();
			return ContainsObjectByKey(key);
		}
		//--------------------------------------------------------------
		//**
		//** END OF FACTORY
		//**
		//--------------------------------------------------------------

		//--------------------------------------------------------------
		//**
		//** KeyDictionaries Virtual Protected helpers
		//**
		//--------------------------------------------------------------
		internal override void AddToKeyDictionaries(object entry)
		{
			// Only casts the entry, so any object that is not a UserPhoneCallbackRequestEntry
			// throws InvalidCastException.
			UserPhoneCallbackRequestEntry _entry =(UserPhoneCallbackRequestEntry) entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			UserPhoneCallbackRequestEntry _entry =(UserPhoneCallbackRequestEntry) entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}
	}
}
