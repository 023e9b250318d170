/*
 * Holds AdminProfileEntry objects in an SArrayListFacade and lets callers get a sortable binding
 * view of them or look an entry up by its ID. The internal constructor wraps each transport record
 * from the facade in an entry and marks the collection valid, while the public constructors leave
 * it invalid.
 */
using System;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
    public class AdminProfilePrimaryCollection
        : SArrayListFacade
    {
        /// <summary>
        /// Set to true only by the constructor that builds from transport records; this class never
        /// changes it afterwards.
        /// </summary>
        internal bool valid;
        public AdminProfilePrimaryCollection()
        {
            valid = false;
        }

        /// <summary>
        /// Entries keep the array order; a null array throws when Length is read.
        /// </summary>
        internal AdminProfilePrimaryCollection(WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry[] tEntries)
        {
            for(int i=0;i<tEntries.Length;i++)
            {
                Add(new AdminProfileEntry(tEntries[i]));
            }
            valid = true;
        }

        public AdminProfilePrimaryCollection(bool sync)
            : base(sync)
        {
            valid = false;
        }

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.eUtilities, typeof(AdminProfilePrimaryCollection));

        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        public virtual bool Valid
        {
            get { return valid; }
        }
        public virtual AdminProfileEntry this[int Index]
        {
            get
            {
                return (AdminProfileEntry)getItem(Index);
            }
            set { setItem(Index, value); }
        }

        public virtual void Remove(AdminProfileEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(AdminProfileEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Appends the other collection's entries one by one through Add, keeping their order.
        /// </summary>
        public virtual void Add(AdminProfilePrimaryCollection Collection)
        {
            for(int i=0;i<Collection.Count;i++)
            {
                this.Add(Collection[i]);
            }
        }

        /// <summary>
        /// Each call builds a new view filled from the current contents; later changes here reach
        /// that view only when it refills.
        /// </summary>
        public virtual AdminProfileEntrySortableCollection CreateSortableFilterCollection()
        {
            return new AdminProfileEntrySortableCollection(this);
        }

        /// <summary>
        /// The lookup key is the ID in decimal text; for example, ID 42 gives "42".
        /// </summary>
        public virtual AdminProfileEntry GetObjectByPrimaryKey(int AdminProfileID)
        {
            String sKey = "";

            sKey += AdminProfileID.ToString();
            return (AdminProfileEntry)GetObjectByKey(sKey);
        }

        public virtual bool ContainsObjectByPrimaryKey(int AdminProfileID)
        {
            String sKey = "";

            sKey += AdminProfileID.ToString();
            return ContainsObjectByKey(sKey);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            AdminProfileEntry TEntry = (AdminProfileEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            AdminProfileEntry TEntry = (AdminProfileEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }
    }
}
