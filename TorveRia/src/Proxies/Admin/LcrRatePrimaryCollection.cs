/*
 * Holds LcrRateEntry objects in an SArrayListFacade list and adds typed indexing, adding, removing
 * and lookup by RateId on top of it. The valid flag is true only when the collection is built from
 * an array of transport objects, and both public constructors leave it false. Lookups turn the
 * RateId into a key string and pass it to the base class's key search.
 */
using System;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
	public class LcrRatePrimaryCollection : SArrayListFacade
	{
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(
		TorroTia.Tracing.TraceModules.NONE, typeof(LcrRatePrimaryCollection));

		protected static TorroTia.Tracing.STraceInfo ClassTraceMT = new TorroTia.Tracing.STraceInfo(
		"LcrRateFacade_MT", typeof(LcrRateEntry));

		internal bool valid;

		public LcrRatePrimaryCollection()
		{
			valid = false;
		}

		internal LcrRatePrimaryCollection (TLcrRateEntry[] tEntries)
		{
			// Each transport object is wrapped without copying, so every entry shares its state
			// with the array that was passed in.
			for( int i=0; i<tEntries.Length; i++)
			{
				this.Add(new LcrRateEntry(tEntries[i]));
			}
			valid = true;
		}

		public LcrRatePrimaryCollection(Boolean sync): base(sync)
		{
			valid = false;
		}

		protected virtual System.Int64 ProxyNumber
		{
			get { return 0;}
		}

		public virtual bool Valid { get { return (valid); } } 

		public virtual LcrRateEntry this[System.Int32 Index]
		{
			get {return (LcrRateEntry)getItem(Index);}
			set {setItem(Index, value);}
		}
		
		public virtual void Remove(LcrRateEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(LcrRateEntry entry)
		{
			base.Add(entry);
		}

		public virtual void Add(LcrRatePrimaryCollection Collection)
		{
			// Entries are added by reference and not cloned, so both collections then hold the
			// same objects.
			for (int nItems = 0; nItems < Collection.Count; nItems++)
			{
				this.Add(Collection[nItems]);
			}
		}

		public virtual LcrRateEntrySortableCollection CreateSortableFilterCollection()
		{
			return new LcrRateEntrySortableCollection(this);
		}
  
		public virtual LcrRateEntry GetObjectByPrimaryKey(System.Int32 RateId)
		{
			// For RateId 7 the key is "7".
			string key = "";

			key += RateId.ToString();

			return (LcrRateEntry)GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey(System.Int32 RateId)
		{
			string key = "";

			key += RateId.ToString();

			return ContainsObjectByKey(key);
		}
        
		/// <summary>
		/// Beyond the cast this hook does nothing, so an argument that is not an LcrRateEntry
		/// throws InvalidCastException.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			LcrRateEntry _entry = (LcrRateEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries (object entry)
		{
			LcrRateEntry _entry = (LcrRateEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		/// <summary>
		/// MonitorEnter returns null and MonitorExit ignores its argument, so this collection takes
		/// no lock through these hooks.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			return null;
		}

		internal override void MonitorExit(object mutex)
		{
		}

	}
}
