using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using TorveRia;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSReportingFacade;

namespace TorveRia.Proxies.Reporting
{
	#region ReportListPrimaryCollection

	/// <summary>
	/// List of report entries with lookup by ReportID. Lookup goes through the base class key
	/// handling, using the Guid's string form as the key.
	/// </summary>
	public class ReportListPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// True only when the collection was built from transport records. Entries added later do
		/// not change it.
		/// </summary>
		internal bool			valid;

		public ReportListPrimaryCollection()
		{
			valid = false;
		}

		/// <summary>
		/// Every transport record is wrapped directly, so their null flags are kept. A null array
		/// throws an exception.
		/// </summary>
		internal ReportListPrimaryCollection( TReportListEnum.TReportListEntry[] tEntries)
		{
			for (int entryNo=0; entryNo < tEntries.Length; entryNo++)
			{
				this.Add( new ReportListEntry(tEntries[entryNo]) );
			}
			valid = true;
		}

		public ReportListPrimaryCollection (bool sync) : base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber
		{
			get { return ( 0 );	}
		}

		/// <summary>
		/// Retrieves whether the collection is valid or not
		/// </summary>
		public virtual bool Valid
		{
			get { return (valid); }
		}

		public virtual ReportListEntry this[int Index]
		{
			get { return( (ReportListEntry) getItem(Index) ); }
			set { this.setItem(Index, value); }
		}

		public virtual void Remove (ReportListEntry entry)
		{
			base.Remove(entry);
		}
		
		/// <summary>
		/// Adds an entry to the collection
		/// </summary>
		/// <param name="entry"></param>
        public virtual void Add (ReportListEntry entry)
		{
			base.Add(entry);
		}
		
		/// <summary>
		/// Adds all entries of another collection
		/// </summary>
		/// <param name="Collection"></param>
		public virtual void Add (ReportListPrimaryCollection Collection)
		{
			// Each item is added one at a time through the typed Add method.
			for(int i=0; i<Collection.Count; i++)
			{
				Add( Collection[i] );
			}
		}
		
		public virtual ReportListEntrySortableCollection CreateSortableFilterCollection()
		{
			return new ReportListEntrySortableCollection( this );
		}

		/// <summary>
		/// <para>Public method GetObjectByPrimaryKey.</para>
		/// <para>Returns an entry of the collection given a primary keyfor case sensitive lookup</para>
		/// </summary>
		/// <returns>ReportListEntry: The entry</returns>
		public virtual ReportListEntry GetObjectByPrimaryKey( Guid ReportID)
		{
			// build proper key
			string lookupkey = "";
			// primary key parameter
			lookupkey += ReportID.ToString();
			// call GetObjectByKey
			return ((ReportListEntry) GetObjectByKey(lookupkey));
		}
		
		/// <summary>
		/// <para>Public method ContainsObjectByPrimaryKey.</para>
		/// <para>Indicates wether a specific object exists with the specified key for case sensite lookup.</para>
		/// </summary>
		/// <returns>Boolean: True if the collection contains the object, false if not.</returns>
		public virtual bool ContainsObjectByPrimaryKey( Guid ReportID)
		{
			// build proper key
			string lookupkey = "";
			// primary key parameter
			lookupkey += ReportID.ToString();
			// call ContainsObjectByKey
			return this.ContainsObjectByKey(lookupkey);
		}
	
	    #region Key-Dictionaries
		/// <summary>
		/// No key dictionaries are kept at this level. The cast still fails fast if an object that
		/// is not a ReportListEntry is added.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			ReportListEntry rleEntry = (ReportListEntry) entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			ReportListEntry rleEntry = (ReportListEntry) entry;
		}

        internal override void ClearKeyDictionaries()
		{
		}
        #endregion Key-Dictionaries

		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.TRACE_PROXY, typeof(ReportListPrimaryCollection) );
	}
	#endregion ReportListPrimaryCollection
}
