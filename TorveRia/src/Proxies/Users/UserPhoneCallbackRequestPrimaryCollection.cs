/*
 * Keeps UserPhoneCallbackRequestEntry objects in an SArrayListFacade with typed indexing, adding,
 * removing and lookup by a composite key. The internal constructor wraps each service-side entry
 * from the array and marks the collection valid, while the public constructors leave it not valid.
 * Lookups build a text key from a call ID and a user ID and pass it to the base class's key
 * methods. CreateSortableFilterCollection hands this collection to a sortable view.
 */
using System;










using TorveRia.WSUser;
using TorroTia.Tracing;
using TorroTia.Log;
using TorveRia.Proxies.PhoneClient;

namespace TorveRia.Proxies.Users
{
	/// <summary>
	/// Provides a strong-typed collection of UserPhoneCallbackRequest objects.
	/// Supports indexed and keyed access. 
	/// </summary>
	/// 
	/// <seealso cref="TorroTia.Log.SArrayListFacade"/>
	public class UserPhoneCallbackRequestPrimaryCollection : SArrayListFacade
	{
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY_USERS, typeof(UserPhoneCallbackRequestPrimaryCollection));   

        public UserPhoneCallbackRequestPrimaryCollection()

			
		{
			// Marks the collection as not filled from service data; of the constructors, only the
			// array one sets valid to true.
			valid = false;
		}

		internal UserPhoneCallbackRequestPrimaryCollection(TUserPhoneCallbackRequestEnum.TUserPhoneCallbackRequestEntry[] tEntries)		
		{
			// tEntries must not be null; each element is wrapped in a new entry and added in array
			// order.
			for (int i=0; i < tEntries.Length; i++)
			{
				Add(new UserPhoneCallbackRequestEntry(tEntries[i]));						
			}				
			
			valid = true;
		}

		public UserPhoneCallbackRequestPrimaryCollection(bool sync): base(sync)		
		{
			valid = false;
		}

        protected virtual long ProxyNumber
		{
			get { return 0; }
		}
		
		public virtual bool Valid
		{
			get { return valid; }
		}
		
		public virtual UserPhoneCallbackRequestEntry this[int Index] 
		{
			get 
			{
				// The cast throws if the stored item is not a UserPhoneCallbackRequestEntry.
				return (UserPhoneCallbackRequestEntry) getItem(Index); 
			}
			set
			{
				setItem(Index, value);
			}
		}

		public virtual void Remove(UserPhoneCallbackRequestEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(UserPhoneCallbackRequestEntry entry)
		{						
			base.Add(entry);
		}
		
		public virtual void Add(UserPhoneCallbackRequestPrimaryCollection Collection)
		{
			// Each item goes through the virtual Add, so an override of Add also applies to bulk
			// adds.
			for (int i = 0;i < Collection.Count;i++)
			{
				Add(Collection[i]);
			}	
		}
		
		public virtual UserPhoneCallbackRequestEntrySortableCollection CreateSortableFilterCollection()
		{
			return new UserPhoneCallbackRequestEntrySortableCollection(this);
		}
		
		public virtual UserPhoneCallbackRequestEntry GetObjectByPrimaryKey(int IpPbxPhoneCallID, int CalledUserID)
		{
			// The key joins the two numbers with "_", as the entry's ToString does, so call 12 with
			// user 3 gives "12_3" and call 1 with user 23 gives "1_23".
			string key = "";
			key += IpPbxPhoneCallID.ToString();
			key += "_";
			key += CalledUserID.ToString();
			return (UserPhoneCallbackRequestEntry) base.GetObjectByKey(key);					
		}

		public virtual bool ContainsObjectByPrimaryKey(int IpPbxPhoneCallID, int CalledUserID)
		{
			// Builds the same key as GetObjectByPrimaryKey, so the two methods agree on which
			// entry a pair of IDs names.
			string key = "";
			key += IpPbxPhoneCallID.ToString();
			key += "_";
			key += CalledUserID.ToString();
			return base.ContainsObjectByKey(key);					
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			UserPhoneCallbackRequestEntry Entry = (UserPhoneCallbackRequestEntry) entry;						
            				
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			UserPhoneCallbackRequestEntry Entry = (UserPhoneCallbackRequestEntry) entry;						
            				
		}
		internal override void ClearKeyDictionaries()
		{						            				
		}

		internal bool valid;
	}
}
