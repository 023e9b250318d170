/*
 * Wraps a transport record of SIP server settings and exposes each value with a null flag kept
 * beside it in that record. Setters write the value and clear its flag, and the SetXNull methods
 * raise the flag without touching the value. Getters return the stored value regardless of the
 * flag, so callers check IsXNull first. Every accessor reads through m_TServerPropertiesSipEntry,
 * which a constructor or SetTransportObject must assign before any other member is used.
 * ApplyData, Clone, Verbose and ToString all read the same value-and-flag pairs.
 */
using System;
using System.Text;
using static TorveRia.WSConfigManager.TServerPropertiesSipEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.GlobalConfig
{
	 public class ServerPropertiesSipEntry: SObject, IDisposable
	{
#region constructors

    /// <summary>
    /// Starts from a fresh record with every field flagged null and no data row, then calls the
    /// virtual SetDefaultValues. An override in a derived class runs before that class's own
    /// constructor body.
    /// </summary>
    public ServerPropertiesSipEntry()
    {
	SetTransportObject(new TServerPropertiesSipEntry());
	m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null = true;
	m_TServerPropertiesSipEntry.m_StunServer_Is_Null = true;
	m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null = true;
	m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null = true;
	m_TServerPropertiesSipEntry.m_EntryID_Is_Null = true;
	m_TServerPropertiesSipEntry.m_DataRowId = Guid.Empty;

	SetDefaultValues();
    }
#endregion // constructors

#region internal implementation
    /// <summary>
    /// Holds the record that all properties read and write, and internal code can reach it
    /// directly.
    /// </summary>
    internal TServerPropertiesSipEntry m_TServerPropertiesSipEntry;
    /// <summary>
    /// Adopts the given record as is, without resetting flags or the data row ID, so changes made
    /// through this entry land in that same record.
    /// </summary>
    internal ServerPropertiesSipEntry(TServerPropertiesSipEntry TEntry)
    {
        SetTransportObject(TEntry);
    }

    internal virtual TServerPropertiesSipEntry TServerPropertiesSipEntry
    {
        get { return m_TServerPropertiesSipEntry; }
    }
#endregion

#region Object Model support
	#region relations
	#endregion
#endregion

#region Special Members

	#region custom header on top
    protected static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.ConfigConfigModule, typeof(ServerPropertiesSipEntry));
	#endregion
    protected virtual Int64 ProxyNumber
    {
	get { return 0; }
    }

	#region methods

    public virtual string DefaultSIPRealm
    {
        get {

		return m_TServerPropertiesSipEntry.m_DefaultSIPRealm;
        }
        // Null is refused with SBaseException, so the only way to mark the realm null is
        // SetDefaultSIPRealmNull.
        set 
        {
            if (value == null)
            {
                throw new SBaseException("Use SetNull() Method");
            }

	    m_TServerPropertiesSipEntry.m_DefaultSIPRealm = value;
	    m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null = false;
        }
    }

    public virtual bool IsDefaultSIPRealmNull
    {
        get
        {
            return  m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null;
        }
    }

    public virtual string StunServer
    {
        get {

		return m_TServerPropertiesSipEntry.m_StunServer;
        }
        set 
        {
            if (value == null)
            {
                throw new SBaseException("Use SetNull() Method");
            }

	    m_TServerPropertiesSipEntry.m_StunServer = value;
	    m_TServerPropertiesSipEntry.m_StunServer_Is_Null = false;
        }
    }

    public virtual bool IsStunServerNull
    {
        get
        {
            return  m_TServerPropertiesSipEntry.m_StunServer_Is_Null;
        }
    }

    /// <summary>
    /// Stored as Int16, so only -32768 to 32767 fit. Example: setting 5060 clears the flag;
    /// SetStunServerPortNull then raises it, but the getter still returns 5060.
    /// </summary>
    public virtual Int16 StunServerPort
    {
        get {

		return m_TServerPropertiesSipEntry.m_StunServerPort;
        }
        set 
        {
	    m_TServerPropertiesSipEntry.m_StunServerPort = value;
	    m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null = false;
        }
    }

    public virtual bool IsStunServerPortNull
    {
        get
        {
            return  m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null;
        }
    }

    /// <summary>
    /// A byte, so 0 to 255, and ValidateNotNullMembers requires this value to be set.
    /// </summary>
    public virtual byte SIPAuthMode
    {
        get {

		return m_TServerPropertiesSipEntry.m_SIPAuthMode;
        }
        set 
        {
	    m_TServerPropertiesSipEntry.m_SIPAuthMode = value;
	    m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null = false;
        }
    }

    public virtual bool IsSIPAuthModeNull
    {
        get
        {
            return  m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null;
        }
    }

    /// <summary>
    /// Read-only here; the value arrives only through the transport record, as when wrapping a
    /// received record or cloning.
    /// </summary>
    public virtual Int32 EntryID
    {
        get {

		return m_TServerPropertiesSipEntry.m_EntryID;
        }
    }

    public virtual bool IsEntryIDNull
    {
        get
        {
            return  m_TServerPropertiesSipEntry.m_EntryID_Is_Null;
        }
    }




	internal virtual void SetTransportObject(TServerPropertiesSipEntry TEntry)
	{
	    m_TServerPropertiesSipEntry = TEntry;
	}

    public virtual void SetDefaultSIPRealmNull()
    {
	m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null = true;
    }

    public virtual void SetStunServerNull()
    {
	m_TServerPropertiesSipEntry.m_StunServer_Is_Null = true;
    }

    public virtual void SetStunServerPortNull()
    {
	m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null = true;
    }
    /// <summary>
    /// Copies the four editable values and their flags from another entry, but not EntryID or the
    /// data row ID, so this entry keeps its own identity and record. A null entry raises
    /// NullReferenceException.
    /// </summary>
    public virtual void ApplyData(ServerPropertiesSipEntry entry)
    {
            m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null = entry.m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null;
            m_TServerPropertiesSipEntry.m_DefaultSIPRealm = entry.m_TServerPropertiesSipEntry.m_DefaultSIPRealm;
            m_TServerPropertiesSipEntry.m_StunServer_Is_Null = entry.m_TServerPropertiesSipEntry.m_StunServer_Is_Null;
            m_TServerPropertiesSipEntry.m_StunServer = entry.m_TServerPropertiesSipEntry.m_StunServer;
            m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null = entry.m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null;
            m_TServerPropertiesSipEntry.m_StunServerPort = entry.m_TServerPropertiesSipEntry.m_StunServerPort;
            m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null = entry.m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null;
            m_TServerPropertiesSipEntry.m_SIPAuthMode = entry.m_TServerPropertiesSipEntry.m_SIPAuthMode;

    }

    /// <summary>
    /// SIPAuthMode is the only value checked; the others may stay null.
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
	if (m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null)
	    throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.ServerIPPBX, "SIPAuthMode");
    }

    public virtual void SetDefaultValues()
    {
	//to be overridden by derived code
    }

    /// <summary>
    /// Prefers EntryID and falls back to the inherited SObjectID when EntryID is flagged null.
    /// </summary>
    public override string ToString()
    {
	    
	    string ret="";
	    if ( m_TServerPropertiesSipEntry.m_EntryID_Is_Null )
		ret += this.SObjectID.ToString();
	    else
		ret += m_TServerPropertiesSipEntry.m_EntryID.ToString();

	return ret;
    }

    public virtual ServerPropertiesSipEntry Clone()
    {
	// The copy gets its own record with an empty data row ID. SetDefaultValues has already run, so
	// the values copied below replace any defaults.
	ServerPropertiesSipEntry newone = new ServerPropertiesSipEntry();

	newone.m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null = this.m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null;
	newone.m_TServerPropertiesSipEntry.m_DefaultSIPRealm = this.m_TServerPropertiesSipEntry.m_DefaultSIPRealm;
	newone.m_TServerPropertiesSipEntry.m_StunServer_Is_Null = this.m_TServerPropertiesSipEntry.m_StunServer_Is_Null;
	newone.m_TServerPropertiesSipEntry.m_StunServer = this.m_TServerPropertiesSipEntry.m_StunServer;
	newone.m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null = this.m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null;
	newone.m_TServerPropertiesSipEntry.m_StunServerPort = this.m_TServerPropertiesSipEntry.m_StunServerPort;
	newone.m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null = this.m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null;
	newone.m_TServerPropertiesSipEntry.m_SIPAuthMode = this.m_TServerPropertiesSipEntry.m_SIPAuthMode;
	// Unlike ApplyData, Clone also carries EntryID, so the copy reports the same key.
	newone.m_TServerPropertiesSipEntry.m_EntryID_Is_Null = this.m_TServerPropertiesSipEntry.m_EntryID_Is_Null;
	newone.m_TServerPropertiesSipEntry.m_EntryID = this.m_TServerPropertiesSipEntry.m_EntryID;


	return newone;
    }

    /// <summary>
    /// Writes one line per value in field order and prints DBNULL where the flag is set, e.g.
    /// "StunServerPort: DBNULL" after SetStunServerPortNull.
    /// </summary>
    public virtual string Verbose()
    {
        StringBuilder stringBuilder = new StringBuilder();
        
	if (m_TServerPropertiesSipEntry.m_DefaultSIPRealm_Is_Null)
	    stringBuilder.AppendLine("DefaultSIPRealm: DBNULL");
	else
	    stringBuilder.AppendLine("DefaultSIPRealm: " + m_TServerPropertiesSipEntry.m_DefaultSIPRealm);
	if (m_TServerPropertiesSipEntry.m_StunServer_Is_Null)
	    stringBuilder.AppendLine("StunServer: DBNULL");
	else
	    stringBuilder.AppendLine("StunServer: " + m_TServerPropertiesSipEntry.m_StunServer);
	if (m_TServerPropertiesSipEntry.m_StunServerPort_Is_Null)
	    stringBuilder.AppendLine("StunServerPort: DBNULL");
	else
	    stringBuilder.AppendLine("StunServerPort: " + m_TServerPropertiesSipEntry.m_StunServerPort);
	if (m_TServerPropertiesSipEntry.m_SIPAuthMode_Is_Null)
	    stringBuilder.AppendLine("SIPAuthMode: DBNULL");
	else
	    stringBuilder.AppendLine("SIPAuthMode: " + m_TServerPropertiesSipEntry.m_SIPAuthMode);
	if (m_TServerPropertiesSipEntry.m_EntryID_Is_Null)
	    stringBuilder.AppendLine("EntryID: DBNULL");
	else
	    stringBuilder.AppendLine("EntryID: " + m_TServerPropertiesSipEntry.m_EntryID);
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Only empties the data row ID; the values and flags remain readable afterwards.
    /// </summary>
    public virtual void Dispose()
    {
	m_TServerPropertiesSipEntry.m_DataRowId = Guid.Empty;
    }
	#endregion // methods

#endregion


    }
}
