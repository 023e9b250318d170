/*
 * Holds routing-table entries in an SArrayListFacade, either added one by one or built by wrapping
 * each element of a service array in a RoutingTableAdminView1Entry. Only the array constructor
 * sets the valid flag. Typed Add, Remove and indexer calls delegate to the base list. Primary-key
 * lookups turn the ID into a string key for the base lookup. CreateSortableFilterCollection hands
 * this collection to a sortable copy, which reads it by index.
 */
namespace TorveRia.Proxies.Admin
{
	public class RoutingTableAdminView1PrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// True only after the array constructor has run; both other constructors leave it false.
		/// </summary>
		internal bool valid;

		static protected TorroTia.Tracing.STraceInfo ClassTrace =
			new TorroTia.Tracing.STraceInfo(
				TorroTia.Tracing.TraceModules.CLIENT,
				typeof(RoutingTableAdminView1PrimaryCollection));

		public RoutingTableAdminView1PrimaryCollection()
		{
			valid = false;
		}

		internal RoutingTableAdminView1PrimaryCollection (TorveRia.WSAdminFacade.TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[] tEntries)
		{
			// tEntries must not be null, since its Length is read first. An empty array gives an
			// empty collection that is still marked valid.
			for (int i = 0; i < tEntries.Length; ++i)
			{
				Add (new RoutingTableAdminView1Entry (tEntries[i]));
			}
			valid = true;
		}

		public RoutingTableAdminView1PrimaryCollection(bool sync) : base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber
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

		public virtual RoutingTableAdminView1Entry this[int Index]
		{
			set
			{
				setItem(Index, value);
			}
			get
			{
                return (RoutingTableAdminView1Entry)getItem(Index);
			}
		}

		public virtual void Remove(RoutingTableAdminView1Entry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(RoutingTableAdminView1Entry entry)
		{
			base.Add(entry);
		}

		public virtual void Add(RoutingTableAdminView1PrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; ++i)
			{
				Add(Collection[i]);
			}
		}

		public virtual RoutingTableAdminView1EntrySortableCollection CreateSortableFilterCollection()
		{
			// The copy is filled once, at creation. Later changes here appear in it only after its
			// FillFromPrimaryCollection runs again.
			return new RoutingTableAdminView1EntrySortableCollection(this);
		}


        public virtual RoutingTableAdminView1Entry GetObjectByPrimaryKey(int RoutedNumbersEntryID)
        {
            // The key is just the ID's decimal text; for example, ID 42 becomes the key "42".
            string theKey="";
			theKey+=RoutedNumbersEntryID.ToString();
            return (RoutingTableAdminView1Entry)GetObjectByKey(theKey);
        }

		public virtual bool ContainsObjectByPrimaryKey(int RoutedNumbersEntryID)
		{
			string theKey="";
			theKey+=RoutedNumbersEntryID.ToString();
			return ContainsObjectByKey(theKey);
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			RoutingTableAdminView1Entry theEntry = (RoutingTableAdminView1Entry) entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			RoutingTableAdminView1Entry theEntry = (RoutingTableAdminView1Entry) entry;
		}
		
		internal override void ClearKeyDictionaries()
		{
		}
	}
}
