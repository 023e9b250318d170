/*
 * Keeps the entries of one EditablePhonebookEnum in an SArrayList and ties each added or assigned
 * entry back to that owner. Every member locks on the owner enum, the same object the entries lock
 * on, and skips locking when there is no owner. Entries are looked up by their EntryID rendered as
 * text. CreateSortableFilterCollection copies the current order into a bindable, sortable list.
 */
using System;
using System.Collections.Generic;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.EditablePhonebook
{
	/// <summary>  All the entries of an editablePhonebookEnum object</summary>

    public class EditablePhonebookPrimaryCollection : SArrayList
    {

        /// <summary>
        /// Stand-alone collection: it has no owner, so Valid is false and entries added here end up
        /// detached from any enum.
        /// </summary>
        public EditablePhonebookPrimaryCollection()
            : base()
        {

            valid = false;
        }
        #region Constructors/Destructors


        /// <param name="ownerEnum"></param>
        internal EditablePhonebookPrimaryCollection(EditablePhonebookEnum ownerEnum)
            : base()
        {
            // Only collections built with an owner report Valid true.
            this.ownerEnum = ownerEnum;
            valid = true;
        }



        #region Properties (forward to Owner, protect enum)

        internal bool valid;

		/// <summary>  mechanism for identifying, if the list is not just derived from ListBase</summary>
		public virtual bool Valid
		{
			get
			{
				object mutex = this.MonitorEnter("Valid,Get");
				try
				{
					return valid;
				}
				finally
				{
					this.MonitorExit(mutex);
				}

			}
		}

        #endregion
        internal EditablePhonebookEnum ownerEnum;

		/// <summary>
		/// Owner's ProxyNumber, or 0 for a stand-alone collection.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (ownerEnum != null)
				{
					return ownerEnum.ProxyNumber;
				}
				return 0;
			}
		}

        #endregion

        #region Array Accessors

        public virtual new EditablePhonebookEntry this[int Index]
        {

            get
            {

                object mutex = this.MonitorEnter("this[int Index],Get");
                try
                {

                    return (EditablePhonebookEntry)this.getItem(Index);

                }
                finally
                {
                    this.MonitorExit(mutex);
                }

            }
            set
            {
                object mutex = this.MonitorEnter("this[int Index],Set");
                try
                {
                    // After storing the item, the setter attaches it to this owner and overwrites
                    // whatever enum it had; with no owner this detaches the item.
                    this.setItem(Index, value);
                    ((EditablePhonebookEntry)this.List[Index]).m_EditablePhonebookEnum = ownerEnum;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }


        /// <summary>  Remove Specific item but do not write config to IPPBX </summary>
        /// <param name="entry">  </param>
        public virtual void Remove(EditablePhonebookEntry entry)
        {
            object mutex = this.MonitorEnter("Remove");
            try
            {

                // The removed entry keeps its link to the former owner enum, because nothing here
                // clears it.
                base.Remove(entry);

            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>  Add specific item, but do not send it to IPPBX</summary>
        /// <param name="entry"> EditablePhonebookEntry to be added </param>
        public virtual void Add(EditablePhonebookEntry entry)
        {
            object mutex = this.MonitorEnter("Add");
            try
            {

                // A stand-alone collection refuses entries that carry a DataRowId other than
                // Guid.Empty, because their enum would become null and their own MonitorEnter
                // would then throw.
                if (ownerEnum == null && entry.m_TEditablePhonebookEntry.m_DataRowId != Guid.Empty)
                {
                    throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
                }
                base.Add(entry);

                // Attaches the entry to this owner; in a stand-alone collection this sets the
                // entry's enum to null.
                entry.m_EditablePhonebookEnum = ownerEnum;

            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>  Add collection of EditablePhonebook to collection but do not send it to IPPBX</summary>
        /// <param name="Collection"> the collection of entries to be added </param>
        public virtual void Add(EditablePhonebookPrimaryCollection Collection)
        {
            object mutex = this.MonitorEnter("Add");
            try
            {

                // Each entry passes through Add(entry), so every entry is checked and re-attached
                // to this owner; the nested lock on the same enum is reentrant, and the source
                // collection's lock is not taken.
                for (int i = 0; i < Collection.Count; i++)
                {
                    this.Add(Collection[i]);
                }

            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        #endregion

        #region public & internal methods

        /// <summary>  returns the sublist of all existing PhonebookEntries, which later can be sorted</summary>
        public virtual EditablePhonebookEntrySortableCollection CreateSortableFilterCollection()
        {
            object mutex = this.MonitorEnter("CreateSortableFilterCollection");
            try
            {

                // The sortable list copies the entries in their order at this moment; later adds
                // or removals here reach it only when its FillFromPrimaryCollection runs.
                EditablePhonebookEntrySortableCollection entryCollection = new EditablePhonebookEntrySortableCollection(this);


                return entryCollection;

            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }


        /// <summary>  Returns the entry found</summary>
        /// <param name="EntryID"> Key to find </param>
        /// <returns> null, if not found </returns>
        public virtual EditablePhonebookEntry GetObjectByPrimaryKey(Int32 EntryID)
        {
            object mutex = this.MonitorEnter("GetObjectByPrimaryKey");
            try
            {


                // The key is the decimal text of EntryID, so 42 becomes "42", the same text an
                // entry's ToString returns once its EntryID is set.
                string comboKey = "";
                comboKey += EntryID.ToString();
                EditablePhonebookEntry result = (EditablePhonebookEntry)this.GetObjectByKey(comboKey);
                return result;


            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }



        /// <summary>  Can check, if the Cache contains an EditablePhonebookEntryBase Object</summary>
        public virtual bool ContainsObjectByPrimaryKey(Int32 EntryID)
        {
            object mutex = this.MonitorEnter("ContainsObjectByPrimaryKey");
            try
            {

                // Uses the same key format as GetObjectByPrimaryKey.
                string comboKey = "";
                comboKey += EntryID.ToString();
                return this.ContainsObjectByKey(comboKey);

            }
            finally
            {
                this.MonitorExit(mutex);
            }

        }

        #endregion


        #region helpers

        internal override void AddToKeyDictionaries(object entry)
        {
            EditablePhonebookEntry e = (EditablePhonebookEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            EditablePhonebookEntry e = (EditablePhonebookEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }

        #endregion

        #region Thread Safety methods
        //override to prevent null-reference 

        internal override object MonitorEnter(string methodName)
        {
            // Unlike the entry version, a missing owner never throws here; the collection simply
            // runs unlocked.
            object mutex = ownerEnum;

            if (mutex == null)
            {
                return null;
            }
            else
            {
                System.Threading.Monitor.Enter(mutex);
                return mutex;
            }
        }

        internal override void MonitorExit(object mutex)
        {

            if (mutex == null)
            {


                return;
            }
            System.Threading.Monitor.Exit(mutex);

        }
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SW_CDS_CLIENT_LIB, typeof(EditablePhonebookPrimaryCollection));
        #endregion

    }
}
