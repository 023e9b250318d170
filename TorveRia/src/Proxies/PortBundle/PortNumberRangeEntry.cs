/*
 * Wraps one port number range record (country code, area code, head number, tail start and end,
 * number type, realm) behind properties that pair each value with an "is null" flag held in the
 * same record. Most members lock through MonitorEnter/MonitorExit. These use the owning
 * PortBundleEnum as the lock object, or take no lock for a standalone entry. Setters clear the
 * matching null flag, and string setters refuse null. ApplyData and Clone copy fields between
 * entries, and ValidateNotNullMembers checks the required fields. IsNumberInRange tests a number
 * against the range, either as an E.164 prefix plus an ordinal tail range or as a SIP URI pattern.
 */
using TorveRia.WSPortBundle;
using static TorveRia.WSPortBundle.TPortNumberRangeEnum;
using TorroTia.Exceptions;
using TorroTia.Helpers;
using TorroTia.Tracing;
using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Threading;
using TPortNumberRangeEntry = TorveRia.WSPortBundle.TPortNumberRangeEnum.TPortNumberRangeEntry;

namespace TorveRia.Proxies.PortBundle;

public
class
PortNumberRangeEntry
    : SObject, IDisposable
{
    /// <summary>
    /// The transport record that holds every value and null flag; the properties read and write it
    /// in place rather than keeping their own copies.
    /// </summary>
    internal TPortNumberRangeEntry m_TPortNumberRangeEntry;
    /// <summary>
    /// Owning port, assigned by PortNumberRangeEntryCollection when the entry is added or placed by
    /// index; null for an entry that no collection holds.
    /// </summary>
    internal PortEntry parentEntry;
    /// <summary>
    /// Serves as both the lock object and the source of ProxyNumber; null for an entry made with
    /// the public constructor or after Dispose.
    /// </summary>
    internal PortBundleEnum m_PortBundleEnum;

    /// <summary>
    /// Builds a standalone entry whose fields are all flagged null and whose data row id is empty,
    /// so MonitorEnter returns null instead of throwing and no lock is used.
    /// </summary>
    public PortNumberRangeEntry()
    {
        m_PortBundleEnum = null;
        // The record has to exist before the flags below are written into it.
        SetTransportObject(new TPortNumberRangeEntry());
        m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null = true;
        m_TPortNumberRangeEntry.m_PortID_Is_Null = true;
        m_TPortNumberRangeEntry.m_CountryCode_Is_Null = true;
        m_TPortNumberRangeEntry.m_AreaCode_Is_Null = true;
        m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = true;
        m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = true;
        m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = true;
        m_TPortNumberRangeEntry.m_NumberType_Is_Null = true;
        m_TPortNumberRangeEntry.m_Realm_Is_Null = true;
        // An empty row id marks the record as not backed by stored data; MonitorEnter throws when
        // a non-empty row id meets a null enum.
        m_TPortNumberRangeEntry.m_DataRowId = Guid.Empty;
        // Runs last so an override can give fields values after every flag was set to null; the
        // base implementation does nothing.
        SetDefaultValues();
    }

    /// <summary>
    /// Wraps a record that already exists, keeping its values, null flags and row id as they are;
    /// defaults are not applied.
    /// </summary>
    internal PortNumberRangeEntry(
        PortBundleEnum inPortBundleEnum,
        TPortNumberRangeEntry TEntry)
    {
        m_PortBundleEnum = inPortBundleEnum;
        SetTransportObject(TEntry);
    }

    /// <summary>
    /// Hands out the live record without locking; asTEntryEnum writes the parent's PortID straight
    /// into it, so that change shows through this entry's own properties too.
    /// </summary>
    internal virtual
    TPortNumberRangeEntry
    TPortNumberRangesEntry
    {
        get
        {
            return m_TPortNumberRangeEntry;
        }
    }

    public virtual
    PortEntry
    ParentEntry
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("ParentEntry,Get");
            try
            {
                return parentEntry;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    /// <summary>
    /// Falls back to 0 when the entry has no PortBundleEnum.
    /// </summary>
    protected virtual
    long
    ProxyNumber
    {
        get
        {
            if (m_PortBundleEnum == null)
            {
                return 0;
            }
            return m_PortBundleEnum.ProxyNumber;
        }
    }

    /// <summary>
    /// Read only; check IsPortNumberRangeIDNull first, because a null-flagged ID still returns
    /// whatever number the record holds.
    /// </summary>
    public virtual
    int
    PortNumberRangeID
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("PortNumberRangeID,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_PortNumberRangeID;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsPortNumberRangeIDNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsPortNumberRangeIDNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    int
    PortID
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("PortID,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_PortID;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        // Setting any value, including 0, clears the null flag; a later asTEntryEnum call replaces
        // this value with the parent port's ID.
        set
        {
            object mutex;


            mutex = MonitorEnter("PortID,Set");
            try
            {
                m_TPortNumberRangeEntry.m_PortID = value;
                m_TPortNumberRangeEntry.m_PortID_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsPortIDNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsPortIDNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_PortID_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    CountryCode
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("CountryCode,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_CountryCode;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("CountryCode,Set");
            try
            {
                // Null is refused, so this setter cannot return a field to null; an empty string
                // is accepted and still clears the null flag. The same rule applies to every
                // string setter below.
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_CountryCode = value;
                m_TPortNumberRangeEntry.m_CountryCode_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsCountryCodeNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsCountryCodeNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    AreaCode
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("AreaCode,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_AreaCode;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("AreaCode,Set");
            try
            {
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_AreaCode = value;
                m_TPortNumberRangeEntry.m_AreaCode_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsAreaCodeNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsAreaCodeNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    HeadNumber
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("HeadNumber,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_HeadNumber;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("HeadNumber,Set");
            try
            {
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_HeadNumber = value;
                m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsHeadNumberNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsHeadNumberNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    TailNumberStart
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("TailNumberStart,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_TailNumberStart;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("TailNumberStart,Set");
            try
            {
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_TailNumberStart = value;
                m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsTailNumberStartNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsTailNumberStartNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    TailNumberEnd
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("TailNumberEnd,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_TailNumberEnd;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("TailNumberEnd,Set");
            try
            {
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_TailNumberEnd = value;
                m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsTailNumberEndNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsTailNumberEndNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    PortNumberRangeType
    NumberType
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("NumberType,Get");
            try
            {
                // The stored int is cast without a range check, so an integer outside the enum's
                // members comes back as an undefined PortNumberRangeType value and not as an
                // error.
                return (PortNumberRangeType)m_TPortNumberRangeEntry.m_NumberType;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("NumberType,Set");
            try
            {
                m_TPortNumberRangeEntry.m_NumberType = (int)value;
                m_TPortNumberRangeEntry.m_NumberType_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsNumberTypeNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsNumberTypeNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_NumberType_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    string
    Realm
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("Realm,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_Realm;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        set
        {
            object mutex;


            mutex = MonitorEnter("Realm,Set");
            try
            {
                if (value == null)
                {
                    throw new TorroTia.Exceptions.SBaseException(
                        "Use SetNull() Method");
                }

                m_TPortNumberRangeEntry.m_Realm = value;
                m_TPortNumberRangeEntry.m_Realm_Is_Null = false;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    public virtual
    bool
    IsRealmNull
    {
        get
        {
            object mutex;


            mutex = MonitorEnter("IsRealmNull,Get");
            try
            {
                return m_TPortNumberRangeEntry.m_Realm_Is_Null;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
    }

    /// <summary>
    /// Only swaps the record reference and takes no lock; callers use it during construction,
    /// before the entry is shared.
    /// </summary>
    internal virtual
    void
    SetTransportObject(
        TPortNumberRangeEntry TEntry)
    {
        m_TPortNumberRangeEntry = TEntry;
    }

    /// <summary>
    /// Copies every value and null flag except PortNumberRangeID and the data row id, so this entry
    /// keeps its own identity. Only this entry's lock is taken, and the source is read without its
    /// lock. A null entry throws NullReferenceException.
    /// </summary>
    public virtual
    void
    ApplyData(
        PortNumberRangeEntry entry)
    {
        object mutex;


        mutex = MonitorEnter("ApplyData");

        try
        {
            m_TPortNumberRangeEntry.m_PortID_Is_Null = entry.m_TPortNumberRangeEntry.m_PortID_Is_Null;
            m_TPortNumberRangeEntry.m_PortID = entry.m_TPortNumberRangeEntry.m_PortID;
            m_TPortNumberRangeEntry.m_CountryCode_Is_Null = entry.m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
            m_TPortNumberRangeEntry.m_CountryCode = entry.m_TPortNumberRangeEntry.m_CountryCode;
            m_TPortNumberRangeEntry.m_AreaCode_Is_Null = entry.m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
            m_TPortNumberRangeEntry.m_AreaCode = entry.m_TPortNumberRangeEntry.m_AreaCode;
            m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = entry.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
            m_TPortNumberRangeEntry.m_HeadNumber = entry.m_TPortNumberRangeEntry.m_HeadNumber;
            m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = entry.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
            m_TPortNumberRangeEntry.m_TailNumberStart = entry.m_TPortNumberRangeEntry.m_TailNumberStart;
            m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = entry.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
            m_TPortNumberRangeEntry.m_TailNumberEnd = entry.m_TPortNumberRangeEntry.m_TailNumberEnd;
            m_TPortNumberRangeEntry.m_NumberType_Is_Null = entry.m_TPortNumberRangeEntry.m_NumberType_Is_Null;
            m_TPortNumberRangeEntry.m_NumberType = entry.m_TPortNumberRangeEntry.m_NumberType;
            m_TPortNumberRangeEntry.m_Realm_Is_Null = entry.m_TPortNumberRangeEntry.m_Realm_Is_Null;
            m_TPortNumberRangeEntry.m_Realm = entry.m_TPortNumberRangeEntry.m_Realm;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Checks the required fields in a fixed order and throws for the first one flagged null,
    /// naming it in the message arguments. PortNumberRangeID and PortID are not checked, because
    /// the collection stamps PortID just before calling this.
    /// </summary>
    public virtual
    void
    ValidateNotNullMembers()
    {
        object mutex;


        mutex = MonitorEnter("ValidateNotNullMembers");

        try
        {
            // CountryCode
            if (m_TPortNumberRangeEntry.m_CountryCode_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "CountryCode" });
            }

            // AreaCode
            if (m_TPortNumberRangeEntry.m_AreaCode_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "AreaCode" });
            }

            // HeadNumber
            if (m_TPortNumberRangeEntry.m_HeadNumber_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "HeadNumber" });
            }

            // TailNumberStart
            if (m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "TailNumberStart" });
            }

            // TailNumberEnd
            if (m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "TailNumberEnd" });
            }

            // NumberType
            if (m_TPortNumberRangeEntry.m_NumberType_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "NumberType" });
            }

            // Realm
            if (m_TPortNumberRangeEntry.m_Realm_Is_Null == true)
            {
                throw new SConfigDataException(
                    SMessageResources.E_CONFIGDATA_FORMAT5050,
                    new object[] { "Realm" });
            }
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    public virtual
    void
    SetDefaultValues()
    {
    }

    /// <summary>
    /// Gives the key text: the decimal PortNumberRangeID, for example 42 gives "42", or SObjectID
    /// when the ID is flagged null. This matches the key that the collection's primary-key lookups
    /// build from an int.
    /// </summary>
    public override
    string
    ToString()
    {
        object mutex;


        mutex = MonitorEnter("ToString");

        try
        {
            string Key;

            Key = "";
            if (m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null == true)
            {
                Key = Key + SObjectID.ToString();
            }
            else
            {
                Key = Key +
                    m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString();
            }
            return Key;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Produces a detached entry with no enum, no parent and an empty row id, so it locks nothing.
    /// Unlike ApplyData, it also copies PortNumberRangeID. String fields share references, which is
    /// harmless because strings are immutable.
    /// </summary>
    public virtual
    PortNumberRangeEntry
    Clone()
    {
        object mutex;


        mutex = MonitorEnter("Clone");

        try
        {
            PortNumberRangeEntry entry;


            entry = new PortNumberRangeEntry();
            entry.m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null = m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null;
            entry.m_TPortNumberRangeEntry.m_PortNumberRangeID = m_TPortNumberRangeEntry.m_PortNumberRangeID;
            entry.m_TPortNumberRangeEntry.m_PortID_Is_Null = m_TPortNumberRangeEntry.m_PortID_Is_Null;
            entry.m_TPortNumberRangeEntry.m_PortID = m_TPortNumberRangeEntry.m_PortID;
            entry.m_TPortNumberRangeEntry.m_CountryCode_Is_Null = m_TPortNumberRangeEntry.m_CountryCode_Is_Null;
            entry.m_TPortNumberRangeEntry.m_CountryCode = m_TPortNumberRangeEntry.m_CountryCode;
            entry.m_TPortNumberRangeEntry.m_AreaCode_Is_Null = m_TPortNumberRangeEntry.m_AreaCode_Is_Null;
            entry.m_TPortNumberRangeEntry.m_AreaCode = m_TPortNumberRangeEntry.m_AreaCode;
            entry.m_TPortNumberRangeEntry.m_HeadNumber_Is_Null = m_TPortNumberRangeEntry.m_HeadNumber_Is_Null;
            entry.m_TPortNumberRangeEntry.m_HeadNumber = m_TPortNumberRangeEntry.m_HeadNumber;
            entry.m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null = m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null;
            entry.m_TPortNumberRangeEntry.m_TailNumberStart = m_TPortNumberRangeEntry.m_TailNumberStart;
            entry.m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null = m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null;
            entry.m_TPortNumberRangeEntry.m_TailNumberEnd = m_TPortNumberRangeEntry.m_TailNumberEnd;
            entry.m_TPortNumberRangeEntry.m_NumberType_Is_Null = m_TPortNumberRangeEntry.m_NumberType_Is_Null;
            entry.m_TPortNumberRangeEntry.m_NumberType = m_TPortNumberRangeEntry.m_NumberType;
            entry.m_TPortNumberRangeEntry.m_Realm_Is_Null = m_TPortNumberRangeEntry.m_Realm_Is_Null;
            entry.m_TPortNumberRangeEntry.m_Realm = m_TPortNumberRangeEntry.m_Realm;
            return entry;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Writes one "Name: value" line per field in declaration order, with "DBNULL" for fields
    /// flagged null instead of their stored value.
    /// </summary>
    public virtual
    string
    Verbose()
    {
        object mutex;


        mutex = MonitorEnter("Verbose");

        try
        {
            StringBuilder verboseBuffer;


            verboseBuffer = new StringBuilder();
            if (m_TPortNumberRangeEntry.m_PortNumberRangeID_Is_Null == true)
            {
                verboseBuffer.AppendLine("PortNumberRangeID: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("PortNumberRangeID: " +
                    m_TPortNumberRangeEntry.m_PortNumberRangeID.ToString());
            }

            if (m_TPortNumberRangeEntry.m_PortID_Is_Null == true)
            {
                verboseBuffer.AppendLine("PortID: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("PortID: " +
                    m_TPortNumberRangeEntry.m_PortID.ToString());
            }

            if (m_TPortNumberRangeEntry.m_CountryCode_Is_Null == true)
            {
                verboseBuffer.AppendLine("CountryCode: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("CountryCode: " +
                    m_TPortNumberRangeEntry.m_CountryCode.ToString());
            }

            if (m_TPortNumberRangeEntry.m_AreaCode_Is_Null == true)
            {
                verboseBuffer.AppendLine("AreaCode: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("AreaCode: " +
                    m_TPortNumberRangeEntry.m_AreaCode.ToString());
            }

            if (m_TPortNumberRangeEntry.m_HeadNumber_Is_Null == true)
            {
                verboseBuffer.AppendLine("HeadNumber: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("HeadNumber: " +
                    m_TPortNumberRangeEntry.m_HeadNumber.ToString());
            }

            if (m_TPortNumberRangeEntry.m_TailNumberStart_Is_Null == true)
            {
                verboseBuffer.AppendLine("TailNumberStart: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("TailNumberStart: " +
                    m_TPortNumberRangeEntry.m_TailNumberStart.ToString());
            }

            if (m_TPortNumberRangeEntry.m_TailNumberEnd_Is_Null == true)
            {
                verboseBuffer.AppendLine("TailNumberEnd: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("TailNumberEnd: " +
                    m_TPortNumberRangeEntry.m_TailNumberEnd.ToString());
            }

            if (m_TPortNumberRangeEntry.m_NumberType_Is_Null == true)
            {
                verboseBuffer.AppendLine("NumberType: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("NumberType: " +
                    m_TPortNumberRangeEntry.m_NumberType.ToString());
            }

            if (m_TPortNumberRangeEntry.m_Realm_Is_Null == true)
            {
                verboseBuffer.AppendLine("Realm: DBNULL");
            }
            else
            {
                verboseBuffer.AppendLine("Realm: " +
                    m_TPortNumberRangeEntry.m_Realm.ToString());
            }

            return verboseBuffer.ToString();
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Holds no lock across the whole test; each property read below locks on its own, so a
    /// concurrent setter can change fields between reads. Number types other than ISDN and SIP URI
    /// always return false.
    /// </summary>
    public bool IsNumberInRange(string number)
    {

        /* BNetzA Numbers usually are presented in ISO or International Format (E.164),
         * whereas DPsP may present dialed numbers as national rendering.
         * So we assume that NumberType of testing port was declared as NumberType ==  PortNumberRangeType.RangeTypISDN
         * and take a differenct path....   */

        if (NumberType == PortNumberRangeType.RangeTypISDN)
        {
            string E164Prefix;

            // Null or empty parts format as nothing. For example, CountryCode "49", AreaCode "30"
            // and HeadNumber "123" give the prefix "+4930123".
            if (string.IsNullOrEmpty(HeadNumber))
            {
                E164Prefix = string.Format("+{0}{1}", CountryCode, AreaCode);
            }
            else
            {
                E164Prefix = string.Format("+{0}{1}{2}", CountryCode, AreaCode, HeadNumber);
            }

            // A number shorter than the prefix cannot start with it; this check also keeps the
            // Substring below in bounds.
            if (E164Prefix.Length > number.Length)
            {
                return false;
            }

            // A number equal to the prefix matches only when the range has no tail bounds, meaning
            // the prefix alone names the number.
            if (string.Compare(E164Prefix, number, StringComparison.InvariantCultureIgnoreCase) == 0 &&
               string.IsNullOrEmpty(TailNumberStart) &&
               string.IsNullOrEmpty(TailNumberEnd))
            {
                return true;
            }

            // Compares the prefix without regard to case; a differing prefix rejects the number.
            if (string.Compare(E164Prefix, number.Substring(0, E164Prefix.Length), StringComparison.InvariantCultureIgnoreCase) != 0)
            {
                return false;
            }

            string TestNumberTail = number.Substring(E164Prefix.Length);
            // From here both tail bounds must be non-null, or .Length throws. Example: prefix
            // "+4930123", number "+493012345", start "0000", end "9999" gives tail "45" and a fill
            // of 4 - 2 = 2.
            int TailFillSize = TailNumberStart.Length - (number.Length - E164Prefix.Length);

            if (TailFillSize > 0) // fill missing tail digits with zeros
            {
                // The example tail "45" becomes "4500". A fill larger than the 27 zeros available
                // throws ArgumentOutOfRangeException.
                TestNumberTail += "000000000000000000000000000".Substring(0, TailFillSize);
            }
            else // cut down overhang digits
            {
                // Otherwise the tail is cut to at most TailNumberEnd's length. When the tail is
                // already that length or shorter, it stays as it is.
                TestNumberTail = TestNumberTail.Substring(0, Math.Min(TestNumberTail.Length, TailNumberEnd.Length));
            }

            // Test Number format
            if (!Regex.IsMatch(E164Prefix + TestNumberTail, "^[+][1-9][0-9]{1,30}$"))
            {
                return false;
            }

            // Test Ordinal Range
            if (string.CompareOrdinal(TestNumberTail, TailNumberStart) >= 0 &&
               string.CompareOrdinal(TestNumberTail, TailNumberEnd) <= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        if (NumberType == PortNumberRangeType.RangeTypSIPUri)
        {
            // Builds a LIKE pattern. For example, HeadNumber "4930*" and Realm "@realm" become
            // "SIP:4930*@realm", and then "SIP:4930%@realm" after the replace below.
            string SipUriPrefix = string.Format("SIP:{0}{1}", HeadNumber, Realm);

            // An empty head or "*" first tries the pattern "SIP:%" plus the realm. If that misses,
            // control falls through to the general pattern built from the original prefix.
            if (string.IsNullOrEmpty(HeadNumber) || HeadNumber.Equals("*")) // The whole Realm
            {
                SipUriPrefix = string.Format("SIP:%{0}", Realm);

                if (NumberHelper.IsSqlLikeMatch(number, SipUriPrefix))
                {
                    return true;
                }
            }
            // Turns '*' into '%', the LIKE wildcard, before handing the pattern to
            // NumberHelper.IsSqlLikeMatch.
            SipUriPrefix = SipUriPrefix.Replace('*', '%');

            if (NumberHelper.IsSqlLikeMatch(number, SipUriPrefix))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Detaches the entry from its enum and parent and empties the row id, so later calls see a
    /// standalone entry and skip locking. The lock taken on the enum is still released, because
    /// MonitorExit receives the object that MonitorEnter returned.
    /// </summary>
    public virtual
    void
    Dispose()
    {
        object mutex;


        mutex = MonitorEnter("Dispose");

        try
        {
            m_PortBundleEnum = null;
            parentEntry = null;
            m_TPortNumberRangeEntry.m_DataRowId = Guid.Empty;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

    /// <summary>
    /// Returns the object it locked, or null when no lock was taken. There are three cases: an enum
    /// present locks on it; no enum and an empty row id runs unlocked; no enum and a non-empty row
    /// id throws SSystemCodeException.
    /// </summary>
    internal virtual
    object
    MonitorEnter(
        string methodName)
    {
        object mutex;


        mutex = m_PortBundleEnum;
        if (mutex == null)
        {
            if (m_TPortNumberRangeEntry.m_DataRowId != Guid.Empty)
            {
                throw new SSystemCodeException(
                    "Enter Mutex with object=null is here not allowed.");
            }
            else
            {
                return null;
            }
        }

        // Monitor locks are reentrant, so a thread that already holds the enum, such as the
        // collection calling into an entry, can enter again without deadlock.
        Monitor.Enter(mutex);
        return mutex;
    }

    internal virtual
    void
    MonitorExit(
        object mutex)
    {
        // A null from MonitorEnter means nothing was locked, so there is nothing to release.
        if (mutex == null)
        {
            return;
        }

        Monitor.Exit(mutex);
        return;
    }

    protected static STraceInfo ClassTrace = new STraceInfo(
        TraceModules.ModuleCQLib,
        typeof(PortNumberRangeEntry));


}
