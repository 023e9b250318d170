/*
 * Holds ActiveCallEntry objects in a typed list built on SArrayListFacade, either filled from an
 * array of TActiveCallEntry records or left empty for callers to fill. The valid flag records
 * which path built it: only the array constructor sets it true. The typed indexer, Add and Remove
 * cast to or forward to the base list, and a sortable collection can be made from this one.
 */
using System;
using System.Collections.Generic;
using TorveRia;
using TorveRia.WSAdminFacade;
using static TorveRia.WSAdminFacade.TActiveCallEnum;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TActiveCallEntry = TorveRia.WSAdminFacade.TActiveCallEnum.TActiveCallEntry;

namespace TorveRia.Proxies.Admin
{	public class ActiveCallPrimaryCollection : SArrayListFacade
	{
		#region Class Members

		internal bool valid;
		protected static TorroTia.Tracing.STraceInfo ClassTrace= new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXY_TRACE_MODULE, typeof(ActiveCallPrimaryCollection));
		#endregion

		#region Class Constructor
		//For PK Collections Functionality
		public ActiveCallPrimaryCollection() : base()  //PK
		{	valid = false;
		}	
		#endregion

		/// <summary>
		/// Wraps each element in a new ActiveCallEntry in array order, so index x here matches
		/// index x in tEntries; a null array throws before valid is set.
		/// </summary>
		internal ActiveCallPrimaryCollection(TActiveCallEntry[] tEntries)
		{	for(int x=(0);x<(tEntries.Length);x++)
			{	Add(new ActiveCallEntry(tEntries[x]));
			}
			valid = true;
		}

		public ActiveCallPrimaryCollection(bool sync) : base(sync)
		{	valid = false;
		}		

		//FOR PK Collections Functionality
		protected virtual long ProxyNumber
		{	get { return 0; }
		}

        /// <summary>
        /// True only for collections built from a TActiveCallEntry array; both public constructors
        /// leave it false, and Add does not change it.
        /// </summary>
        public virtual bool Valid
        {
            get { return this.valid; }
        }

		public new virtual ActiveCallEntry this[Int32 Index]
		{	get { return (ActiveCallEntry)getItem(Index);}
			set {setItem(Index,value);}
		}

		public virtual void Remove(ActiveCallEntry entry)
		{	base.Remove(entry);
		}

		public virtual void Add(ActiveCallEntry entry)
		{	base.Add(entry);
		}

		/// <summary>
		/// Copies entries one at a time through the typed Add, so a subclass override of Add sees
		/// each entry.
		/// </summary>
		public virtual void Add(ActiveCallPrimaryCollection Collection)
		{	for(int x=0;x<Collection.Count;x++)
			{	Add(Collection[x]);
			}
		}

		/// <summary>
		/// Hands this collection itself to the new ActiveCallEntrySortableCollection.
		/// </summary>
		public virtual ActiveCallEntrySortableCollection CreateSortableFilterCollection()
		{	return new ActiveCallEntrySortableCollection(this);
		} 

		//FOR PK COLLECTIONS....
		public virtual ActiveCallEntry GetObjectByPrimaryKey()
		{	String strKey = "";
			return (ActiveCallEntry)GetObjectByKey(strKey);
		}

		//FOR PK COLLECTIONS....
		public virtual bool ContainsObjectByPrimaryKey()
		{	String strKey = "";
			return ContainsObjectByKey(strKey);
		}

		//FOR PK COLLECTIONS...
		internal override void AddToKeyDictionaries(object entry)
		{	ActiveCallEntry tmEntry = (ActiveCallEntry)entry;
		}
		
		//FOR PK COLLECTIONS...
		internal override void RemoveFromKeyDictionaries(object entry)
		{	ActiveCallEntry tmEntry = (ActiveCallEntry)entry;
		}

		//FOR PK COLLECTIONS...
		internal override void ClearKeyDictionaries()
		{	
		}

	}
}
