using System;

using TorveRia.WSPortManagerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortManager
{
	/*<summary>
	This is a generated proxyobject class to accomodate data consistancy and type safety between client and server.
	It holds the port bundle parameter entries of one port entry.
	</summary>
	*/
	public class PortBundleParameterEntryCollection : SArrayListFacade
	{
		private PortEntry parentEntry;

		#region Constructors
		public PortBundleParameterEntryCollection()
		{
		}
		#endregion


		#region Private and Protected Members

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PORTLIB, typeof(PortBundleParameterEntryCollection));

		/// <summary>
		/// tEntries must not be null; each element is wrapped without being copied and is linked to
		/// parentEntry through Add.
		/// </summary>
		internal PortBundleParameterEntryCollection(PortEntry parentEntry, PortManagerFacade m_PortManagerFacade, TPortBundleParameterEnum.TPortBundleParameterEntry[] tEntries)
		{
			this.parentEntry = parentEntry;
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new PortBundleParameterEntry(tEntries[i]));
			}
		}
		#endregion


		#region Instance Properties
		protected virtual long ProxyNumber
		{
			get
			{
				return (0);
			}
		}
		#endregion


		#region Public Members


		/*<summary>
		Access for PortBundleParameterEntry objects by index number.
		</summary>
		*/
		virtual public PortBundleParameterEntry this[int Index]
		{
			get
			{
				return ((PortBundleParameterEntry)this.getItem(Index));
			}

			set
			{
				this.setItem(Index, value);
				((PortBundleParameterEntry)List[Index]).parentEntry = parentEntry;
			}
		}
		// ------------------------------------------


		/*<summary>
		Removes a PortBundleParameterEntry object.
		</summary>
		*/
		virtual public void Remove(PortBundleParameterEntry entry)
		{
			base.Remove(entry);
		}
		// ------------------------------------------


		/*<summary>
		Adds a PortBundleParameterEntry object and links it to the parent entry.
		</summary>
		*/
		virtual public void Add(PortBundleParameterEntry entry)
		{
			// A collection with no parent only accepts entries whose DataRowId is empty, such as
			// new entries or clones.
			if (parentEntry == null && entry.m_TPortBundleParameterEntry.m_DataRowId != Guid.Empty)
				throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");

			// Re-parents the entry on every add, overwriting any link it had to another
			// collection's parent.
			entry.parentEntry = parentEntry;
			base.Add(entry);
		}
		// ------------------------------------------


		/*<summary>
		Adds a copy of every entry of the source collection.
		</summary>
		*/
		virtual public void CopyFrom( PortBundleParameterEntryCollection sourceCol )
		{
			for ( int i = 0; i < sourceCol.Count; ++i)
			{
				// Clones keep their EntryID, so after copying both collections hold entries with
				// the same primary keys.
				this.Add(sourceCol[i].Clone());
			}
		}
		// ------------------------------------------


		/*<summary>
		Gets the entry with the given entry ID.
		</summary>
		*/
		virtual public PortBundleParameterEntry GetObjectByPrimaryKey(int EntryID)
		{
			string key = string.Empty;

			// The key is just the decimal text of EntryID, for example 42 gives "42".
			key += EntryID.ToString(); 
			return ((PortBundleParameterEntry)this.GetObjectByKey(key));
		}


		/*<summary>
		Checks whether an entry with the given entry ID exists.
		</summary>
		*/
		virtual public bool ContainsObjectByPrimaryKey(int EntryID)
		{
			string key = string.Empty;

			key += EntryID.ToString(); 
			return (base.ContainsObjectByKey(key));
		}


		/*<summary>
		Creates a sortable, filterable collection over this collection.
		</summary>
		*/
		virtual public PortBundleParameterEntrySortableCollection CreateSortableFilterCollection()
		{
			PortBundleParameterEntrySortableCollection newList = new PortBundleParameterEntrySortableCollection(this);
			return (newList);
		}
		// ------------------------------------------
		#endregion


		#region Protected and Private Members

		internal override void AddToKeyDictionaries( object entry)
		{
		}


		internal override void RemoveFromKeyDictionaries(object entry)
		{
		}


		internal override void ClearKeyDictionaries()
		{
		}
		// ------------------------------------------
		#endregion

		#region IDisposable Support
		public virtual void Dispose()
		{
			this.Clear();

			parentEntry = null;
		}
		#endregion


		/// <summary>
		/// Returning null means no locking takes place, so the collection must not be shared across
		/// threads.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			// no need to syncrhonize in client proxy
			return null;
		}

		internal override void MonitorExit(object mutex)
		{
			// no need to syncrhonize in client proxy
		}
	}
}
