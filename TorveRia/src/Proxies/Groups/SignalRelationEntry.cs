/*
 * Wraps one signal relation transport record and exposes its columns as nullable-aware properties,
 * each with a value and a separate "is null" flag. Every accessor and method brackets its work
 * with MonitorEnter/MonitorExit, which lock on the owning GroupEnum when there is one and run
 * unlocked for a standalone entry. Entries come either from the public constructor, which starts
 * with all columns null, or from the internal constructor, which adopts an existing transport
 * record. ApplyData and Clone copy column values between entries, and ValidateNotNullMembers
 * enforces the three columns that may not stay null.
 */
using System;
using System.Threading;
using System.Text;
using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
namespace TorveRia.Proxies.Groups
{
public class SignalRelationEntry : SObject, IDisposable
{
/// <summary>
/// Holds every column value and its null flag; all properties read and write through this one
/// record, so replacing it via SetTransportObject swaps the entry's whole data.
/// </summary>
internal TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry m_TSignalRelationEntry;
/// <summary>
/// Set by the owning collection's Add and indexer setter, and cleared by Dispose.
/// </summary>
internal GroupEntry parentEntry;
protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY_MODULE, typeof(SignalRelationEntry));
/// <summary>
/// Doubles as the lock object for MonitorEnter; null means the entry is not attached to an enum.
/// </summary>
internal GroupEnum m_GroupEnum;

public SignalRelationEntry()
{
	m_GroupEnum = null;
	// The transport record has to be installed before the flag writes below, since they go to
	// m_TSignalRelationEntry and would otherwise be lost or hit nothing.
	SetTransportObject(new TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry());
	m_TSignalRelationEntry.m_SigRelID_Is_Null = true;
	m_TSignalRelationEntry.m_UserId_Is_Null = true;
	m_TSignalRelationEntry.m_GroupId_Is_Null = true;
	m_TSignalRelationEntry.m_Type_Is_Null = true;
	m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
	m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
	m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = true;
	m_TSignalRelationEntry.m_SiteId_Is_Null = true;
	// An empty DataRowId marks the entry as not tied to a data row, which lets MonitorEnter run
	// without a lock while m_GroupEnum is null.
	m_TSignalRelationEntry.m_DataRowId = System.Guid.Empty;
	// Runs last so that anything a subclass sets here lands after every column has been marked
	// null.
	SetDefaultValues();
}

/*
 * Konstruktor gekapselt. Keiner darf zum initialisieren den andere zu
 * SetTransportObject uebergeben

 */
internal SignalRelationEntry(GroupEnum inGroupEnum, TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry TEntry)
{
	// No null flags or DataRowId are touched here; the entry keeps whatever state the supplied
	// transport record already carries.
	m_GroupEnum = inGroupEnum;
	SetTransportObject(TEntry);
}



/*
 * Instance Accessors

 */
internal virtual TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry TSignalRelationsEntry
{
        get
        {
        	return m_TSignalRelationEntry;
        }
}

public virtual GroupEntry ParentEntry
{
	get
	{
		object mutexObject = MonitorEnter("ParentEntry,Get");
		try
		{
			return parentEntry;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
}

protected virtual long ProxyNumber
{
	get
	{
		// A detached entry reports 0 rather than failing.
		if(m_GroupEnum == null)
			return 0;
		else
		{
			return(m_GroupEnum.ProxyNumber);
		}
	}
}

/*
 * Assessors for Columns 


 */
public virtual int SigRelID
{
	// Read-only here: no setter or SetSigRelIDNull exists, so the ID only comes from the transport
	// record or from Clone.
	get
	{
		object mutexObject = MonitorEnter("SigRelID,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SigRelID);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsSigRelIDNull
{
	get
	{
		object mutexObject = MonitorEnter("IsSigRelIDNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SigRelID_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int UserId
{
	get
	{
		object mutexObject = MonitorEnter("UserId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_UserId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("UserId,Set");
		try
		{
			// Assigning a value always clears the null flag, so the column counts as set until
			// SetUserIdNull is called.
			m_TSignalRelationEntry.m_UserId = value;
			m_TSignalRelationEntry.m_UserId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsUserIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsUserIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_UserId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int GroupId
{
	get
	{
		object mutexObject = MonitorEnter("GroupId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_GroupId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("GroupId,Set");
		try
		{
			m_TSignalRelationEntry.m_GroupId = value;
			m_TSignalRelationEntry.m_GroupId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsGroupIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsGroupIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_GroupId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual SignalType Type
{
	get
	{
		object mutexObject = MonitorEnter("Type,Get");
		try
		{
			// The stored int is cast without a range check, so an int with no matching SignalType
			// member comes back as an undefined enum value.
			return(SignalType) (m_TSignalRelationEntry.m_Type);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("Type,Set");
		try
		{
			m_TSignalRelationEntry.m_Type =(int) value;
			m_TSignalRelationEntry.m_Type_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsTypeNull
{
	get
	{
		object mutexObject = MonitorEnter("IsTypeNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_Type_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int SignalToUserId
{
	get
	{
		object mutexObject = MonitorEnter("SignalToUserId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToUserId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("SignalToUserId,Set");
		try
		{
			m_TSignalRelationEntry.m_SignalToUserId = value;
			m_TSignalRelationEntry.m_SignalToUserId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsSignalToUserIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsSignalToUserIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToUserId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int SignalToGroupId
{
	get
	{
		object mutexObject = MonitorEnter("SignalToGroupId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToGroupId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("SignalToGroupId,Set");
		try
		{
			m_TSignalRelationEntry.m_SignalToGroupId = value;
			m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsSignalToGroupIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsSignalToGroupIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToGroupId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int SignalToSiteId
{
	get
	{
		object mutexObject = MonitorEnter("SignalToSiteId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToSiteId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("SignalToSiteId,Set");
		try
		{
			m_TSignalRelationEntry.m_SignalToSiteId = value;
			m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsSignalToSiteIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsSignalToSiteIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SignalToSiteId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual int SiteId
{
	get
	{
		object mutexObject = MonitorEnter("SiteId,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SiteId);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	set
	{
		object mutexObject = MonitorEnter("SiteId,Set");
		try
		{
			m_TSignalRelationEntry.m_SiteId = value;
			m_TSignalRelationEntry.m_SiteId_Is_Null = false;
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}
public virtual bool IsSiteIdNull
{
	get
	{
		object mutexObject = MonitorEnter("IsSiteIdNull,Get");
		try
		{
			return( m_TSignalRelationEntry.m_SiteId_Is_Null);
		}
		finally
		{
			MonitorExit(mutexObject);
		}
	}
	
}

/*
 * Instance Methods
 *
 */
internal virtual void SetTransportObject(TorveRia.WSGroup.TSignalRelationEnum.TSignalRelationEntry TEntry)
{
	m_TSignalRelationEntry = TEntry;
}


/// <summary>
/// Only the flag is raised; m_UserId keeps its old number, which stays readable through UserId but
/// is reported as null everywhere else.
/// </summary>
public virtual void SetUserIdNull()
{
	object mutexObject = MonitorEnter("SetUserIdNull");
	try
	{
		m_TSignalRelationEntry.m_UserId_Is_Null = true;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}
public virtual void SetGroupIdNull()
{
	object mutexObject = MonitorEnter("SetGroupIdNull");
	try
	{
		m_TSignalRelationEntry.m_GroupId_Is_Null = true;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}
/// <summary>
/// There are null setters only for UserId, GroupId, SignalToUserId and SignalToGroupId; Type,
/// SignalToSiteId and SiteId can only be made non-null, matching the columns ValidateNotNullMembers
/// requires.
/// </summary>
public virtual void SetSignalToUserIdNull()
{
	object mutexObject = MonitorEnter("SetSignalToUserIdNull");
	try
	{
		m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}
public virtual void SetSignalToGroupIdNull()
{
	object mutexObject = MonitorEnter("SetSignalToGroupIdNull");
	try
	{
		m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}
/// <summary>
/// Copies every column except SigRelID, and leaves DataRowId alone, so the target keeps its own
/// identity and row link while taking the source's data. Only this entry's lock is taken, not the
/// source's.
/// </summary>
public virtual void ApplyData(SignalRelationEntry entry)
{
	object mutexObject = MonitorEnter("ApplyData");
	try
	{
		
		// Each flag is copied together with its value, so a null column in the source becomes null
		// here even if this entry had a value.
		m_TSignalRelationEntry.m_UserId_Is_Null = entry.m_TSignalRelationEntry.m_UserId_Is_Null;	
		m_TSignalRelationEntry.m_UserId = entry.m_TSignalRelationEntry.m_UserId;
		m_TSignalRelationEntry.m_GroupId_Is_Null = entry.m_TSignalRelationEntry.m_GroupId_Is_Null;	
		m_TSignalRelationEntry.m_GroupId = entry.m_TSignalRelationEntry.m_GroupId;
		m_TSignalRelationEntry.m_Type_Is_Null = entry.m_TSignalRelationEntry.m_Type_Is_Null;	
		m_TSignalRelationEntry.m_Type = entry.m_TSignalRelationEntry.m_Type;
		m_TSignalRelationEntry.m_SignalToUserId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;	
		m_TSignalRelationEntry.m_SignalToUserId = entry.m_TSignalRelationEntry.m_SignalToUserId;
		m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;	
		m_TSignalRelationEntry.m_SignalToGroupId = entry.m_TSignalRelationEntry.m_SignalToGroupId;
		m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;	
		m_TSignalRelationEntry.m_SignalToSiteId = entry.m_TSignalRelationEntry.m_SignalToSiteId;
		m_TSignalRelationEntry.m_SiteId_Is_Null = entry.m_TSignalRelationEntry.m_SiteId_Is_Null;	
		m_TSignalRelationEntry.m_SiteId = entry.m_TSignalRelationEntry.m_SiteId;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}


public virtual void ValidateNotNullMembers()
{
	object mutexObject = MonitorEnter("ValidateNotNullMembers");
	try
	{
		// Checks run in the order Type, SignalToSiteId, SiteId, and the first null one throws with
		// that column's name; for example, a new entry with only Type set fails naming
		// "SignalToSiteId".
		if(this.m_TSignalRelationEntry.m_Type_Is_Null)
		{
			throw new SConfigDataException(SMessageResources.EX_NON_NULL_MEMBER_IS_NULL, new object[] {"Type"});
		}
		if(this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
		{
			throw new SConfigDataException(SMessageResources.EX_NON_NULL_MEMBER_IS_NULL, new object[] {"SignalToSiteId"});
		}
		if(this.m_TSignalRelationEntry.m_SiteId_Is_Null)
		{
			throw new SConfigDataException(SMessageResources.EX_NON_NULL_MEMBER_IS_NULL, new object[] {"SiteId"});
		}
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}


/// <summary>
/// Empty in this class; it is virtual and called from the public constructor.
/// </summary>
public virtual void SetDefaultValues()
{
	
}




public override System.String ToString()
{
	
	object mutexObject = MonitorEnter("ToString");
	try
	{
		System.String tmp;
	
		tmp = "";
		// Gives the SigRelID as text when it is set (SigRelID 42 yields "42"), otherwise falls
		// back to the base object's SObjectID.
		if (m_TSignalRelationEntry.m_SigRelID_Is_Null)
			tmp += SObjectID.ToString();
		else
			tmp += m_TSignalRelationEntry.m_SigRelID.ToString();

	
		return tmp;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}


public virtual	SignalRelationEntry Clone()
{
	object mutexObject = MonitorEnter("Clone");
	try
	{
		SignalRelationEntry lObj;
		// The copy comes from the public constructor, so it has no GroupEnum, no parent and an
		// empty DataRowId, making it a standalone, unlocked entry that any collection's Add
		// accepts.
		lObj = new SignalRelationEntry();
		// Unlike ApplyData, Clone does carry SigRelID over, so the copy has the same primary key
		// as the original.
		lObj.m_TSignalRelationEntry.m_SigRelID_Is_Null = m_TSignalRelationEntry.m_SigRelID_Is_Null;
		lObj.m_TSignalRelationEntry.m_SigRelID = m_TSignalRelationEntry.m_SigRelID;
		lObj.m_TSignalRelationEntry.m_UserId_Is_Null = m_TSignalRelationEntry.m_UserId_Is_Null;
		lObj.m_TSignalRelationEntry.m_UserId = m_TSignalRelationEntry.m_UserId;
		lObj.m_TSignalRelationEntry.m_GroupId_Is_Null = m_TSignalRelationEntry.m_GroupId_Is_Null;
		lObj.m_TSignalRelationEntry.m_GroupId = m_TSignalRelationEntry.m_GroupId;
		lObj.m_TSignalRelationEntry.m_Type_Is_Null = m_TSignalRelationEntry.m_Type_Is_Null;
		lObj.m_TSignalRelationEntry.m_Type = m_TSignalRelationEntry.m_Type;
		lObj.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
		lObj.m_TSignalRelationEntry.m_SignalToUserId = m_TSignalRelationEntry.m_SignalToUserId;
		lObj.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
		lObj.m_TSignalRelationEntry.m_SignalToGroupId = m_TSignalRelationEntry.m_SignalToGroupId;
		lObj.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
		lObj.m_TSignalRelationEntry.m_SignalToSiteId = m_TSignalRelationEntry.m_SignalToSiteId;
		lObj.m_TSignalRelationEntry.m_SiteId_Is_Null = m_TSignalRelationEntry.m_SiteId_Is_Null;
		lObj.m_TSignalRelationEntry.m_SiteId = m_TSignalRelationEntry.m_SiteId;
		return lObj;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}




/// <summary>
/// Produces one line per column in declaration order, printing "DBNULL" for a raised null flag;
/// Type is shown as its raw int, not the enum name.
/// </summary>
public virtual System.String Verbose()
{
	
	object mutexObject = MonitorEnter("Verbose");
	try
	{
		StringBuilder retString = new StringBuilder();
		if (m_TSignalRelationEntry.m_SigRelID_Is_Null)
			retString.AppendLine("SigRelID: DBNULL");
		else
			retString.AppendLine("SigRelID: " + m_TSignalRelationEntry.m_SigRelID.ToString());
		if (m_TSignalRelationEntry.m_UserId_Is_Null)
			retString.AppendLine("UserId: DBNULL");
		else
			retString.AppendLine("UserId: " + m_TSignalRelationEntry.m_UserId.ToString());
		if (m_TSignalRelationEntry.m_GroupId_Is_Null)
			retString.AppendLine("GroupId: DBNULL");
		else
			retString.AppendLine("GroupId: " + m_TSignalRelationEntry.m_GroupId.ToString());
		if (m_TSignalRelationEntry.m_Type_Is_Null)
			retString.AppendLine("Type: DBNULL");
		else
			retString.AppendLine("Type: " + m_TSignalRelationEntry.m_Type.ToString());
		if (m_TSignalRelationEntry.m_SignalToUserId_Is_Null)
			retString.AppendLine("SignalToUserId: DBNULL");
		else
			retString.AppendLine("SignalToUserId: " + m_TSignalRelationEntry.m_SignalToUserId.ToString());
		if (m_TSignalRelationEntry.m_SignalToGroupId_Is_Null)
			retString.AppendLine("SignalToGroupId: DBNULL");
		else
			retString.AppendLine("SignalToGroupId: " + m_TSignalRelationEntry.m_SignalToGroupId.ToString());
		if (m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
			retString.AppendLine("SignalToSiteId: DBNULL");
		else
			retString.AppendLine("SignalToSiteId: " + m_TSignalRelationEntry.m_SignalToSiteId.ToString());
		if (m_TSignalRelationEntry.m_SiteId_Is_Null)
			retString.AppendLine("SiteId: DBNULL");
		else
			retString.AppendLine("SiteId: " + m_TSignalRelationEntry.m_SiteId.ToString());
		return retString.ToString();
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}
/// <summary>
/// The lock is taken before m_GroupEnum is cleared and its object is kept in mutexObject, so
/// MonitorExit still releases the same enum afterwards.
/// </summary>
public virtual void Dispose()
{
	object mutexObject = MonitorEnter("Dispose");
	try
	{
		m_GroupEnum = null;
		parentEntry = null;
		// Resetting DataRowId means later calls on the disposed entry run unlocked instead of
		// hitting the exception in MonitorEnter.
		m_TSignalRelationEntry.m_DataRowId = System.Guid.Empty;
	}
	finally
	{
		MonitorExit(mutexObject);
	}
}

/// <summary>
/// Returns the locked object, or null when no lock was taken; callers pass the result straight to
/// MonitorExit, so the pair stays matched either way.
/// </summary>
internal virtual System.Object MonitorEnter(System.String methodName)
{
	System.Object mut;
	
	// An entry with a data row but no enum cannot be used; only a fully detached entry (DataRowId
	// empty) may proceed without a lock.
	if(m_GroupEnum != null)
		mut = m_GroupEnum;
	else
	{
		//deleted enum
		if(m_TSignalRelationEntry.m_DataRowId != System.Guid.Empty)
			throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
		else
		{
			return null;
		}
	}
	// Monitor locks are re-entrant, so nested calls such as Clone or Dispose running inside
	// another locked call on the same enum do not block.
	System.Threading.Monitor.Enter(mut);
	return mut;
}

internal virtual void MonitorExit(System.Object mutex)
{
	// A null result from MonitorEnter means nothing was locked, so there is nothing to release.
	if(mutex == null)
		return;
	System.Threading.Monitor.Exit(mutex);
}


}
}
