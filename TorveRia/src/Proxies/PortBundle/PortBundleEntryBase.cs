/*
 * Wraps one port bundle record. Each scalar field in the record sits beside an _Is_Null flag, and
 * the record also holds four nested child enumerations, each presented through a wrapper
 * collection. Callers read and write fields through the properties, mark optional fields absent
 * with the SetXNull methods, and push changes with Update. Update copies the child collections
 * back into the record and hands the entry to its owning PortBundleEnum. Every member runs between
 * MonitorEnter and MonitorExit, which lock on that owning enum, so all entries of one enum share
 * one monitor, while a detached entry runs unlocked. SetTransportObject must have run before any
 * collection property is used.
 */
using System;
using System.Threading;
using System.Text;

using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia.WSPortBundle;
using TPortBundleEntry = TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry;

namespace TorveRia.Proxies.PortBundle
{
  /// <summary>
  /// Represents an entry of the class PortBundle.
  /// </summary>
  /// <preliminary/>
  public class PortBundleEntryBase : SUpdateObject, IDisposable
  {
    /// <summary>
    /// The record behind every property. Each value field has a matching _Is_Null flag, and the
    /// nested enumerations hold the child rows. SetTransportObject replaces it as a whole; Clone
    /// and ApplyData copy fields into it one by one.
    /// </summary>
    internal TPortBundleEntry m_TPortBundleEntry;

    /// <summary>
    /// Owning enumeration, or null for a detached entry. It is the target of Update and also the
    /// lock object returned by MonitorEnter, so every entry of one enum locks on the same monitor.
    /// </summary>
    internal PortBundleEnum m_PortBundleEnum;

    /// <summary>
    /// The four wrapper collections are built by SetTransportObject over the current-entries arrays
    /// of the record's nested enumerations. Update and fillTransportObjectsCollections turn each
    /// one back into a nested enumeration through asTEntryEnum.
    /// </summary>
    private RoutedNumberEntryCollection m_RoutedNumberEntryCollection;
    private PortEntryCollection m_PortEntryCollection;
    private PortBundleLineOutNumReplEntryCollection m_PortBundleLineOutNumReplEntryCollection;
    private PortBundleParameterEntryCollection m_PortBundleParameterEntryCollection;

    /// <summary>
    /// Static/Shared members
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.WSEntities, typeof(PortBundleEntry));

    #region Constructors


    /// <summary>
    /// Creates a detached entry with no owning enum, a fresh record, every field flagged null and
    /// an empty row id. With a null enum and an empty row id, MonitorEnter returns null, so no
    /// member of the new entry takes a lock.
    /// </summary>
    public PortBundleEntryBase()
    {
      m_PortBundleEnum = null;

      // Runs before the null flags are set. The collection getters used inside go through
      // MonitorEnter, which, with the enum null, throws unless the record's row id is Guid.Empty.
      SetTransportObject(new TPortBundleEntry());

      // This and the following lines mark all 17 fields as unset, PortBundleID included.
      // ValidateNotNullMembers rejects the required ones until a setter clears their flag.
      m_TPortBundleEntry.m_PortBundleID_Is_Null = true;

      m_TPortBundleEntry.m_LocationID_Is_Null = true;

      m_TPortBundleEntry.m_ProfileID_Is_Null = true;

      m_TPortBundleEntry.m_Name_Is_Null = true;

      m_TPortBundleEntry.m_EnableLCR_Is_Null = true;

      m_TPortBundleEntry.m_AccessPrefix_Is_Null = true;

      m_TPortBundleEntry.m_ProviderSettingsName_Is_Null = true;

      m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null = true;

      m_TPortBundleEntry.m_ProviderID_Is_Null = true;

      m_TPortBundleEntry.m_PortBundleType_Is_Null = true;

      m_TPortBundleEntry.m_Description_Is_Null = true;

      m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null = true;

      m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null = true;

      m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null = true;

      m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null = true;

      m_TPortBundleEntry.m_EnableCallRecording_Is_Null = true;

      m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;

      // An empty row id is what lets MonitorEnter return null instead of throwing while no enum is
      // attached.
      m_TPortBundleEntry.m_DataRowId = Guid.Empty;

      // Virtual hook called last, after every flag is null, so an override can assign defaults
      // through the setters. The override runs before the body of any derived constructor.
      SetDefaultValues();
    }

    /// <summary>
    /// Wraps an existing record for an enum. The record's values and null flags are kept exactly as
    /// given; nothing is reset.
    /// </summary>
    internal PortBundleEntryBase(PortBundleEnum PortBundleEnum, TPortBundleEntry TEntry)
    {
      // Assigned before SetTransportObject because the child collections are constructed with this
      // enum, and the getters used there lock on it.
      m_PortBundleEnum = PortBundleEnum;
      SetTransportObject(TEntry);
    }
    #endregion // Constructors

    #region Access Members





    /// <summary>
    /// Hands out the live record itself without taking the lock. Writes made through it bypass the
    /// setters, so the setters' null-flag bookkeeping does not happen.
    /// </summary>
    internal virtual TPortBundleEntry TPortBundleEntry
    {
      get
      {
        return m_TPortBundleEntry;
      }
    }



    /// <summary>
    /// Zero for a detached entry; otherwise the owning enum's number.
    /// </summary>
    protected virtual long ProxyNumber
    {
      get
      {
        if (m_PortBundleEnum == null)
          return 0;
        return m_PortBundleEnum.ProxyNumber;
      }
    }

    /// <summary>
    /// Returns the wrapper built by the last SetTransportObject call. It is null only while the
    /// first of those calls is still running.
    /// </summary>
    public virtual RoutedNumberEntryCollection RoutedNumberEntryCollection
    {
      get
      {
        object mutex = MonitorEnter("RoutedNumberEntryCollection,Get");
        try
        {
          return m_RoutedNumberEntryCollection;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    public virtual PortEntryCollection PortEntryCollection
    {
      get
      {
        object mutex = MonitorEnter("PortEntryCollection,Get");
        try
        {
          return m_PortEntryCollection;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    public virtual PortBundleLineOutNumReplEntryCollection PortBundleLineOutNumReplEntryCollection
    {
      get
      {
        object mutex = MonitorEnter("PortBundleLineOutNumReplEntryCollection,Get");
        try
        {
          return m_PortBundleLineOutNumReplEntryCollection;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }
    public virtual PortBundleParameterEntryCollection PortBundleParameterEntryCollection
    {
      get
      {
        object mutex = MonitorEnter("PortBundleParameterEntryCollection,Get");
        try
        {
          return m_PortBundleParameterEntryCollection;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    /// <summary>
    /// Has no setter, so the id changes only through the record itself. Clone copies it, while
    /// ApplyData leaves it untouched.
    /// </summary>
    public virtual Int32 PortBundleID
    {
      get
      {
        object mutex = MonitorEnter("PortBundleID,Get");
        try
        {
          return m_TPortBundleEntry.m_PortBundleID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }


    /// <summary>
    /// True for an entry made by the public constructor until a record carrying an id is installed.
    /// </summary>
    public virtual Boolean IsPortBundleIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsPortBundleIDNull,Get");
        try
        {
          return m_TPortBundleEntry.m_PortBundleID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }






    /// <summary>
    /// The getter returns the stored number even while IsLocationIDNull is true, so callers must
    /// test the flag first. The setter stores the value and clears the flag in one locked step.
    /// </summary>
    public virtual Int32 LocationID
    {
      get
      {
        object mutex = MonitorEnter("LocationID,Get");
        try
        {
          return m_TPortBundleEntry.m_LocationID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("LocationID,Set");
        try
        {
          m_TPortBundleEntry.m_LocationID = value;
          m_TPortBundleEntry.m_LocationID_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsLocationIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsLocationIDNull,Get");
        try
        {
          return m_TPortBundleEntry.m_LocationID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Required by ValidateNotNullMembers and has no SetNull method, so once set it cannot be
    /// flagged null again through this class.
    /// </summary>
    public virtual Int32 ProfileID
    {
      get
      {
        object mutex = MonitorEnter("ProfileID,Get");
        try
        {
          return m_TPortBundleEntry.m_ProfileID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("ProfileID,Set");
        try
        {
          m_TPortBundleEntry.m_ProfileID = value;
          m_TPortBundleEntry.m_ProfileID_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsProfileIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsProfileIDNull,Get");
        try
        {
          return m_TPortBundleEntry.m_ProfileID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// String setters throw SBaseException on null, because absence is expressed through the
    /// _Is_Null flag instead. Name is required and has no SetNull method here.
    /// </summary>
    public virtual string Name
    {
      get
      {
        object mutex = MonitorEnter("Name,Get");
        try
        {
          return m_TPortBundleEntry.m_Name;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("Name,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_Name = value;
          m_TPortBundleEntry.m_Name_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    /// <summary>
    /// Only the flag reports absence. The Name getter can still return an old string when this is
    /// true.
    /// </summary>
    public virtual Boolean IsNameNull
    {
      get
      {
        object mutex = MonitorEnter("IsNameNull,Get");
        try
        {
          return m_TPortBundleEntry.m_Name_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Required; a bool whose false value is distinct from unset, and only the flag tells the two
    /// apart.
    /// </summary>
    public virtual Boolean EnableLCR
    {
      get
      {
        object mutex = MonitorEnter("EnableLCR,Get");
        try
        {
          return m_TPortBundleEntry.m_EnableLCR;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("EnableLCR,Set");
        try
        {
          m_TPortBundleEntry.m_EnableLCR = value;
          m_TPortBundleEntry.m_EnableLCR_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsEnableLCRNull
    {
      get
      {
        object mutex = MonitorEnter("IsEnableLCRNull,Get");
        try
        {
          return m_TPortBundleEntry.m_EnableLCR_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Optional. SetAccessPrefixNull raises the flag again without clearing the stored text.
    /// </summary>
    public virtual string AccessPrefix
    {
      get
      {
        object mutex = MonitorEnter("AccessPrefix,Get");
        try
        {
          return m_TPortBundleEntry.m_AccessPrefix;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("AccessPrefix,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_AccessPrefix = value;
          m_TPortBundleEntry.m_AccessPrefix_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsAccessPrefixNull
    {
      get
      {
        object mutex = MonitorEnter("IsAccessPrefixNull,Get");
        try
        {
          return m_TPortBundleEntry.m_AccessPrefix_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Required by ValidateNotNullMembers; an empty string is accepted because only null is
    /// rejected.
    /// </summary>
    public virtual string ProviderSettingsName
    {
      get
      {
        object mutex = MonitorEnter("ProviderSettingsName,Get");
        try
        {
          return m_TPortBundleEntry.m_ProviderSettingsName;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("ProviderSettingsName,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_ProviderSettingsName = value;
          m_TPortBundleEntry.m_ProviderSettingsName_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsProviderSettingsNameNull
    {
      get
      {
        object mutex = MonitorEnter("IsProviderSettingsNameNull,Get");
        try
        {
          return m_TPortBundleEntry.m_ProviderSettingsName_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Required bool. As with EnableLCR, a default false does not count as set until the setter
    /// clears the flag.
    /// </summary>
    public virtual Boolean CustomProviderSettingsEnabled
    {
      get
      {
        object mutex = MonitorEnter("CustomProviderSettingsEnabled,Get");
        try
        {
          return m_TPortBundleEntry.m_CustomProviderSettingsEnabled;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("CustomProviderSettingsEnabled,Set");
        try
        {
          m_TPortBundleEntry.m_CustomProviderSettingsEnabled = value;
          m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsCustomProviderSettingsEnabledNull
    {
      get
      {
        object mutex = MonitorEnter("IsCustomProviderSettingsEnabledNull,Get");
        try
        {
          return m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Stored as a string and required by ValidateNotNullMembers.
    /// </summary>
    public virtual string ProviderID
    {
      get
      {
        object mutex = MonitorEnter("ProviderID,Get");
        try
        {
          return m_TPortBundleEntry.m_ProviderID;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("ProviderID,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_ProviderID = value;
          m_TPortBundleEntry.m_ProviderID_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsProviderIDNull
    {
      get
      {
        object mutex = MonitorEnter("IsProviderIDNull,Get");
        try
        {
          return m_TPortBundleEntry.m_ProviderID_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// The record keeps this as a short. The getter casts it back to the enum without a range
    /// check, so a stored number with no matching PortBundleType member is returned as is.
    /// </summary>
    public virtual PortBundleType PortBundleType
    {
      get
      {
        object mutex = MonitorEnter("PortBundleType,Get");
        try
        {
          return (PortBundleType)m_TPortBundleEntry.m_PortBundleType;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("PortBundleType,Set");
        try
        {
          // Narrowed through int to short; in an unchecked context a value outside the short range
          // wraps, so 70000 is stored as 4464 (70000 - 65536).
          m_TPortBundleEntry.m_PortBundleType = ((short)(int)value);
          m_TPortBundleEntry.m_PortBundleType_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsPortBundleTypeNull
    {
      get
      {
        object mutex = MonitorEnter("IsPortBundleTypeNull,Get");
        try
        {
          return m_TPortBundleEntry.m_PortBundleType_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Optional, with SetDescriptionNull to mark it absent again.
    /// </summary>
    public virtual string Description
    {
      get
      {
        object mutex = MonitorEnter("Description,Get");
        try
        {
          return m_TPortBundleEntry.m_Description;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("Description,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_Description = value;
          m_TPortBundleEntry.m_Description_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsDescriptionNull
    {
      get
      {
        object mutex = MonitorEnter("IsDescriptionNull,Get");
        try
        {
          return m_TPortBundleEntry.m_Description_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// The four conversion strings are optional and each has a SetNull method. This class only
    /// stores their text and never interprets it.
    /// </summary>
    public virtual string OutBoundCalledNumberConversion
    {
      get
      {
        object mutex = MonitorEnter("OutBoundCalledNumberConversion,Get");
        try
        {
          return m_TPortBundleEntry.m_OutBoundCalledNumberConversion;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("OutBoundCalledNumberConversion,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_OutBoundCalledNumberConversion = value;
          m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsOutBoundCalledNumberConversionNull
    {
      get
      {
        object mutex = MonitorEnter("IsOutBoundCalledNumberConversionNull,Get");
        try
        {
          return m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Same rules as OutBoundCalledNumberConversion: null is rejected, and
    /// SetOutBoundCallingNumberConversionNull restores the flag.
    /// </summary>
    public virtual string OutBoundCallingNumberConversion
    {
      get
      {
        object mutex = MonitorEnter("OutBoundCallingNumberConversion,Get");
        try
        {
          return m_TPortBundleEntry.m_OutBoundCallingNumberConversion;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("OutBoundCallingNumberConversion,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_OutBoundCallingNumberConversion = value;
          m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsOutBoundCallingNumberConversionNull
    {
      get
      {
        object mutex = MonitorEnter("IsOutBoundCallingNumberConversionNull,Get");
        try
        {
          return m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Inbound counterpart of the outbound conversions, with the same null handling.
    /// </summary>
    public virtual string InBoundCalledNumberConversion
    {
      get
      {
        object mutex = MonitorEnter("InBoundCalledNumberConversion,Get");
        try
        {
          return m_TPortBundleEntry.m_InBoundCalledNumberConversion;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("InBoundCalledNumberConversion,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_InBoundCalledNumberConversion = value;
          m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsInBoundCalledNumberConversionNull
    {
      get
      {
        object mutex = MonitorEnter("IsInBoundCalledNumberConversionNull,Get");
        try
        {
          return m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    public virtual string InBoundCallingNumberConversion
    {
      get
      {
        object mutex = MonitorEnter("InBoundCallingNumberConversion,Get");
        try
        {
          return m_TPortBundleEntry.m_InBoundCallingNumberConversion;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("InBoundCallingNumberConversion,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_InBoundCallingNumberConversion = value;
          m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsInBoundCallingNumberConversionNull
    {
      get
      {
        object mutex = MonitorEnter("IsInBoundCallingNumberConversionNull,Get");
        try
        {
          return m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Required bool, checked last by ValidateNotNullMembers.
    /// </summary>
    public virtual Boolean EnableCallRecording
    {
      get
      {
        object mutex = MonitorEnter("EnableCallRecording,Get");
        try
        {
          return m_TPortBundleEntry.m_EnableCallRecording;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("EnableCallRecording,Set");
        try
        {
          m_TPortBundleEntry.m_EnableCallRecording = value;
          m_TPortBundleEntry.m_EnableCallRecording_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsEnableCallRecordingNull
    {
      get
      {
        object mutex = MonitorEnter("IsEnableCallRecordingNull,Get");
        try
        {
          return m_TPortBundleEntry.m_EnableCallRecording_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }



    /// <summary>
    /// Optional string, with SetMasterPBXPublicAccessPrefixNull to flag it absent again.
    /// </summary>
    public virtual string MasterPBXPublicAccessPrefix
    {
      get
      {
        object mutex = MonitorEnter("MasterPBXPublicAccessPrefix,Get");
        try
        {
          return m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }

      set
      {
        object mutex = MonitorEnter("MasterPBXPublicAccessPrefix,Set");
        try
        {
          if (value == null)
            throw new SBaseException("Use SetNull() Method");
          m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix = value;
          m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null = false;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }

    public virtual Boolean IsMasterPBXPublicAccessPrefixNull
    {
      get
      {
        object mutex = MonitorEnter("IsMasterPBXPublicAccessPrefixNull,Get");
        try
        {
          return m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
        }
        finally
        {
          MonitorExit(mutex);
        }
      }
    }







    #endregion // Access Members
    #region Manipulation Members


    /// <summary>
    /// Installs a record and rebuilds the four child collections over it. Any nested enumeration
    /// missing from the record is first replaced by an empty one with zero-length current and
    /// deleted arrays, so each collection constructor never receives null. Only the current-entries
    /// array reaches each collection; the deleted arrays stay in the record until Update overwrites
    /// the enumeration with asTEntryEnum.
    /// </summary>
    internal virtual void SetTransportObject(TPortBundleEntry TEntry)
    {
      m_TPortBundleEntry = TEntry;

      if (m_TPortBundleEntry.m_TRoutedNumberEnum == null)
      {
        m_TPortBundleEntry.m_TRoutedNumberEnum = new TorveRia.WSPortBundle.TRoutedNumberEnum();
        m_TPortBundleEntry.m_TRoutedNumberEnum.RoutedNumbersEntries = new TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry[0];
        m_TPortBundleEntry.m_TRoutedNumberEnum.RoutedNumbersDeletedEntries = new TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry[0];
      }
      // On the first call the field is still null and nothing is disposed. On later calls the
      // previous wrapper is disposed before the new one replaces it.
      if (this.RoutedNumberEntryCollection != null)
        this.RoutedNumberEntryCollection.Dispose();
      // The cast needs the runtime object to be a PortBundleEntry; for any other subclass the cast
      // throws InvalidCastException.
      m_RoutedNumberEntryCollection = new RoutedNumberEntryCollection((PortBundleEntry)this, m_PortBundleEnum, m_TPortBundleEntry.m_TRoutedNumberEnum.RoutedNumbersEntries);

      if (m_TPortBundleEntry.m_TPortEnum == null)
      {
        m_TPortBundleEntry.m_TPortEnum = new TorveRia.WSPortBundle.TPortEnum();
        m_TPortBundleEntry.m_TPortEnum.PortEntries = new TorveRia.WSPortBundle.TPortEnum.TPortEntry[0];
        m_TPortBundleEntry.m_TPortEnum.PortDeletedEntries = new TorveRia.WSPortBundle.TPortEnum.TPortEntry[0];
      }
      if (this.PortEntryCollection != null)
        this.PortEntryCollection.Dispose();
      m_PortEntryCollection = new PortEntryCollection((PortBundleEntry)this, m_PortBundleEnum, m_TPortBundleEntry.m_TPortEnum.PortEntries);

      if (m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum == null)
      {
        m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum();
        m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
        m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsDeletedEntries = new TorveRia.WSPortBundle.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[0];
      }
      if (this.PortBundleLineOutNumReplEntryCollection != null)
        this.PortBundleLineOutNumReplEntryCollection.Dispose();
      m_PortBundleLineOutNumReplEntryCollection = new PortBundleLineOutNumReplEntryCollection((PortBundleEntry)this, m_PortBundleEnum, m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum.PortBundleLineOutNumReplsEntries);

      if (m_TPortBundleEntry.m_TPortBundleParameterEnum == null)
      {
        m_TPortBundleEntry.m_TPortBundleParameterEnum = new TorveRia.WSPortBundle.TPortBundleParameterEnum();
        m_TPortBundleEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries = new TorveRia.WSPortBundle.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
        m_TPortBundleEntry.m_TPortBundleParameterEnum.PortBundleParametersDeletedEntries = new TorveRia.WSPortBundle.TPortBundleParameterEnum.TPortBundleParameterEntry[0];
      }
      if (this.PortBundleParameterEntryCollection != null)
        this.PortBundleParameterEntryCollection.Dispose();
      m_PortBundleParameterEntryCollection = new PortBundleParameterEntryCollection((PortBundleEntry)this, m_PortBundleEnum, m_TPortBundleEntry.m_TPortBundleParameterEnum.PortBundleParametersEntries);
    }


    #region Update


    /// <summary>
    /// Pushes this entry to its owning enum under the lock. When validateAndSave is true, required
    /// fields are checked first, so a missing one throws before anything is written. The
    /// collections are then copied into the record, and only after that is a detached entry
    /// rejected.
    /// </summary>
    public override void Update(Boolean validateAndSave)
    {
      object mutex = MonitorEnter("Update");
      try
      {
        // Validation sits before the collection copy, so a failed check leaves the record's nested
        // enumerations untouched.
        if (validateAndSave)
          ValidateNotNullMembers();
        // The nested enumerations are overwritten from the wrapper collections, so pending adds
        // and deletes in the wrappers reach the record the enum receives.
        m_TPortBundleEntry.m_TRoutedNumberEnum = this.RoutedNumberEntryCollection.asTEntryEnum();

        m_TPortBundleEntry.m_TPortEnum = this.PortEntryCollection.asTEntryEnum();

        m_TPortBundleEntry.m_TPortBundleLineOutNumReplEnum = this.PortBundleLineOutNumReplEntryCollection.asTEntryEnum();

        m_TPortBundleEntry.m_TPortBundleParameterEnum = this.PortBundleParameterEntryCollection.asTEntryEnum();



        // Tested only after the collection copy, so a detached entry still has its record's nested
        // enumerations refreshed before this throws.
        if (m_PortBundleEnum == null)
          throw (new SBaseException("EntryObject is not part of an EnumObject."));
        try
        {
          m_PortBundleEnum.Update((PortBundleEntry)this, validateAndSave);
        }
        catch (Exception)
        {
          // If the validating update fails, the enum is called a second time with validateAndSave
          // false, and then the original exception is rethrown. If that second call throws, its
          // exception propagates instead, because throw is never reached.
          if (validateAndSave)
            m_PortBundleEnum.Update((PortBundleEntry)this, false);
          throw;
        }
      }
      finally
      {
        MonitorExit(mutex);
      }
    }


    #endregion // Update

    /// <summary>
    /// Raises the flag only. The old text stays in the record and the AccessPrefix getter still
    /// returns it, while Verbose prints DBNULL for it.
    /// </summary>
    public virtual void SetAccessPrefixNull()
    {
      object mutex = MonitorEnter("SetAccessPrefixNull");
      try
      {
        m_TPortBundleEntry.m_AccessPrefix_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Like the other SetNull methods, this leaves the stored value in place; Clone and ApplyData
    /// copy it together with the raised flag.
    /// </summary>
    public virtual void SetDescriptionNull()
    {
      object mutex = MonitorEnter("SetDescriptionNull");
      try
      {
        m_TPortBundleEntry.m_Description_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Flags the outbound called-number conversion as absent; a later call to its setter clears the
    /// flag again.
    /// </summary>
    public virtual void SetOutBoundCalledNumberConversionNull()
    {
      object mutex = MonitorEnter("SetOutBoundCalledNumberConversionNull");
      try
      {
        m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual void SetOutBoundCallingNumberConversionNull()
    {
      object mutex = MonitorEnter("SetOutBoundCallingNumberConversionNull");
      try
      {
        m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual void SetInBoundCalledNumberConversionNull()
    {
      object mutex = MonitorEnter("SetInBoundCalledNumberConversionNull");
      try
      {
        m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    public virtual void SetInBoundCallingNumberConversionNull()
    {
      object mutex = MonitorEnter("SetInBoundCallingNumberConversionNull");
      try
      {
        m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// The last optional field with a SetNull method; the required fields have no such method.
    /// </summary>
    public virtual void SetMasterPBXPublicAccessPrefixNull()
    {
      object mutex = MonitorEnter("SetMasterPBXPublicAccessPrefixNull");
      try
      {
        m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null = true;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Copies every scalar value and flag from entry into this one, except PortBundleID and the row
    /// id, then copies each child collection with CopyFrom. Only this entry's lock is held while
    /// entry's record is read directly. A null entry throws NullReferenceException on the first
    /// read, before anything is changed.
    /// </summary>
    public virtual void ApplyData(PortBundleEntry entry)
    {
      object mutex = MonitorEnter("ApplyData");
      try
      {
        // Flag and value move together, so a field that is null in entry becomes null here too,
        // along with its stale value.
        m_TPortBundleEntry.m_LocationID_Is_Null = entry.m_TPortBundleEntry.m_LocationID_Is_Null;
        m_TPortBundleEntry.m_LocationID = entry.m_TPortBundleEntry.m_LocationID;

        m_TPortBundleEntry.m_ProfileID_Is_Null = entry.m_TPortBundleEntry.m_ProfileID_Is_Null;
        m_TPortBundleEntry.m_ProfileID = entry.m_TPortBundleEntry.m_ProfileID;

        m_TPortBundleEntry.m_Name_Is_Null = entry.m_TPortBundleEntry.m_Name_Is_Null;
        m_TPortBundleEntry.m_Name = entry.m_TPortBundleEntry.m_Name;

        m_TPortBundleEntry.m_EnableLCR_Is_Null = entry.m_TPortBundleEntry.m_EnableLCR_Is_Null;
        m_TPortBundleEntry.m_EnableLCR = entry.m_TPortBundleEntry.m_EnableLCR;

        m_TPortBundleEntry.m_AccessPrefix_Is_Null = entry.m_TPortBundleEntry.m_AccessPrefix_Is_Null;
        m_TPortBundleEntry.m_AccessPrefix = entry.m_TPortBundleEntry.m_AccessPrefix;

        m_TPortBundleEntry.m_ProviderSettingsName_Is_Null = entry.m_TPortBundleEntry.m_ProviderSettingsName_Is_Null;
        m_TPortBundleEntry.m_ProviderSettingsName = entry.m_TPortBundleEntry.m_ProviderSettingsName;

        m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null = entry.m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null;
        m_TPortBundleEntry.m_CustomProviderSettingsEnabled = entry.m_TPortBundleEntry.m_CustomProviderSettingsEnabled;

        m_TPortBundleEntry.m_ProviderID_Is_Null = entry.m_TPortBundleEntry.m_ProviderID_Is_Null;
        m_TPortBundleEntry.m_ProviderID = entry.m_TPortBundleEntry.m_ProviderID;

        m_TPortBundleEntry.m_PortBundleType_Is_Null = entry.m_TPortBundleEntry.m_PortBundleType_Is_Null;
        m_TPortBundleEntry.m_PortBundleType = entry.m_TPortBundleEntry.m_PortBundleType;

        m_TPortBundleEntry.m_Description_Is_Null = entry.m_TPortBundleEntry.m_Description_Is_Null;
        m_TPortBundleEntry.m_Description = entry.m_TPortBundleEntry.m_Description;

        m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null = entry.m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null;
        m_TPortBundleEntry.m_OutBoundCalledNumberConversion = entry.m_TPortBundleEntry.m_OutBoundCalledNumberConversion;

        m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null = entry.m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null;
        m_TPortBundleEntry.m_OutBoundCallingNumberConversion = entry.m_TPortBundleEntry.m_OutBoundCallingNumberConversion;

        m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null = entry.m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null;
        m_TPortBundleEntry.m_InBoundCalledNumberConversion = entry.m_TPortBundleEntry.m_InBoundCalledNumberConversion;

        m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null = entry.m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null;
        m_TPortBundleEntry.m_InBoundCallingNumberConversion = entry.m_TPortBundleEntry.m_InBoundCallingNumberConversion;

        m_TPortBundleEntry.m_EnableCallRecording_Is_Null = entry.m_TPortBundleEntry.m_EnableCallRecording_Is_Null;
        m_TPortBundleEntry.m_EnableCallRecording = entry.m_TPortBundleEntry.m_EnableCallRecording;

        m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null = entry.m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
        m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix = entry.m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix;


        // The child collections are copied after all scalars, so an exception from CopyFrom leaves
        // the scalars already applied.
        this.RoutedNumberEntryCollection.CopyFrom(entry.RoutedNumberEntryCollection);
        this.PortEntryCollection.CopyFrom(entry.PortEntryCollection);
        this.PortBundleLineOutNumReplEntryCollection.CopyFrom(entry.PortBundleLineOutNumReplEntryCollection);
        this.PortBundleParameterEntryCollection.CopyFrom(entry.PortBundleParameterEntryCollection);

      }
      finally
      {
        MonitorExit(mutex);
      }
    }


    /// <summary>
    /// Throws SConfigDataException for the first unset required field, checked in the fixed order
    /// below, with the field's name as the message argument. Nine fields are required.
    /// PortBundleID, AccessPrefix, Description, MasterPBXPublicAccessPrefix and the four
    /// conversions are not checked. Example: a new entry with only Name and ProfileID set fails on
    /// LocationID, because that test comes first.
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
      object mutex = MonitorEnter("ValidateNotNullMembers");
      try
      {
        if (m_TPortBundleEntry.m_LocationID_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "LocationID" });
        if (m_TPortBundleEntry.m_ProfileID_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "ProfileID" });
        if (m_TPortBundleEntry.m_Name_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "Name" });
        if (m_TPortBundleEntry.m_EnableLCR_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "EnableLCR" });
        if (m_TPortBundleEntry.m_ProviderSettingsName_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "ProviderSettingsName" });
        if (m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "CustomProviderSettingsEnabled" });
        if (m_TPortBundleEntry.m_ProviderID_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "ProviderID" });
        if (m_TPortBundleEntry.m_PortBundleType_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "PortBundleType" });
        if (m_TPortBundleEntry.m_EnableCallRecording_Is_Null)
          throw new SConfigDataException(SMessageResources.E11_MembersNotSet, new object[] { "EnableCallRecording" });
      }
      finally
      {
        MonitorExit(mutex);
      }
    }


    #endregion // Manipulation Members
    #region Misc Members

    /// <summary>
    /// Performs the same collection copy as Update, but from Entry's collections into a record the
    /// caller supplies, and without taking any lock.
    /// </summary>
    internal static void fillTransportObjectsCollections(TPortBundleEntry tEntry, PortBundleEntry Entry)
    {

      tEntry.m_TRoutedNumberEnum = Entry.RoutedNumberEntryCollection.asTEntryEnum();

      tEntry.m_TPortEnum = Entry.PortEntryCollection.asTEntryEnum();

      tEntry.m_TPortBundleLineOutNumReplEnum = Entry.PortBundleLineOutNumReplEntryCollection.asTEntryEnum();

      tEntry.m_TPortBundleParameterEnum = Entry.PortBundleParameterEntryCollection.asTEntryEnum();
    }



    /// <summary>
    /// Empty hook called at the end of the public constructor. An override may assign defaults
    /// through the setters, which also clears their null flags.
    /// </summary>
    public virtual void SetDefaultValues()
    {
    }


    /// <summary>
    /// Returns the PortBundleID as text, so id 42 gives "42". While the id is unset it falls back
    /// to the text of SObjectID.
    /// </summary>
    public override string ToString()
    {
      object mutex = MonitorEnter("ToString");
      try
      {
        string sRet;
        sRet = "";


        if (m_TPortBundleEntry.m_PortBundleID_Is_Null)
          sRet = sRet + SObjectID.ToString();
        else
          sRet = sRet + (m_TPortBundleEntry.m_PortBundleID).ToString();

        return sRet;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Builds a detached copy through the public constructor. It copies every field and flag,
    /// PortBundleID included, but not the row id or the owning enum, then copies the child
    /// collections. Because the copy has no enum, its Update throws; ApplyData can copy its values
    /// back onto an attached entry.
    /// </summary>
    public virtual PortBundleEntry Clone()
    {
      object mutex = MonitorEnter("Clone");
      try
      {
        // The new entry has no enum and an empty row id, so its own members run unlocked; only
        // this entry's monitor is held during the copy.
        PortBundleEntry Entry = new PortBundleEntry();
        Entry.m_TPortBundleEntry.m_PortBundleID_Is_Null = m_TPortBundleEntry.m_PortBundleID_Is_Null;
        Entry.m_TPortBundleEntry.m_PortBundleID = m_TPortBundleEntry.m_PortBundleID;
        Entry.m_TPortBundleEntry.m_LocationID_Is_Null = m_TPortBundleEntry.m_LocationID_Is_Null;
        Entry.m_TPortBundleEntry.m_LocationID = m_TPortBundleEntry.m_LocationID;
        Entry.m_TPortBundleEntry.m_ProfileID_Is_Null = m_TPortBundleEntry.m_ProfileID_Is_Null;
        Entry.m_TPortBundleEntry.m_ProfileID = m_TPortBundleEntry.m_ProfileID;
        Entry.m_TPortBundleEntry.m_Name_Is_Null = m_TPortBundleEntry.m_Name_Is_Null;
        Entry.m_TPortBundleEntry.m_Name = m_TPortBundleEntry.m_Name;
        Entry.m_TPortBundleEntry.m_EnableLCR_Is_Null = m_TPortBundleEntry.m_EnableLCR_Is_Null;
        Entry.m_TPortBundleEntry.m_EnableLCR = m_TPortBundleEntry.m_EnableLCR;
        Entry.m_TPortBundleEntry.m_AccessPrefix_Is_Null = m_TPortBundleEntry.m_AccessPrefix_Is_Null;
        Entry.m_TPortBundleEntry.m_AccessPrefix = m_TPortBundleEntry.m_AccessPrefix;
        Entry.m_TPortBundleEntry.m_ProviderSettingsName_Is_Null = m_TPortBundleEntry.m_ProviderSettingsName_Is_Null;
        Entry.m_TPortBundleEntry.m_ProviderSettingsName = m_TPortBundleEntry.m_ProviderSettingsName;
        Entry.m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null = m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null;
        Entry.m_TPortBundleEntry.m_CustomProviderSettingsEnabled = m_TPortBundleEntry.m_CustomProviderSettingsEnabled;
        Entry.m_TPortBundleEntry.m_ProviderID_Is_Null = m_TPortBundleEntry.m_ProviderID_Is_Null;
        Entry.m_TPortBundleEntry.m_ProviderID = m_TPortBundleEntry.m_ProviderID;
        Entry.m_TPortBundleEntry.m_PortBundleType_Is_Null = m_TPortBundleEntry.m_PortBundleType_Is_Null;
        Entry.m_TPortBundleEntry.m_PortBundleType = m_TPortBundleEntry.m_PortBundleType;
        Entry.m_TPortBundleEntry.m_Description_Is_Null = m_TPortBundleEntry.m_Description_Is_Null;
        Entry.m_TPortBundleEntry.m_Description = m_TPortBundleEntry.m_Description;
        Entry.m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null = m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null;
        Entry.m_TPortBundleEntry.m_OutBoundCalledNumberConversion = m_TPortBundleEntry.m_OutBoundCalledNumberConversion;
        Entry.m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null = m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null;
        Entry.m_TPortBundleEntry.m_OutBoundCallingNumberConversion = m_TPortBundleEntry.m_OutBoundCallingNumberConversion;
        Entry.m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null = m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null;
        Entry.m_TPortBundleEntry.m_InBoundCalledNumberConversion = m_TPortBundleEntry.m_InBoundCalledNumberConversion;
        Entry.m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null = m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null;
        Entry.m_TPortBundleEntry.m_InBoundCallingNumberConversion = m_TPortBundleEntry.m_InBoundCallingNumberConversion;
        Entry.m_TPortBundleEntry.m_EnableCallRecording_Is_Null = m_TPortBundleEntry.m_EnableCallRecording_Is_Null;
        Entry.m_TPortBundleEntry.m_EnableCallRecording = m_TPortBundleEntry.m_EnableCallRecording;
        Entry.m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null = m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null;
        Entry.m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix = m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix;
        // Collections are copied after the scalars, from this entry's wrappers into the fresh
        // empty wrappers created by the new entry's constructor.
        Entry.RoutedNumberEntryCollection.CopyFrom(this.RoutedNumberEntryCollection);
        Entry.PortEntryCollection.CopyFrom(this.PortEntryCollection);
        Entry.PortBundleLineOutNumReplEntryCollection.CopyFrom(this.PortBundleLineOutNumReplEntryCollection);
        Entry.PortBundleParameterEntryCollection.CopyFrom(this.PortBundleParameterEntryCollection);
        return Entry;
      }
      finally
      {
        MonitorExit(mutex);
      }
    }


    /// <summary>
    /// Produces one "Field: value" line per scalar field in declaration order, or "Field: DBNULL"
    /// when the field's flag is set. Child collections are not included.
    /// </summary>
    public virtual string Verbose()
    {
      object mutex = MonitorEnter("Verbose");
      try
      {
        StringBuilder sb = new StringBuilder();
        if (m_TPortBundleEntry.m_PortBundleID_Is_Null)
          sb.AppendLine("PortBundleID: DBNULL");
        else
          sb.AppendLine("PortBundleID: " + (m_TPortBundleEntry.m_PortBundleID).ToString());

        if (m_TPortBundleEntry.m_LocationID_Is_Null)
          sb.AppendLine("LocationID: DBNULL");
        else
          sb.AppendLine("LocationID: " + (m_TPortBundleEntry.m_LocationID).ToString());

        if (m_TPortBundleEntry.m_ProfileID_Is_Null)
          sb.AppendLine("ProfileID: DBNULL");
        else
          sb.AppendLine("ProfileID: " + (m_TPortBundleEntry.m_ProfileID).ToString());

        if (m_TPortBundleEntry.m_Name_Is_Null)
          sb.AppendLine("Name: DBNULL");
        else
          sb.AppendLine("Name: " + (m_TPortBundleEntry.m_Name).ToString());

        if (m_TPortBundleEntry.m_EnableLCR_Is_Null)
          sb.AppendLine("EnableLCR: DBNULL");
        else
          sb.AppendLine("EnableLCR: " + (m_TPortBundleEntry.m_EnableLCR).ToString());

        if (m_TPortBundleEntry.m_AccessPrefix_Is_Null)
          sb.AppendLine("AccessPrefix: DBNULL");
        else
          sb.AppendLine("AccessPrefix: " + (m_TPortBundleEntry.m_AccessPrefix).ToString());

        if (m_TPortBundleEntry.m_ProviderSettingsName_Is_Null)
          sb.AppendLine("ProviderSettingsName: DBNULL");
        else
          sb.AppendLine("ProviderSettingsName: " + (m_TPortBundleEntry.m_ProviderSettingsName).ToString());

        if (m_TPortBundleEntry.m_CustomProviderSettingsEnabled_Is_Null)
          sb.AppendLine("CustomProviderSettingsEnabled: DBNULL");
        else
          sb.AppendLine("CustomProviderSettingsEnabled: " + (m_TPortBundleEntry.m_CustomProviderSettingsEnabled).ToString());

        if (m_TPortBundleEntry.m_ProviderID_Is_Null)
          sb.AppendLine("ProviderID: DBNULL");
        else
          sb.AppendLine("ProviderID: " + (m_TPortBundleEntry.m_ProviderID).ToString());

        // Prints the raw short rather than an enum name, so a stored 2 gives "PortBundleType: 2".
        if (m_TPortBundleEntry.m_PortBundleType_Is_Null)
          sb.AppendLine("PortBundleType: DBNULL");
        else
          sb.AppendLine("PortBundleType: " + (m_TPortBundleEntry.m_PortBundleType).ToString());

        if (m_TPortBundleEntry.m_Description_Is_Null)
          sb.AppendLine("Description: DBNULL");
        else
          sb.AppendLine("Description: " + (m_TPortBundleEntry.m_Description).ToString());

        if (m_TPortBundleEntry.m_OutBoundCalledNumberConversion_Is_Null)
          sb.AppendLine("OutBoundCalledNumberConversion: DBNULL");
        else
          sb.AppendLine("OutBoundCalledNumberConversion: " + (m_TPortBundleEntry.m_OutBoundCalledNumberConversion).ToString());

        if (m_TPortBundleEntry.m_OutBoundCallingNumberConversion_Is_Null)
          sb.AppendLine("OutBoundCallingNumberConversion: DBNULL");
        else
          sb.AppendLine("OutBoundCallingNumberConversion: " + (m_TPortBundleEntry.m_OutBoundCallingNumberConversion).ToString());

        if (m_TPortBundleEntry.m_InBoundCalledNumberConversion_Is_Null)
          sb.AppendLine("InBoundCalledNumberConversion: DBNULL");
        else
          sb.AppendLine("InBoundCalledNumberConversion: " + (m_TPortBundleEntry.m_InBoundCalledNumberConversion).ToString());

        if (m_TPortBundleEntry.m_InBoundCallingNumberConversion_Is_Null)
          sb.AppendLine("InBoundCallingNumberConversion: DBNULL");
        else
          sb.AppendLine("InBoundCallingNumberConversion: " + (m_TPortBundleEntry.m_InBoundCallingNumberConversion).ToString());

        if (m_TPortBundleEntry.m_EnableCallRecording_Is_Null)
          sb.AppendLine("EnableCallRecording: DBNULL");
        else
          sb.AppendLine("EnableCallRecording: " + (m_TPortBundleEntry.m_EnableCallRecording).ToString());

        if (m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix_Is_Null)
          sb.AppendLine("MasterPBXPublicAccessPrefix: DBNULL");
        else
          sb.AppendLine("MasterPBXPublicAccessPrefix: " + (m_TPortBundleEntry.m_MasterPBXPublicAccessPrefix).ToString());

        return sb.ToString();
      }
      finally
      {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Detaches from the enum and then disposes the four child collections. The lock taken at the
    /// start belongs to the enum and is released in finally through the saved reference, even
    /// though the field is cleared inside.
    /// </summary>
    public virtual void Dispose()
    {
      object mutex = MonitorEnter("Dispose");
      try
      {
        // The enum and the row id are both cleared before the collection getters run. With the
        // enum null, MonitorEnter returns null without locking only because the row id is already
        // Guid.Empty; otherwise those getters would throw.
        m_PortBundleEnum = null;
        m_TPortBundleEntry.m_DataRowId = Guid.Empty;

        this.RoutedNumberEntryCollection.Dispose();
        this.PortEntryCollection.Dispose();
        this.PortBundleLineOutNumReplEntryCollection.Dispose();
        this.PortBundleParameterEntryCollection.Dispose();
      }
      finally
      {
        MonitorExit(mutex);
      }
    }


    /// <summary>
    /// Returns the object to hand to MonitorExit. An attached entry locks on its enum, and because
    /// Monitor is reentrant, members can call other locked members, as SetTransportObject, Update
    /// and Dispose do. A detached entry with an empty row id gets null and runs unlocked; one with
    /// a row id but no enum throws SSystemCodeException.
    /// </summary>
    internal virtual object MonitorEnter(string methodName)
    {
      object mutex = m_PortBundleEnum;
      if (mutex == null)
      {
        if (m_TPortBundleEntry.m_DataRowId != Guid.Empty)
          throw (new SSystemCodeException("Enter Mutex with object=null is here not allowed."));
        return mutex;
      }
      // Blocks until no other thread holds this enum's monitor, which covers every entry of that
      // enum, not just this one.
      Monitor.Enter(mutex);
      return mutex;
    }

    /// <summary>
    /// A null mutex means MonitorEnter took no lock, so there is nothing to release.
    /// </summary>
    internal virtual void MonitorExit(object mutex)
    {
      if (mutex != null)
      {
        Monitor.Exit(mutex);
      }
    }

    #endregion // Misc Members

  }
}
