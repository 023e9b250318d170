/*
 * Keeps a list of fax client inbox view entries on top of SArrayListFacade, with typed add, remove
 * and index access and lookup by JobID. The internal constructor wraps each transport entry from a
 * service array and marks the collection valid. The public constructors start empty and not valid.
 */
using System;
using System.Diagnostics;
using TorroTia;
using TorroTia.Tracing;
using System.Runtime.Remoting.Contexts;

namespace TorveRia.Proxies.FaxJobs
{
	[Serializable]
	public class FaxClientInboxViewPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// Set to true only by the array constructor. Adding or removing items never changes it.
		/// </summary>
		internal bool valid;

		#region Constructors
		public FaxClientInboxViewPrimaryCollection()
		{
			valid = false;
		}
		
		/// <summary>
		/// tEntries must not be null. Entries are added in array order, each wrapping its transport
		/// object as it is. An empty array gives an empty but valid collection.
		/// </summary>
		internal FaxClientInboxViewPrimaryCollection(TorveRia.WSFaxJob.TFaxClientInboxViewEnum.TFaxClientInboxViewEntry[] tEntries)
		{
			for(int i=0;i<tEntries.Length;i++)
			{
				Add(new FaxClientInboxViewEntry(tEntries[i]));
			}
			
			valid = true;
		}
		/// <summary>
		/// sync is passed on to the base class, and valid stays false.
		/// </summary>
		public FaxClientInboxViewPrimaryCollection(bool sync) : base(sync)
		{
			valid = false;
		}		
		#endregion
		#region Public Properties
		protected virtual long ProxyNumber {
			get { return 0L; }
		}		
		
		public virtual bool Valid
		{
			get{return valid;}
		}
		
		public virtual FaxClientInboxViewEntry this[int Index]
		{
			get{return (FaxClientInboxViewEntry)getItem(Index);}
			set{setItem(Index, value);}
		}
		#endregion
		#region Remove Method

		public virtual void Remove(FaxClientInboxViewEntry entry)
		{
			base.Remove(entry);
		}
		#endregion
		#region Add Methods

		public virtual void  Add(FaxClientInboxViewEntry entry)
		{
			base.Add(entry); //now we can do the add
		}
		
		/// <summary>
		/// Appends every item of Collection by index through Add, keeping their order.
		/// </summary>
		public virtual void  Add(FaxClientInboxViewPrimaryCollection Collection)
		{
			for(int i=0;i<Collection.Count;i++)Add(Collection[i]);
		}
		#endregion
		
		#region SortableCollection
		public virtual FaxClientInboxViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxClientInboxViewEntrySortableCollection(this);
		}
		#endregion
		#region Get/Test by Primary Key Methods

		/// <summary>
		/// The key is the JobID's decimal text, e.g. 42 becomes "42". The cast throws if the object
		/// found under that key is not an entry.
		/// </summary>
		public virtual FaxClientInboxViewEntry GetObjectByPrimaryKey(int JobID)
		{
			string key = "";
			key += (JobID).ToString();
			return (FaxClientInboxViewEntry)GetObjectByKey(key);
		}
		
		public virtual bool ContainsObjectByPrimaryKey(int JobID)
		{
			string key = "";
			key += (JobID).ToString();
			return ContainsObjectByKey(key);
		}
		#endregion
		#region Inner Dictionary Methods
		
		/// <summary>
		/// Only casts the entry, which throws InvalidCastException for any other type. No key
		/// dictionary is filled here.
		/// </summary>
		internal override void  AddToKeyDictionaries(object entry)
		{
			FaxClientInboxViewEntry fEntry = (FaxClientInboxViewEntry)entry;	
		}
		
		internal override void  RemoveFromKeyDictionaries(object entry)
		{
			FaxClientInboxViewEntry fEntry = (FaxClientInboxViewEntry)entry;			
		}
		
		internal override void  ClearKeyDictionaries()
		{
		}
		#endregion
		#region Static Trace Objects
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.FE_Proxies, typeof(FaxClientInboxViewPrimaryCollection));
		#endregion
	}
}
