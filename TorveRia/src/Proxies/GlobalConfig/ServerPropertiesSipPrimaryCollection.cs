/*
 * Holds a list of SIP server property entries on top of SArrayListFacade, with typed indexing,
 * adding and removal, lookup by EntryID and creation of sortable views. When built from transport
 * records, it wraps each one in its own entry and marks itself valid. The other constructors start
 * empty and not valid.
 */
using System;
using System.Collections.Generic;
using static TorveRia.WSConfigManager.TServerPropertiesSipEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.GlobalConfig
{
	public class ServerPropertiesSipPrimaryCollection : SArrayListFacade
	{
    #region constructors, factories

    /// <summary>
    /// True only when the collection is built from transport records; nothing in this class changes
    /// it afterwards.
    /// </summary>
    internal bool valid;
    public ServerPropertiesSipPrimaryCollection()
    {
        valid = false;
    }

    /// <summary>
    /// Each entry shares its transport record, so edits made through an entry change that record. A
    /// null array raises NullReferenceException.
    /// </summary>
    internal ServerPropertiesSipPrimaryCollection(TServerPropertiesSipEntry[] tEntries)
    {
        for (int i = 0; i < tEntries.Length                                                 ; i++)
        {
            Add(new ServerPropertiesSipEntry(tEntries[i]));
        }
        valid = true;
    }

    public ServerPropertiesSipPrimaryCollection(bool sync)
	: base(sync)
    {
        valid = false;
    }
    #endregion // constructors

#region internal implementation
#endregion
#region Object Model support
	#region relations
	#endregion
#endregion

#region Special Members

	#region custom header on top
    protected static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.ConfigConfigModule, typeof(ServerPropertiesSipPrimaryCollection));
	#endregion
    protected virtual Int64 ProxyNumber
    {
		get { return 0; }
    }

	#region methods
    public virtual bool Valid
    {
        get { return valid; }
    }

    public new virtual ServerPropertiesSipEntry this[int Index]
    {
        get {return ((ServerPropertiesSipEntry)getItem(Index));}
        set {setItem(Index, value);}
    }

    public new virtual void Remove(ServerPropertiesSipEntry entry)
    {
	base.Remove(entry);
    }

    public new virtual void Add(ServerPropertiesSipEntry entry)
    {
	    base.Add(entry);
    }

    /// <summary>
    /// Appends references to the same entry objects, so both collections then share them.
    /// </summary>
    public virtual void Add(ServerPropertiesSipPrimaryCollection Collection)
    {
        for (int i=0; i < Collection.Count; i++)
        {
		Add(Collection[i]);
        }
    }

    /// <summary>
    /// Each call returns a fresh snapshot list.
    /// </summary>
    public virtual ServerPropertiesSipEntrySortableCollection CreateSortableFilterCollection()
    {
        return (new ServerPropertiesSipEntrySortableCollection(this));
    }

    /// <summary>
    /// The key is the decimal text of EntryID, e.g. 42 becomes "42".
    /// </summary>
    public virtual ServerPropertiesSipEntry GetObjectByPrimaryKey(Int32 EntryID)
    {
	    string _key="" + EntryID;

	return ((ServerPropertiesSipEntry)GetObjectByKey(_key));
    }

    public virtual bool ContainsObjectByPrimaryKey(Int32 EntryID)
    {
	    string _key="" + EntryID;

	return ContainsObjectByKey(_key);
    }
    internal override void AddToKeyDictionaries(object obj)
    {
	ServerPropertiesSipEntry entry = (ServerPropertiesSipEntry)obj;
    }

    internal override void RemoveFromKeyDictionaries(object obj)
    {
	ServerPropertiesSipEntry entry = (ServerPropertiesSipEntry)obj;
    }

    internal override void ClearKeyDictionaries()
    {
    }
	#endregion // methods

#endregion
    }
}
