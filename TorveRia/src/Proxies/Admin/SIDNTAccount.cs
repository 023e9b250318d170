/*
 * Wraps IDNT account transport records for the admin client, in three layers. SIDNTAccountEntry
 * keeps NTAccount and Name together with an explicit null flag for each, and validates, copies and
 * formats those values. SIDNTAccountPrimaryCollection holds the entries built from a transport
 * array and marks itself valid only in that case. It can produce an
 * SIDNTAccountEntrySortableCollection, which is a reference copy of the entries that implements
 * IBindingList. That copy sorts by NTAccount or Name, places null values first in ascending order,
 * and sends a Reset notification to bound controls after every sort change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using TorveRia.WSAdminFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

#pragma warning disable 1591
namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Provides a proxy for IDNT account entries.
    /// </summary>
    public class SIDNTAccountEntry : SObject, IDisposable
    {
        /// <summary>
        /// Trace info of class.
        /// </summary>
        protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.DataClientAdmin, typeof(SIDNTAccountEntry));
        /// <summary>
        /// Holds the entry data.
        /// </summary>
        internal WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry m_TSIDNTAccountEntry;
        
        ///<summary>
        ///Default Constructor used for inserting new entries
        ///</summary>
        public SIDNTAccountEntry()
        {
            // The transport object has to be in place first, because the flag assignments after it
            // write through m_TSIDNTAccountEntry.
            SetTransportObject(new WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry());
            // A new entry starts with both fields marked null. ValidateNotNullMembers therefore
            // throws until NTAccount is assigned.
            m_TSIDNTAccountEntry.m_NTAccount_Is_Null = true;
            m_TSIDNTAccountEntry.m_Name_Is_Null = true;

            // Guid.Empty marks a row id that has not been assigned. Dispose also resets the id to
            // this value.
            m_TSIDNTAccountEntry.m_DataRowId = Guid.Empty;
            
            SetDefaultValues();
        }
        /// <summary>
        /// WSBroker specific constructor.
        /// </summary>
        internal SIDNTAccountEntry(WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry TEntry)
        {
            // Wraps the given transport object without copying it, so changes made through this
            // entry change the caller's object as well.
            SetTransportObject(TEntry);
        }
        /// <summary>
        /// Exposes WSBroker type object.
        /// </summary>
        internal virtual WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry TSIDNTAccountsEntry
        {
            get { return m_TSIDNTAccountEntry; }
        }
        /// <summary>
        /// Proxy Number.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// NTAccount
        /// </summary>
        public virtual String NTAccount
        {
            get {
                    return m_TSIDNTAccountEntry.m_NTAccount; 
                }
            
            set
            {
                // Null cannot be used to mean "no value", because the null state lives in the
                // separate flag.
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TSIDNTAccountEntry.m_NTAccount = value;
			    // Assigning a value clears the null flag, so a field marked null comes back to
			    // life once it is set.
			    m_TSIDNTAccountEntry.m_NTAccount_Is_Null = false;

            }
        }
        
        /// <summary>
        /// Indicates whether NTAccount is null
        /// </summary>
        public virtual Boolean IsNTAccountNull
        {
            get
            {
                return m_TSIDNTAccountEntry.m_NTAccount_Is_Null;
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        public virtual String Name
        {
            get {
                    return m_TSIDNTAccountEntry.m_Name; 
                }
            
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TSIDNTAccountEntry.m_Name = value;
			    m_TSIDNTAccountEntry.m_Name_Is_Null = false;

            }
        }
        
        /// <summary>
        /// Name can be set to null
        /// </summary>
        public virtual Boolean IsNameNull
        {
            get
            {
                return m_TSIDNTAccountEntry.m_Name_Is_Null;
            }
        }
        /// <summary>
        /// Sets transport object.
        /// </summary>
        internal virtual void SetTransportObject(WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry TEntry)
        {
            m_TSIDNTAccountEntry = TEntry;
        }
        /// <summary>
        /// Set Name to null
        /// </summary>
        public virtual void SetNameNull()
        {
            // Only the flag is set and m_Name keeps its old string, so the Name getter still
            // returns that string. Callers should check IsNameNull first.
            m_TSIDNTAccountEntry.m_Name_Is_Null = true;
        }
        /// <summary>
        /// Applies the date from the referenced entry to this one.
        /// </summary>
        /// <param name="entry">Reference to SIDNTAccountEntry.</param>
        public virtual void ApplyData(SIDNTAccountEntry entry)
        {
            // Copies values and null flags in pairs. m_DataRowId is not copied, so the target
            // keeps its own row identity.
            m_TSIDNTAccountEntry.m_NTAccount_Is_Null = entry.m_TSIDNTAccountEntry.m_NTAccount_Is_Null;
            m_TSIDNTAccountEntry.m_NTAccount = entry.m_TSIDNTAccountEntry.m_NTAccount;
            m_TSIDNTAccountEntry.m_Name_Is_Null = entry.m_TSIDNTAccountEntry.m_Name_Is_Null;
            m_TSIDNTAccountEntry.m_Name = entry.m_TSIDNTAccountEntry.m_Name;
        }
        /// <summary>
        /// Validates Not Null Members.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // NTAccount is the only required field here. An entry with a null Name still passes.
            if(m_TSIDNTAccountEntry.m_NTAccount_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.V_NOT_NULL_MEMBER, "NTAccount");
            }
        }
        /// <summary>
        /// Sets Default Values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }
        ///<summary>
        ///Returns a string representation of the IDNTAccount entry.
        ///</summary>
        ///<returns>The string representation.</returns>
        public override string ToString()
        {
        	string retString="";
        	
        	// Returns the SObjectID inherited from SObject instead of any field value, so two
        	// entries with the same NTAccount can print differently.
        	retString = SObjectID.ToString( );
        	return retString;
        }
        /// <summary>
        /// Generates a copy of the current entry.
        /// </summary>
        /// <returns>SIDNTAccountEntry object.</returns>
        public virtual SIDNTAccountEntry Clone()
        {
            // The clone is built with the default constructor, so its m_DataRowId is Guid.Empty
            // and does not match the source row. The four assignments after it then overwrite the
            // default null flags.
            SIDNTAccountEntry clone = new SIDNTAccountEntry();
            clone.m_TSIDNTAccountEntry.m_NTAccount_Is_Null = m_TSIDNTAccountEntry.m_NTAccount_Is_Null;
            clone.m_TSIDNTAccountEntry.m_NTAccount = m_TSIDNTAccountEntry.m_NTAccount;
            clone.m_TSIDNTAccountEntry.m_Name_Is_Null = m_TSIDNTAccountEntry.m_Name_Is_Null;
            clone.m_TSIDNTAccountEntry.m_Name = m_TSIDNTAccountEntry.m_Name;

            return clone;
        }
        /// <summary>
        /// Returns the string representation of the current entry.
        /// </summary>
        /// <returns>The string representation of the current entry.</returns>
        public virtual string Verbose()
        {
            StringBuilder strBuilder = new StringBuilder();
            // Each field produces one line, with DBNULL in place of the value when its flag is
            // set. For example, NTAccount "x" and a null Name give "NTAccount: x" followed by
            // "Name: DBNULL".
            if(m_TSIDNTAccountEntry.m_NTAccount_Is_Null)
            {
                strBuilder.AppendLine("NTAccount: " + "DBNULL");
            }
            else
            {
                strBuilder.AppendLine("NTAccount: " + m_TSIDNTAccountEntry.m_NTAccount.ToString());
            }    
            if(m_TSIDNTAccountEntry.m_Name_Is_Null)
            {
                strBuilder.AppendLine("Name: " + "DBNULL");
            }
            else
            {
                strBuilder.AppendLine("Name: " + m_TSIDNTAccountEntry.m_Name.ToString());
            }    
            return strBuilder.ToString();
        }
        public virtual void Dispose()
        {
            // Resets the row id to the unassigned value and leaves the field values untouched.
            m_TSIDNTAccountEntry.m_DataRowId = Guid.Empty;
        }

    }
    /// <summary>
    /// Collection of IDNTAccount objects
    /// </summary>
    public class SIDNTAccountPrimaryCollection:SArrayListFacade
    {
        /// <summary>
        /// Trace info of class.
        /// </summary>
        protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.DataClientAdmin, typeof(SIDNTAccountPrimaryCollection));
        /// <summary>
        /// True only for a collection built from a transport array. This lets callers tell
        /// server-loaded data apart from a collection created empty.
        /// </summary>
        internal bool valid;
        public SIDNTAccountPrimaryCollection()
        {
            valid = false;
        }
        /// <summary>
        /// A null array throws NullReferenceException when Length is read. An empty array gives an
        /// empty collection that is still marked valid.
        /// </summary>
        internal SIDNTAccountPrimaryCollection(WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry[] tEntries)
        {
            for(int i = 0; i <  tEntries.Length; i++)
            {
                this.Add(new SIDNTAccountEntry(tEntries[i]));
            }
            valid = true;
        }
        ///<summary>
        ///Constructor that takes the reader/writer lock as a parameter.
        ///</summary>
        ///<param name="sync">If false no lock will be used in this collection.
        ///Please use this parameter with care.</param> 
        public SIDNTAccountPrimaryCollection(bool sync):base(sync)
        {
            valid = false;
        }
        
        /// <summary>
        /// Proxy Number.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Validator of collection
        /// </summary>
        public virtual Boolean Valid
        {
            get
            {
                return valid;
            }
        }

        /// <summary>
        /// indexer
        /// </summary>
        public virtual SIDNTAccountEntry this[Int32 Index]
        {
            get
            {
                // The cast assumes that every stored item is an SIDNTAccountEntry. Any other
                // object type throws InvalidCastException here.
                return (SIDNTAccountEntry) getItem(Index);
            }
            set
            {
                setItem(Index, value);
            }
        }
        /// <summary>
        /// Removes item from collection
        /// </summary>
        public virtual void Remove(SIDNTAccountEntry entry)
        {
            base.Remove(entry);
        }
        /// <summary>
        /// Adds item to collection
        /// </summary>
        public virtual void Add(SIDNTAccountEntry entry)
        {
            base.Add(entry);
        }
        /// <summary>
        /// Adds one collection of IDNTAccountEntry to another collection of IDNTAccountEntry
        /// </summary>
        public virtual void Add(SIDNTAccountPrimaryCollection Collection)
        {
            // Appends the other collection's entry references without cloning them, so both
            // collections share the same entry objects.
            for(int i = 0; i < Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }
        /// <summary>
        /// Creates a sortable collection from the SIDNTAccountPrimaryCollection.
        /// </summary>
        /// <returns>A collection that can be sorted and bound to a grid or listbox.</returns>
        public virtual TorveRia.Proxies.Admin.SIDNTAccountEntrySortableCollection CreateSortableFilterCollection()
        {
            // The result is a snapshot of the current entries. Entries added here later appear in
            // it only after it calls FillFromPrimaryCollection.
            return new SIDNTAccountEntrySortableCollection(this);
        }
        /// <summary>
        /// Returns the matching entry of the primary key.
        /// </summary>
        public virtual SIDNTAccountEntry GetObjectByPrimaryKey()
        {

                string sKeyValue="";

            return(SIDNTAccountEntry)GetObjectByKey(sKeyValue);
        }
        /// <summary>
        /// Returns true if the referenced collection contains
        /// the primary key
        /// </summary>
        public virtual bool ContainsObjectByPrimaryKey()
        {

                string sKeyValue="";

           return ContainsObjectByKey(sKeyValue);
        }
        
        
        internal override void AddToKeyDictionaries(object entry)
        {
            SIDNTAccountEntry castedEntry = (SIDNTAccountEntry)entry;
            
        }
        internal override void RemoveFromKeyDictionaries(object entry)
        {
            SIDNTAccountEntry castedEntry = (SIDNTAccountEntry)entry;
            
        }
        internal override void ClearKeyDictionaries()
        {
            
        }
        
        

       
    }
    /// <summary>
    /// This collection can be sorted and bound to a grid or listbox.
    /// It can be created as a filter from the SIDNTAccountPrimaryCollection.
    /// </summary>
    public class SIDNTAccountEntrySortableCollection: System.Collections.Generic.List<SIDNTAccountEntry>, IBindingList
    {
        public enum SortableAttributes : int
        {
            NTAccount,
            Name
        }
        public class NTAccountComparer : Comparer<SIDNTAccountEntry>
        {
            /// <summary>
            /// Compares two ellements and indicates which one is greater.
            /// </summary>
            public override int Compare(SIDNTAccountEntry x, SIDNTAccountEntry y)
            {
                // Null NTAccounts sort first. For example, null, "b", "a" become null, "a", "b".
                // Two nulls compare as equal, and their relative order is not preserved.
                if (x.IsNTAccountNull && y.IsNTAccountNull)
                {
                    return 0;
                }
                
                if (x.IsNTAccountNull) 
                {
                    return -1;
                }
                
                if (y.IsNTAccountNull) 
                {
                    return 1;
                }
                
                // string.CompareTo compares using the current culture, so the order can depend on
                // the machine's culture settings.
                return x.NTAccount.CompareTo(y.NTAccount);
            }
        }
        public class NameComparer : Comparer<SIDNTAccountEntry>
        {
            /// <summary>
            /// Compares two ellements and indicates which one is greater.
            /// </summary>
            public override int Compare(SIDNTAccountEntry x, SIDNTAccountEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                {
                    return 0;
                }
                
                if (x.IsNameNull) 
                {
                    return -1;
                }
                
                if (y.IsNameNull) 
                {
                    return 1;
                }
                
                // Uses the same culture-based string comparison as NTAccountComparer, so "alice"
                // and "Alice" sort next to each other and do not split into upper-case and
                // lower-case groups.
                return x.Name.CompareTo(y.Name);
            }
        }
        /// <summary>
        /// It is null after the parameterless constructor. In that case every refill, including one
        /// triggered by RemoveSort, leaves this list empty.
        /// </summary>
        protected SIDNTAccountPrimaryCollection m_OrigCollection;
        
        private event ListChangedEventHandler onListChanged;
        
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Starts as Ascending, which is ListSortDirection's zero value.
        /// </summary>
        private ListSortDirection  m_SortDirection      = new ListSortDirection();
        
        public SIDNTAccountEntrySortableCollection()
        {
			m_OrigCollection = null;
        }

        
        internal SIDNTAccountEntrySortableCollection (SIDNTAccountPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first keeps entries from being duplicated when the list is refilled after a
            // sort is removed.
            this.Clear();
            if (m_OrigCollection == null)
            {
                return;
            }

            for(int i = 0; i < m_OrigCollection.Count; i++)
            {
                this.Add(m_OrigCollection[i]);
            }
        }

        public virtual void Sort(SortableAttributes sorting)
        {
            IComparer<SIDNTAccountEntry> sortComparer = null;
            
            if(sorting == SortableAttributes.NTAccount)
            {
                 sortComparer = new NTAccountComparer();
            }
            else if(sorting == SortableAttributes.Name)
            {
                 sortComparer = new NameComparer();
            }
            // An enum value other than the two members leaves sortComparer null, and the list then
            // falls back to the default comparer.
            base.Sort(sortComparer);
        }

        virtual protected void OnListChanged(ListChangedEventArgs ev)
        {
            if ( onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }
        event ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
        {
            add
            {
                // Delegate.Combine and Delegate.Remove behave the same as += and -= on the private
                // event field.
                onListChanged = (ListChangedEventHandler)System.Delegate.Combine(onListChanged, value);
            }
            remove
            {
                onListChanged = (ListChangedEventHandler)System.Delegate.Remove(onListChanged, value);
            }
        }
        
        private
            void    ApplySort ()
        {
            // With no sort property, the list goes back to the primary collection's order by
            // refilling it.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }
            
            // find out, what attribute is to be sorted
            for (SortableAttributes attribute = SortableAttributes.NTAccount; attribute <= SortableAttributes.Name; attribute++)
            {
                // The PropertyDescriptor name must equal "NTAccount" or "Name" exactly, with the
                // same case. Any other name leaves the current order unchanged, and ApplySort
                // still raises the Reset event.
                if (m_SortPropertyDescriptor.Name.Equals(attribute.ToString()))
                {
                    this.Sort(attribute);


                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // The list is sorted ascending and then reversed, so null values end up
                        // last. For example, null, "a", "b" become "b", "a", null.
                        this.Reverse();
                    }   

                    break;
                }
            }
        }
        /// <summary>
        /// This one Reset instance is shared by ApplySort and RemoveSort. Index -1 tells bound
        /// controls to reload every row.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new
        ListChangedEventArgs(ListChangedType.Reset, -1);
        #region IBindingList Members
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        
        public object AddNew()
        {
            // The new entry starts with both fields null and goes only into this list, so a later
            // RemoveSort refill drops it.
            SIDNTAccountEntry entry = new SIDNTAccountEntry();
			Add(entry);

            return entry;
        }
        public bool AllowEdit
        {
            get { return true; }
        }
        public bool AllowNew
        {
            get { return true; }
        }
        public bool AllowRemove
        {
            get { return true; }
        }
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            this.m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            ApplySort();
            
            // The notification is raised even when the property matched no column, so bound
            // controls always redraw after this call.
            OnListChanged(m_ResetEvent);
        }
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        public bool IsSorted
        {
            get { return true; }
        }
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }
        public void RemoveSort()
        {
            // Clearing the descriptor makes ApplySort rebuild the list from the primary collection
            // in its original order.
            this.m_SortPropertyDescriptor = null;
            
            ApplySort();
            
            OnListChanged(m_ResetEvent);
        }
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }
        public PropertyDescriptor SortProperty
        {
            get { return this.m_SortPropertyDescriptor; }
        }
        public bool SupportsChangeNotification
        {
            get { return false; }
        }
        public bool SupportsSearching
        {
            get { return false; }
        }
        public bool SupportsSorting
        {
            get { return true;}
        }

        #endregion

    }
}
#pragma warning restore 1591
