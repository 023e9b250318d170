/*
 * Holds status entries in an SArrayListFacade and adds typed access and lookup by JobID, which is
 * used as a string key. Valid is true only for a collection built from a service array.
 * CreateSortableFilterCollection gives a bindable, sortable copy of the contents.
 */
using System;
using System.Collections.Generic;

using TorveRia.WSFaxJob;
using TorveRia.Data;
using TorveRia.WCF;
using TorroTia.Misc;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxJobs
{
	public class FaxJobStatusPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// Set to true only by the constructor that takes a transport array.
		/// </summary>
		internal bool valid = false;

		static protected TorroTia.Tracing.STraceInfo ClassTrace =
		   new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.CONFIGDATACLIENTLIB, typeof(FaxJobStatusPrimaryCollection));

		public FaxJobStatusPrimaryCollection()
		{
			valid = false;
		}

		/// <summary>
		/// Wraps each transport entry and keeps the array's order.
		/// </summary>
		internal FaxJobStatusPrimaryCollection(TFaxJobStatusEnum.TFaxJobStatusEntry[] tEntries)
		{
			for (int i = 0; i < tEntries.Length; i++)
			{
				Add(new FaxJobStatusEntry(tEntries[i]));
			}
			valid = true;
		}

		public FaxJobStatusPrimaryCollection(bool sync)
			: base(sync)
		{

			valid = false;
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;/* 
									 * Do not change this return value! 
									 * In SConfigData it is always 0 (zero).
									 */
			}
		}

		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		public virtual FaxJobStatusEntry this[int Index]
		{
			set
			{
				setItem(Index, value);
			}
			get
			{
				return (FaxJobStatusEntry)getItem(Index);
			}
		}

		public virtual void Remove(FaxJobStatusEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(FaxJobStatusEntry entry)
		{
			base.Add(entry);
		}

		/// <summary>
		/// Appends the other collection's entries one by one, as references.
		/// </summary>
		public virtual void Add(FaxJobStatusPrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}

		public virtual FaxJobStatusEntrySortableCollection CreateSortableFilterCollection()
		{
			return new FaxJobStatusEntrySortableCollection(this);
		}

		/// <summary>
		/// The key is the decimal text of the JobID, so 42 is looked up as "42".
		/// </summary>
		public virtual FaxJobStatusEntry GetObjectByPrimaryKey(System.Int32 JobID)
		{
			string s = "";
			s += JobID.ToString();
			return (FaxJobStatusEntry)GetObjectByKey(s);
		}

		public virtual bool ContainsObjectByPrimaryKey(System.Int32 JobID)
		{
			string s = "";
			s += JobID.ToString();
			return ContainsObjectByKey(s);
		}

		#region method overrides

		internal override void AddToKeyDictionaries(object entry)
		{
			FaxJobStatusEntry stsEntry = (FaxJobStatusEntry)entry;

		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			FaxJobStatusEntry stsEntry = (FaxJobStatusEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}

		#endregion
	}
}
