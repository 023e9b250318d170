/*
 * Holds the user number mapping entries returned by the phone client service, wrapping each
 * transport record in a UserNumberMappingViewEntry, and creates sortable copies for data binding.
 * Valid is true only when the collection was built from a service result.
 */
namespace TorveRia.Proxies.PhoneClient
{
	using TorroTia.Tracing;
	using TorveRia.WSPhoneClientFacade;
	using System;
	using System.Collections.Generic;

	public class UserNumberMappingViewPrimaryCollection : SArrayListFacade
	{
		internal Boolean valid;
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SIntegratedProxyModule, typeof(UserNumberMappingViewPrimaryCollection));

		public UserNumberMappingViewPrimaryCollection()
		{
			this.valid = false;
		}

		/// <summary>
		/// Wraps each record in array order; a null array throws before valid is set.
		/// </summary>
		internal UserNumberMappingViewPrimaryCollection(TUserNumberMappingViewEnum.TUserNumberMappingViewEntry[] tEntries)
		{
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new UserNumberMappingViewEntry(tEntries[i]));
			}
			this.valid = true;
		}

		public UserNumberMappingViewPrimaryCollection(bool sync)
			: base(sync)
		{
			this.valid = false;
		}


		protected virtual Int64 ProxyNumber
		{
			get
			{ return 0; }
		}

		public virtual bool Valid
		{
			get
			{
				return this.valid;
			}
		}

		public virtual UserNumberMappingViewEntry this[int Index]
		{
			get
			{
				return (UserNumberMappingViewEntry)base.getItem(Index);
			}
			set
			{
				base.setItem(Index, value);
			}
		}

		public virtual void Remove(UserNumberMappingViewEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(UserNumberMappingViewEntry entry)
		{
			base.Add(entry);
		}

		/// <summary>
		/// Appends the same entry objects found in Collection, so both collections then share them.
		/// </summary>
		public virtual void Add(UserNumberMappingViewPrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; i++)
				this.Add(Collection[i]);
		}

		/// <summary>
		/// Each call builds a separate sortable list holding the entries present at that moment.
		/// </summary>
		public virtual UserNumberMappingViewEntrySortableCollection CreateSortableFilterCollection()
		{
			return new UserNumberMappingViewEntrySortableCollection(this);
		}

		public virtual UserNumberMappingViewEntry GetObjectByPrimaryKey()
		{
			string key = "";
			return (UserNumberMappingViewEntry)GetObjectByKey(key);
		}

		public virtual bool ContainsObjectByPrimaryKey()
		{
			string key = "";
			return ContainsObjectByKey(key);
		}

		/// <summary>
		/// Only casts the entry, so an object of another type throws InvalidCastException here.
		/// </summary>
		internal override void AddToKeyDictionaries(Object entry)
		{
			UserNumberMappingViewEntry natEntry = (UserNumberMappingViewEntry)entry;

		}

		internal override void RemoveFromKeyDictionaries(Object entry)
		{
			UserNumberMappingViewEntry natEntry = (UserNumberMappingViewEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		#region Proxy Only Members

		#endregion
	}
}
