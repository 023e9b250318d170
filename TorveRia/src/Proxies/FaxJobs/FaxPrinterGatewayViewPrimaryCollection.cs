using System;
using static TorveRia.WSFaxJob.TFaxPrinterGatewayViewEnum;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.FaxJobs
{
	///
	/// <summary>
	/// Collection class of FaxPrinterGatewayViewEntry as FaxPrinterGatewayViewPrimaryCollection. 
	/// <para>
	/// For extended entry sorting capabilities to IndexOf, LastIndexOf etc. only use collection object as 
	/// FaxPrinterGatewayViewEntrySortableCollection type.
	/// </para>
	/// </summary>
	///
	public class FaxPrinterGatewayViewPrimaryCollection:SArrayListFacade
	{
		// Object tracing tool
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TRACE_CCL_DATA_MODULE, typeof(FaxPrinterGatewayViewPrimaryCollection));

		///
		/// <summary>Tells wether valid values are in collection.</summary>
		///

		internal bool valid = false;

		///			
		/// <summary>Default constructor. Builds an empty collection</summary>
		///

		public FaxPrinterGatewayViewPrimaryCollection()
		{
			// A collection built empty by the caller is marked as not holding valid data.
			valid=false;
		}//End of Constructor
		///			
		/// <summary>Class internal constructor. Builds collection from transport objects.</summary>
		/// <param name="tEntries">Array of objects of type <see cref="TFaxPrinterGatewayViewEntry" /></param>
		/// 

		internal FaxPrinterGatewayViewPrimaryCollection(TFaxPrinterGatewayViewEntry[] tEntries)
		{
			// Throws if tEntries is null; an empty array gives an empty collection that is still
			// marked valid.
			for (int i = 0; i < tEntries.Length; i++)
			{
				//Now add one at a time
				this.Add(new FaxPrinterGatewayViewEntry(tEntries[i]));
			}

			// Only a collection built from transport data is marked valid; later Add and Remove
			// calls do not change the flag.
			valid = true;
		}//End of Constructor
		

		///			
		/// <summary>Constructs this object instance from the input parameter</summary>
		/// <param name="sync">Make this collection synchronized</param>
		/// 

		public FaxPrinterGatewayViewPrimaryCollection(bool sync) : base(sync)
		{
			valid=false;
		}//End of Constructor

		#region Properties

		///			
		/// <summary>Returns the proxy number governing this collection</summary>
		///

		protected virtual long ProxyNumber
		{
			get {	return 0;	}
		}//End of Property ProxyNumber

		
		///
		/// <summary>Returns wether all entries in collection are valid</summary>
		///

		public virtual bool Valid
		{
			get {	return valid;	}
		}//End of Property Valid

		
		///			
		/// <summary>Provides access to Entry at position Index in the collection</summary>
		///

		public virtual FaxPrinterGatewayViewEntry this[int Index]
		{
			// The cast throws if the slot holds an object that is not an entry.
			get {	return (FaxPrinterGatewayViewEntry)getItem(Index);	}
			set {	setItem(Index,value);	}
		}//End of Property this[]

		#endregion //Properties

		#region Public Methods

		///
		/// <summary>Removes the entry FaxPrinterGatewayViewEntry from the collection.</summary>
		/// <param name="entry"><see cref="FaxPrinterGatewayViewEntry" /> object to remove.</param>
		///

		public virtual void Remove(FaxPrinterGatewayViewEntry entry)
		{
			base.Remove(entry);
		}//End of Method Remove


		///
		/// <summary>Adds the entry of type FaxPrinterGatewayViewEntry to the collection.</summary>
		/// <param name="entry">Entry to add.</param>
		///

		public virtual void Add(FaxPrinterGatewayViewEntry entry)
		{
			base.Add(entry);
		}//End of Method Add

		///
		/// <summary>Adds the entries of type FaxPrinterGatewayViewEntry to the collection.</summary>
		/// <param name="Collection">Collection to add.</param>
		///

		public virtual void Add(FaxPrinterGatewayViewPrimaryCollection Collection)
		{
			// Count is read again on every pass, so adding a collection to itself keeps going
			// while it grows.
			for(int i=0; i<Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}//End of Method Add
		///			
		/// <summary>Creates a FaxPrinterGatewayViewEntrySortableCollection collection.</summary>
		///
		/// <returns>FaxPrinterGatewayViewEntrySortableCollection collection</returns>

		public virtual FaxPrinterGatewayViewEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable collection takes a snapshot of the entries, so later changes here need
			// FillFromPrimaryCollection to be seen there.
			return new FaxPrinterGatewayViewEntrySortableCollection(this);
		}//End of Method CreateSortableFilterCollection

		#endregion //Public Methods

		#region Object Key Methods

		///			
		/// <summary>Returns the entry with the given primary key.</summary>
		/// <param name="JobID">Primary key</param>
		/// <returns>Entry with the given primary key</returns>
		

		public virtual FaxPrinterGatewayViewEntry GetObjectByPrimaryKey(int JobID)
		{
			//Construct the key and return the object from base
			string HashKey = "";
			// The key is the plain decimal text of JobID, for example 42 gives "42", matching the
			// text ToString returns for a keyed entry.
			HashKey += JobID.ToString();
			return (FaxPrinterGatewayViewEntry)GetObjectByKey(HashKey);
		}//End of method GetObjectByPrimaryKey


		///			
		/// <summary>Tells wether a primary key exists in the collection.</summary>
		/// <param name="JobID">Primary key</param>
		/// <returns>Boolean</returns>
		

		public virtual bool ContainsObjectByPrimaryKey(int JobID)
		{
			//Construct the key and look it up in base
			string HashKey = "";
			HashKey += JobID.ToString();
			// Uses the same key format as GetObjectByPrimaryKey, so both methods agree on which
			// JobIDs exist.
			return ContainsObjectByKey(HashKey);
		}//End of method ContainsObjectByPrimaryKey
	
		///			
		/// <summary>Adds primary key and unique key hash keys as a reference.</summary>
		/// <param name="entry">Entry</param>
		
		internal override void AddToKeyDictionaries(Object entry)
		{
		}//End of Method AddToKeyDictionaries

		///			
		/// <summary>Removes primary key and unique key hash keys.</summary>
		/// <param name="entry">Entry</param>
		
		internal override void RemoveFromKeyDictionaries(Object entry)
		{
		}//End of Method RemoveFromKeyDictionaries
		///			
		/// <summary>Clears hash key dictionaries.</summary>
		///
		
		internal override void ClearKeyDictionaries()
		{
		}//End of Method
		#endregion //Internal methods (Object Key Methods)	
	}//End of Class FaxPrinterGatewayViewPrimaryCollection
}
