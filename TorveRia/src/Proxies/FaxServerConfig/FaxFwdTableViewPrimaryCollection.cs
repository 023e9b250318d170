/*
 * Holds the full set of fax forwarding table view entries in an SArrayListFacade and wraps
 * transport records into FaxFwdTableViewEntry objects. The internal constructor builds one entry
 * per element of a transport array and marks the collection Valid, while the public constructors
 * leave it invalid. CreateSortableFilterCollection passes this collection to a sortable view that
 * fills itself from the current entries for data binding.
 */
using System;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSFaxServerConfig;
using System.Collections;
using Newtonsoft.Json;

namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxFwdTableViewPrimaryCollection : SArrayListFacade
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTLIB_TRACE,typeof(FaxFwdTableViewPrimaryCollection));
		/// <summary>
		/// True only after construction from a transport array; the public constructors set it
		/// false and nothing in this class changes it later.
		/// </summary>
		internal bool valid;

		public FaxFwdTableViewPrimaryCollection()
		{
			this.valid = false;
		}


		internal FaxFwdTableViewPrimaryCollection(TFaxFwdTableViewEnum.TFaxFwdTableViewEntry[] tEntries)
		{

			for(int n = 0;n<tEntries.Length;n++)
			{
				Add(new FaxFwdTableViewEntry(tEntries[n]));
			}
			this.valid = true;
		}

		public FaxFwdTableViewPrimaryCollection(bool sync)
			:base(sync)
		{
			this.valid = false;
		}


		protected virtual Int64 ProxyNumber
		{
			get 
			{
				return 0;
			}
		}


		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		public virtual FaxFwdTableViewEntry this[int Index]
		{
			get
			{
				// Casts the stored item back to FaxFwdTableViewEntry; getItem and setItem come
				// from the base facade.
				return (FaxFwdTableViewEntry)getItem(Index);
			}
			set
			{
				setItem(Index,value);
			}
		}

		public virtual void Remove(FaxFwdTableViewEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(FaxFwdTableViewEntry entry)
		{
			base.Add(entry);
		}

		public virtual void Add(FaxFwdTableViewPrimaryCollection Collection)
		{
			// Appends in the source collection's order and goes through this.Add, so an override
			// of the single-entry Add is used for each item.
			for(int n = 0; n < Collection.Count;n++)
			{
				this.Add(Collection[n]);
			}
		}


		public virtual FaxFwdTableViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxFwdTableViewEntrySortableCollection(this);
		}


		#region FaxFwdTableView key management methods

		public virtual FaxFwdTableViewEntry GetObjectByPrimaryKey()
		{
			string key = "";

			return(FaxFwdTableViewEntry)GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";
			
			return ContainsObjectByKey(key);
		}

		#endregion

		#region ArrayList key management

		//add new entries to dictionaries
		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast throws InvalidCastException for any object that is not a
			// FaxFwdTableViewEntry; no key dictionary is updated.
			FaxFwdTableViewEntry tEntry = (FaxFwdTableViewEntry)entry;
		}

		//remove entries from dictionaries
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxFwdTableViewEntry tEntry = (FaxFwdTableViewEntry)entry;
		}

		//clear dictionaries
		internal override void ClearKeyDictionaries()
		{
		}
		#endregion
	}
}
