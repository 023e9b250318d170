/*
 * Holds UserEntry objects in a list facade and finds them by UserID through the base class's
 * string-keyed lookup. The collection starts either empty or filled by wrapping each entry of a
 * service user array. Valid is true only when it was built from such an array.
 */
using System;
using TorroTia.Tracing;


namespace TorveRia.Proxies.PhoneClient
{
    #region UserEntry primary collection

    public  class UserPrimaryCollection: TorveRia.SArrayListFacade
    {
        internal bool valid;

        public UserPrimaryCollection()
        {
            valid = false;
        }

        /// <summary>
        /// Entries are wrapped and added in array order, and valid is set only after all of them
        /// are added. A null array throws before any entry is added.
        /// </summary>
        internal UserPrimaryCollection(TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry[] tEntries)
        {
            for (int i = 0; i < tEntries.Length; i++)
                this.Add(new UserEntry(tEntries[i]));
            valid = true;
        }

        public UserPrimaryCollection(bool sync)
            : base(sync)
        {
            valid = false;
        }

        #region User-defined

        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }

        #endregion

        public virtual bool Valid
        {
            get
            {
                return valid;
            }

        }

        /// <summary>
        /// The getter casts the stored item to UserEntry, so a stored item of any other type throws
        /// InvalidCastException.
        /// </summary>
        public virtual UserEntry this[int Index]
        {
            get
            {
                return (UserEntry)this.getItem(Index);
            }
            set
            {
                this.setItem(Index, value);
            }
        }
        public virtual void Remove(UserEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(UserEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Reads Collection by index and adds each entry through the virtual Add, so an override of
        /// Add applies to every copied item.
        /// </summary>
        public virtual void Add(UserPrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++)
                this.Add(Collection[i]);
        }

        public virtual UserEntrySortableCollection CreateSortableFilterCollection()
        {
            return new UserEntrySortableCollection(this);
        }

        /// <summary>
        /// The key is the decimal text of UserID, so 42 becomes "42". ContainsObjectByPrimaryKey
        /// builds its key the same way.
        /// </summary>
        public virtual UserEntry GetObjectByPrimaryKey(Int32 UserID)
        {
            string key = "";
            key += UserID.ToString();
            return (UserEntry)GetObjectByKey(key);

        }


        public virtual bool ContainsObjectByPrimaryKey(Int32 UserID)
        {
            string key = "";
            key += UserID.ToString();
            return ContainsObjectByKey(key);
        }



        /// <summary>
        /// Only casts the entry and updates no key dictionary, so an entry of another type throws
        /// InvalidCastException.
        /// </summary>
        internal override void AddToKeyDictionaries(object entry)
        {
            UserEntry BusinessEntry = (UserEntry)entry;
        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            UserEntry BusinessEntry = (UserEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        /// <summary>
        /// Trace info shared by all instances and tagged with the client module and this type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.Client, typeof(UserPrimaryCollection));
    }
    #endregion

}
