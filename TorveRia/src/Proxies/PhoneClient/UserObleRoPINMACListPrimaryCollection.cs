/*
 * Typed collection of UserObleRoPINMACListEntry objects on top of SArrayListFacade, with casting
 * accessors and lookups keyed by UserID. Valid is true only for a collection built from a
 * transport entry array and false for one built empty by the public constructors.
 */
namespace TorveRia.Proxies.PhoneClient {
    using System;
    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Tracing;
    using WSPhoneClientFacade=TorveRia.WSPhoneClientFacade;

    public class UserObleRoPINMACListPrimaryCollection : SArrayListFacade {
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibPhoneClient, typeof(UserObleRoPINMACListPrimaryCollection));
        internal bool valid;
        public UserObleRoPINMACListPrimaryCollection()
            : base()
        {
            valid = false;
        }
        internal UserObleRoPINMACListPrimaryCollection(WSPhoneClientFacade.TUserObleRoPINMACListEnum.TUserObleRoPINMACListEntry[] tEntries)
            : base()
        {
            // Each transport entry is wrapped in a new UserObleRoPINMACListEntry in array order; a
            // null array throws NullReferenceException at tEntries.Length.
            for (int idx = 0; idx < tEntries.Length; idx++) {
                Add(new UserObleRoPINMACListEntry(tEntries[idx]));
            }
            valid = true;
        }
        public UserObleRoPINMACListPrimaryCollection(bool sync)
            : base(sync)
        {
            valid = false;
        }
        protected virtual long ProxyNumber { get {
            return 0;
        } }
        public virtual bool Valid { get {
            return valid;
        } }
        /// <summary>
        /// The getter casts, so an item of another type throws InvalidCastException.
        /// </summary>
        public virtual UserObleRoPINMACListEntry this[int Index] { get {
            return (UserObleRoPINMACListEntry) getItem(Index);
        }
            set {
                setItem(Index, value);
            } 
        }
        public virtual void Remove(UserObleRoPINMACListEntry entry)
        {
            base.Remove(entry);
        }
        public virtual void Add(UserObleRoPINMACListEntry entry)
        {
            base.Add(entry);
        }
        /// <summary>
        /// Appends every entry of the other collection in index order; the entries are added as
        /// they are, not cloned.
        /// </summary>
        public virtual void Add(UserObleRoPINMACListPrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++) {
                Add(Collection[i]);
            }
        }
        public virtual UserObleRoPINMACListEntrySortableCollection CreateSortableFilterCollection()
        {
            return (new UserObleRoPINMACListEntrySortableCollection(this));
        }

        public virtual UserObleRoPINMACListEntry GetObjectByPrimaryKey(int UserID)
        {
            // The key is the UserID as decimal text, e.g. UserID 42 gives "42", matched by the
            // base class key lookup.
            string sKey = "";
            sKey = sKey + UserID.ToString();
            return (UserObleRoPINMACListEntry) GetObjectByKey(sKey);
        }
        public virtual bool ContainsObjectByPrimaryKey(int UserID)
        {
            // Builds the same key form as GetObjectByPrimaryKey, so both find the same entries.
            string sKey = "";
            sKey = sKey + UserID.ToString();
            return (ContainsObjectByKey(sKey));
        }
        internal override void AddToKeyDictionaries(object entry)
        {
            UserObleRoPINMACListEntry cObj = (UserObleRoPINMACListEntry)entry;
        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            UserObleRoPINMACListEntry cObj = (UserObleRoPINMACListEntry)entry;
        }
        internal override void ClearKeyDictionaries()
        {
        }
    } /* TorveRia.Proxies.PhoneClient.UserObleRoPINMACListPrimaryCollection */
} /* TorveRia.Proxies.PhoneClient */
