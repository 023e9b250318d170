/*
 * Holds one user email-address row as a transport record in which each value field has an Is_Null
 * flag, and exposes the fields through properties that lock. Setters store a value and clear its
 * flag, and no setter marks a field null again. Every member gets a lock object from MonitorEnter
 * and releases that same object in finally through MonitorExit, using the owning UserEnum when
 * there is one. A default-constructed entry has no enum and an empty row id, so it runs unlocked
 * until a collection adopts it. ValidateNotNullMembers checks the required fields before the entry
 * is packed for sending.
 */
using System;
using System.Text;
using System.Threading;

using TorveRia;
using TorveRia.WSUser;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;


#pragma warning disable CS1591

// *************************************************************************************************
// ***** WARNING: PLEASE DO NOT MODIFY THIS FILE - ALL YOUR CHANGES WILL BE LOST IF IT IS UPDATED
// *************************************************************************************************

/***********************************************************************
 *
 *  Summary:  C# Entry class for modifying and storing UserEmailAddresses data.
 */

namespace TorveRia.Proxies.Users
{
  public class UserEmailAddressesEntry : SObject, IDisposable
  {
    /// <summary>
    /// Transport record holding the values and their Is_Null flags. Every property reads or writes
    /// it, and the collection's asTEntryEnum places it into the outgoing arrays.
    /// </summary>
    internal TUserEmailAddressesEnum.TUserEmailAddressesEntry m_TUserEmailAddressesEntry;
    /// <summary>
    /// Owning UserEntry. It is set by UserEmailAddressesEntryCollection.Add and by its indexer
    /// setter, and cleared by Dispose.
    /// </summary>
    internal UserEntry parentEntry;
    /// <summary>
    /// Enum that owns this entry and also serves as the lock object in MonitorEnter. It is null for
    /// a default-constructed entry.
    /// </summary>
    internal UserEnum m_UserEnum;

    /// <summary>
    /// Builds a standalone entry with no enum, all four fields flagged null and an empty row id,
    /// which is the state MonitorEnter accepts without a lock.
    /// </summary>
    public UserEmailAddressesEntry()
    {
      m_UserEnum = null;
      SetTransportObject(new TUserEmailAddressesEnum.TUserEmailAddressesEntry());
      m_TUserEmailAddressesEntry.m_EntryID_Is_Null = true;
      m_TUserEmailAddressesEntry.m_UserID_Is_Null = true;
      m_TUserEmailAddressesEntry.m_Address_Is_Null = true;
      m_TUserEmailAddressesEntry.m_Type_Is_Null = true;
      //
      m_TUserEmailAddressesEntry.m_DataRowId = Guid.Empty;
      // SetDefaultValues is empty here and is called last, so an override sees the null flags
      // already set.
      SetDefaultValues();
    }

    /// <summary>
    /// Wraps a transport entry received from an enum and takes its flags and row id as they come.
    /// If the enum is null and the row id is not empty, every later locked call throws in
    /// MonitorEnter.
    /// </summary>
    internal UserEmailAddressesEntry(UserEnum inUserEnum, TUserEmailAddressesEnum.TUserEmailAddressesEntry TEntry)
    {
      m_UserEnum = inUserEnum;
      SetTransportObject(TEntry);
    }

    internal virtual TUserEmailAddressesEnum.TUserEmailAddressesEntry TUserEmailAddressesEntry
    {
      get
      {
        return m_TUserEmailAddressesEntry;
      }
    }

    public virtual UserEntry ParentEntry
    {
      get
      {
        object monitor = MonitorEnter("ParentEntry,Get");
        try
        {
          return parentEntry;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    /// <summary>
    /// Passes through the enum's proxy number, or 0 when the entry has no enum.
    /// </summary>
    protected virtual long ProxyNumber
    {
      get
      {
        if (m_UserEnum == null)
        {
          return 0;
        }
        else
        {
          return m_UserEnum.ProxyNumber;
        }
      }
    }

    /// <summary>
    /// EntryID has no setter, so it can only come from the transport record or from Clone.
    /// </summary>
    public virtual int EntryID
    {
      get
      {
        object monitor = MonitorEnter("EntryID,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_EntryID;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual bool IsEntryIDNull
    {
      get
      {
        object monitor = MonitorEnter("IsEntryIDNull,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_EntryID_Is_Null;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual int UserID
    {
      get
      {
        object monitor = MonitorEnter("UserID,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_UserID;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
      // Writing any value, including 0, clears the null flag, and no setter sets the flag back.
      set
      {
        object monitor = MonitorEnter("UserID,Set");
        try
         {
          m_TUserEmailAddressesEntry.m_UserID = value;
          m_TUserEmailAddressesEntry.m_UserID_Is_Null = false;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual bool IsUserIDNull
    {
      get
      {
        object monitor = MonitorEnter("IsUserIDNull,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_UserID_Is_Null;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual string Address
    {
      get
      {
        object monitor = MonitorEnter("Address,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_Address;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
      set
      {
        object monitor = MonitorEnter("Address,Set");
        try
         {
          // Null is rejected instead of stored, so IsAddressNull can become true only through the
          // default constructor, ApplyData or Clone.
          if (value == null)
          {
            throw new SBaseException("Use SetNull() Method");
          }
          m_TUserEmailAddressesEntry.m_Address = value;
          m_TUserEmailAddressesEntry.m_Address_Is_Null = false;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual bool IsAddressNull
    {
      get
      {
        object monitor = MonitorEnter("IsAddressNull,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_Address_Is_Null;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual short Type
    {
      get
      {
        object monitor = MonitorEnter("Type,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_Type;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
      set
      {
        object monitor = MonitorEnter("Type,Set");
        try
         {
          m_TUserEmailAddressesEntry.m_Type = value;
          m_TUserEmailAddressesEntry.m_Type_Is_Null = false;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    public virtual bool IsTypeNull
    {
      get
      {
        object monitor = MonitorEnter("IsTypeNull,Get");
        try
        {
          return m_TUserEmailAddressesEntry.m_Type_Is_Null;
        }
        catch
        {
          throw;
        }
        finally
        {
          MonitorExit(monitor);
        }
      }
    }

    /// <summary>
    /// Replaces the backing record without touching parentEntry or the enum.
    /// </summary>
    internal virtual void SetTransportObject(TUserEmailAddressesEnum.TUserEmailAddressesEntry TEntry)
    {
      m_TUserEmailAddressesEntry = TEntry;
    }

    /// <summary>
    /// Copies UserID, Address, Type and their flags from another entry. EntryID and the row id stay
    /// as they are, so the target keeps its identity and its locking behaviour.
    /// </summary>
    public virtual void ApplyData(UserEmailAddressesEntry entry)
    {
      object monitor = MonitorEnter("ApplyData");
      try
       {
        m_TUserEmailAddressesEntry.m_UserID_Is_Null = entry.m_TUserEmailAddressesEntry.m_UserID_Is_Null;
        m_TUserEmailAddressesEntry.m_UserID = entry.m_TUserEmailAddressesEntry.m_UserID;
        m_TUserEmailAddressesEntry.m_Address_Is_Null = entry.m_TUserEmailAddressesEntry.m_Address_Is_Null;
        m_TUserEmailAddressesEntry.m_Address = entry.m_TUserEmailAddressesEntry.m_Address;
        m_TUserEmailAddressesEntry.m_Type_Is_Null = entry.m_TUserEmailAddressesEntry.m_Type_Is_Null;
        m_TUserEmailAddressesEntry.m_Type = entry.m_TUserEmailAddressesEntry.m_Type;
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// The collection's asTEntryEnum calls this after filling UserID from the parent, which is why
    /// only Address and Type are checked. The first missing field is reported, Address before Type.
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
      object monitor = MonitorEnter("ValidateNotNullMembers");
      try
       {
        if (m_TUserEmailAddressesEntry.m_Address_Is_Null)
        {
          throw new SConfigDataException(SMessageResources.EntryHasNoValue, "Address");
        }
        if (m_TUserEmailAddressesEntry.m_Type_Is_Null)
        {
          throw new SConfigDataException(SMessageResources.EntryHasNoValue, "Type");
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    public virtual void SetDefaultValues()
    {
    }

    /// <summary>
    /// Returns EntryID as decimal text, so 42 gives "42", the same text GetObjectByPrimaryKey
    /// builds. An entry with no EntryID falls back to the inherited SObjectID.
    /// </summary>
    public override string ToString()
    {
      object monitor = MonitorEnter("ToString");
      try
      {
        string ret = "";
        if (m_TUserEmailAddressesEntry.m_EntryID_Is_Null)
        {
          ret = ret + (SObjectID.ToString());
        }
        else
        {
          ret = ret + (m_TUserEmailAddressesEntry.m_EntryID.ToString());
        }
        return ret;
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// The clone is default-constructed, so it has no enum, no parent and an empty row id, and it
    /// runs unlocked. All four fields and flags are copied, EntryID included.
    /// </summary>
    public virtual UserEmailAddressesEntry Clone()
    {
      object monitor = MonitorEnter("Clone");
      try
      {
        UserEmailAddressesEntry clone = new UserEmailAddressesEntry();
        //
        clone.m_TUserEmailAddressesEntry.m_EntryID_Is_Null = m_TUserEmailAddressesEntry.m_EntryID_Is_Null;
        clone.m_TUserEmailAddressesEntry.m_EntryID = m_TUserEmailAddressesEntry.m_EntryID;
        clone.m_TUserEmailAddressesEntry.m_UserID_Is_Null = m_TUserEmailAddressesEntry.m_UserID_Is_Null;
        clone.m_TUserEmailAddressesEntry.m_UserID = m_TUserEmailAddressesEntry.m_UserID;
        clone.m_TUserEmailAddressesEntry.m_Address_Is_Null = m_TUserEmailAddressesEntry.m_Address_Is_Null;
        clone.m_TUserEmailAddressesEntry.m_Address = m_TUserEmailAddressesEntry.m_Address;
        clone.m_TUserEmailAddressesEntry.m_Type_Is_Null = m_TUserEmailAddressesEntry.m_Type_Is_Null;
        clone.m_TUserEmailAddressesEntry.m_Type = m_TUserEmailAddressesEntry.m_Type;
        //
        return clone;
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    /// <summary>
    /// Writes one line per field, with DBNULL for a null field. For example, EntryID 5 with a null
    /// Type gives "EntryID: 5" as the first line and "Type: DBNULL" as the last.
    /// </summary>
    public virtual string Verbose()
    {
      object monitor = MonitorEnter("Verbose");
      try
      {
        StringBuilder sb = new StringBuilder();
        if (m_TUserEmailAddressesEntry.m_EntryID_Is_Null)
        {
          sb.AppendLine("EntryID: DBNULL");
        }
        else
        {
          sb.AppendLine("EntryID: " + m_TUserEmailAddressesEntry.m_EntryID.ToString());
        }
        if (m_TUserEmailAddressesEntry.m_UserID_Is_Null)
        {
          sb.AppendLine("UserID: DBNULL");
        }
        else
        {
          sb.AppendLine("UserID: " + m_TUserEmailAddressesEntry.m_UserID.ToString());
        }
        if (m_TUserEmailAddressesEntry.m_Address_Is_Null)
        {
          sb.AppendLine("Address: DBNULL");
        }
        else
        {
          sb.AppendLine("Address: " + m_TUserEmailAddressesEntry.m_Address.ToString());
        }
        if (m_TUserEmailAddressesEntry.m_Type_Is_Null)
        {
          sb.AppendLine("Type: DBNULL");
        }
        else
        {
          sb.AppendLine("Type: " + m_TUserEmailAddressesEntry.m_Type.ToString());
        }
        return sb.ToString();
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }
    /// <summary>
    /// Dispose
    /// </summary>
    public virtual void Dispose()
    {
      // Detaches the enum and the parent and empties the row id. Because the row id is reset as
      // well, later calls on a disposed entry take MonitorEnter's unlocked branch instead of
      // throwing, and the lock taken here is still released because MonitorExit receives the saved
      // object.
      object monitor = MonitorEnter("Dispose");
      try
      {
        m_UserEnum = null;
        parentEntry = null;
        m_TUserEmailAddressesEntry.m_DataRowId = Guid.Empty;
      }
      catch
      {
        throw;
      }
      finally
      {
        MonitorExit(monitor);
      }
    }

    // DATA ACCESS
    //

    internal virtual object MonitorEnter(string methodName)
    {
      // The entry uses the owning enum as its lock, so the entries and their collection share one
      // monitor.
      object monitor = m_UserEnum;
      // With no enum, an entry with an empty row id (default-constructed or disposed) gets null
      // back and runs unlocked. An entry that still carries a row id throws SSystemCodeException.
      if (monitor == null)
      {
        // allow assignments of defaut constructor
        if (m_TUserEmailAddressesEntry.m_DataRowId != Guid.Empty)
        {
          throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
        }
        else
        {
          return null;
        }
      }
      else
      {
        // Monitor.Enter is reentrant, so a call that reaches another locked member under the same
        // enum does not block itself.
        Monitor.Enter(monitor);
        return monitor;
      }
    }

    /// <summary>
    /// Pairs with MonitorEnter: a null token means no lock was taken, so nothing is released.
    /// </summary>
    internal virtual void MonitorExit(object mutex)
    {
      if (mutex == null)
      {
        return;
      }
      Monitor.Exit(mutex);
    }

    // TRACING
    //
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.TMConfigClientLib, typeof(UserEmailAddressesEntry));

  }
}

#pragma warning restore CS1591

// ***** WARNING: PLEASE DO NOT MODIFY THIS FILE - ALL YOUR CHANGES WILL BE LOST IF IT IS UPDATED
