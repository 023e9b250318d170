/*
 * Wraps a TNumberRangeAdminViewEntry transport object and exposes its fields as typed properties.
 * Each value is stored next to its own _Is_Null flag, so a null is told apart from a zero or an
 * empty string. The public constructor builds a fresh transport object with every flag set to
 * null, while the internal one adopts an existing object as it is; both go through
 * SetTransportObject. Setters write the value and clear its flag. ApplyData, Clone,
 * ValidateNotNullMembers, ToString and Verbose all read or copy these value/flag pairs directly on
 * the shared transport object.
 */
using System;
using TorveRia;
using static TorveRia.WSAdminFacade.TNumberRangeAdminViewEnum;

using TorroTia;


using TorroTia.Exceptions;
using TorroTia.Tracing;


// snippet:namespace
namespace TorveRia.Proxies.Admin
{
// endsnippet
  public class NumberRangeAdminViewEntry : SObject, IDisposable
  {
    /// <summary>
    /// The only store behind every property: all reads and writes go straight to this object, so
    /// two proxies holding the same transport object see each other's changes.
    /// </summary>
    internal TNumberRangeAdminViewEntry m_TNumberRangeAdminViewEntry;

    // snippet:constructors
    #region Construction
    public NumberRangeAdminViewEntry()
    : base()
    {
      // The transport object must be in place before the flag assignments below, because they
      // write through m_TNumberRangeAdminViewEntry and would throw on a null field.
      this.SetTransportObject(new TNumberRangeAdminViewEntry());

      // Every field starts as null, PortNumberRangeID included, so ToString falls back to
      // SObjectID and ValidateNotNullMembers rejects the entry until the required setters have
      // run.
      m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_PortID_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_Realm_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_PortName_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null = true;
      m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null = true;
      // A fresh entry carries no row identity; Dispose resets the same field back to this value.
      m_TNumberRangeAdminViewEntry.m_DataRowId = System.Guid.Empty;


      // Runs after the null flags are set, so an override can use the property setters to clear
      // chosen flags; the base version does nothing.
      SetDefaultValues();
    }

    internal NumberRangeAdminViewEntry(
      TNumberRangeAdminViewEntry TEntry
    )
    : base()
    {
      // Adopts the given object without resetting any flag or calling SetDefaultValues, so values
      // and null states come through exactly as they arrive; a null argument is stored as is and
      // the first property access then throws NullReferenceException.
      this.SetTransportObject(TEntry);
    }
    #endregion
    // endsnippet

    #region Internals
    internal virtual TNumberRangeAdminViewEntry TNumberRangeAdminViewEntry
    {
      get
      {
        // Hands out the live transport object, not a copy, so changes made through it show up in
        // the properties at once.
        return m_TNumberRangeAdminViewEntry;
      }
    }
    #endregion


    #region ProxyNumber
    protected virtual long ProxyNumber
    {
      get
      {
        // The base value is zero; subclasses may override it.
        return 0;
      }
    }
    #endregion

    #region accessors
    // snippet:accessors
    public virtual int PortNumberRangeID
    {
      get
      {
        // Read-only here: with no setter, the value changes only through the transport object,
        // that is via the internal constructor, Clone or the internal accessor.
        return m_TNumberRangeAdminViewEntry.m_PortNumberRangeID;
      }
    }

    public virtual bool IsPortNumberRangeIDNull
    {
      get
      {
        // True for every entry made by the public constructor, because no member of this class
        // clears this flag apart from Clone copying it from a source entry.
        return m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null;
      }
    }

    public virtual int PortID
    {
      get
      {
        // Returns the stored number even while IsPortIDNull is true, so callers must test the flag
        // first to tell a null from a real value.
        return m_TNumberRangeAdminViewEntry.m_PortID;
      }
      set
      {
        m_TNumberRangeAdminViewEntry.m_PortID = value;
        // Clearing the flag is what makes zero a real value: setting PortID to 0 leaves
        // IsPortIDNull false, while a field that was never set stays null.
        m_TNumberRangeAdminViewEntry.m_PortID_Is_Null = false;
      }
    }

    public virtual bool IsPortIDNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortID_Is_Null;
      }
    }

    public virtual PortNumberRangeType NumberType
    {
      get
      {
        // The stored int is cast to the enum without a range check, so an undefined number such as
        // 99 comes back as an enum value that matches no named member.
        return (PortNumberRangeType)m_TNumberRangeAdminViewEntry.m_NumberType;
      }
      set
      {
        // Stored as its underlying int, which is also what Verbose prints.
        m_TNumberRangeAdminViewEntry.m_NumberType = (int)value;
        m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null = false;
      }
    }

    public virtual bool IsNumberTypeNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null;
      }
    }

    public virtual string CountryCode
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_CountryCode;
      }
      set
      {
        // A null string is refused with an SBaseException rather than stored, so this setter never
        // leaves a null value with a cleared flag; an empty string is accepted and clears the
        // flag.
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_CountryCode = value;
        m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null = false;
      }
    }

    public virtual bool IsCountryCodeNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null;
      }
    }

    public virtual string AreaCode
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_AreaCode;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_AreaCode = value;
        m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null = false;
      }
    }

    public virtual bool IsAreaCodeNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null;
      }
    }

    public virtual string HeadNumber
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_HeadNumber;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_HeadNumber = value;
        m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null = false;
      }
    }

    public virtual bool IsHeadNumberNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null;
      }
    }

    public virtual string TailNumberStart
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_TailNumberStart;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_TailNumberStart = value;
        m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null = false;
      }
    }

    public virtual bool IsTailNumberStartNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null;
      }
    }

    public virtual string TailNumberEnd
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_TailNumberEnd;
      }
      set
      {
        // TailNumberStart and TailNumberEnd are kept as independent strings; no member here
        // compares or orders them, so an end below the start is stored unchanged.
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_TailNumberEnd = value;
        m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null = false;
      }
    }

    public virtual bool IsTailNumberEndNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null;
      }
    }

    public virtual string Realm
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_Realm;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_Realm = value;
        m_TNumberRangeAdminViewEntry.m_Realm_Is_Null = false;
      }
    }

    public virtual bool IsRealmNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_Realm_Is_Null;
      }
    }

    public virtual int PortBundleID
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortBundleID;
      }
      set
      {
        // Like PortID, any int, including zero or a negative number, is accepted and marks the
        // field as set.
        m_TNumberRangeAdminViewEntry.m_PortBundleID = value;
        m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null = false;
      }
    }

    public virtual bool IsPortBundleIDNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null;
      }
    }

    public virtual string PortName
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortName;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_PortName = value;
        m_TNumberRangeAdminViewEntry.m_PortName_Is_Null = false;
      }
    }

    public virtual bool IsPortNameNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortName_Is_Null;
      }
    }

    public virtual int LocationID
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_LocationID;
      }
      set
      {
        m_TNumberRangeAdminViewEntry.m_LocationID = value;
        m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null = false;
      }
    }

    public virtual bool IsLocationIDNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null;
      }
    }

    public virtual string PortBundleName
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortBundleName;
      }
      set
      {
        if (value == null)
          throw new SBaseException("Use SetNull() Method");
        m_TNumberRangeAdminViewEntry.m_PortBundleName = value;
        m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null = false;
      }
    }

    public virtual bool IsPortBundleNameNull
    {
      get
      {
        return m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null;
      }
    }

    // endsnippet
    #endregion

    #region methods
    internal virtual void SetTransportObject(
      TNumberRangeAdminViewEntry TEntry
    )
    {
      // Replaces the reference only: the old transport object is left untouched and no flags are
      // reset. Both constructors route through this method, and because it is virtual, an override
      // runs during construction before a derived constructor's body.
      this.m_TNumberRangeAdminViewEntry = TEntry;
    }

    // snippet:methods
    public virtual void ApplyData(NumberRangeAdminViewEntry entry)
    {

      // Copies the twelve settable value/flag pairs from entry into this object's transport
      // object. PortNumberRangeID, its flag and DataRowId are not copied, so this entry keeps its
      // own key and ToString result. The other entry's fields are read directly, so a null entry
      // throws.
      m_TNumberRangeAdminViewEntry.m_PortID_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_PortID_Is_Null;
      m_TNumberRangeAdminViewEntry.m_PortID = entry.m_TNumberRangeAdminViewEntry.m_PortID;

      m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null;
      m_TNumberRangeAdminViewEntry.m_NumberType = entry.m_TNumberRangeAdminViewEntry.m_NumberType;

      m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null;
      m_TNumberRangeAdminViewEntry.m_CountryCode = entry.m_TNumberRangeAdminViewEntry.m_CountryCode;

      m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null;
      m_TNumberRangeAdminViewEntry.m_AreaCode = entry.m_TNumberRangeAdminViewEntry.m_AreaCode;

      m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null;
      m_TNumberRangeAdminViewEntry.m_HeadNumber = entry.m_TNumberRangeAdminViewEntry.m_HeadNumber;

      m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null;
      m_TNumberRangeAdminViewEntry.m_TailNumberStart = entry.m_TNumberRangeAdminViewEntry.m_TailNumberStart;

      m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null;
      m_TNumberRangeAdminViewEntry.m_TailNumberEnd = entry.m_TNumberRangeAdminViewEntry.m_TailNumberEnd;

      m_TNumberRangeAdminViewEntry.m_Realm_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_Realm_Is_Null;
      m_TNumberRangeAdminViewEntry.m_Realm = entry.m_TNumberRangeAdminViewEntry.m_Realm;

      m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null;
      m_TNumberRangeAdminViewEntry.m_PortBundleID = entry.m_TNumberRangeAdminViewEntry.m_PortBundleID;

      m_TNumberRangeAdminViewEntry.m_PortName_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_PortName_Is_Null;
      m_TNumberRangeAdminViewEntry.m_PortName = entry.m_TNumberRangeAdminViewEntry.m_PortName;

      m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null;
      m_TNumberRangeAdminViewEntry.m_LocationID = entry.m_TNumberRangeAdminViewEntry.m_LocationID;

      m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null = entry.m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null;
      m_TNumberRangeAdminViewEntry.m_PortBundleName = entry.m_TNumberRangeAdminViewEntry.m_PortBundleName;
    }

    public virtual void ValidateNotNullMembers()
    {

      // Checks run in declaration order and stop at the first null, so an entry missing both
      // PortID and Realm reports only PortID; PortNumberRangeID is not checked, so an entry
      // without a key can still pass.
      if (m_TNumberRangeAdminViewEntry.m_PortID_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "PortID");

      if (m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "NumberType");

      if (m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "CountryCode");

      if (m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "AreaCode");

      if (m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "HeadNumber");

      if (m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "TailNumberStart");

      if (m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "TailNumberEnd");

      if (m_TNumberRangeAdminViewEntry.m_Realm_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "Realm");

      if (m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "PortBundleID");

      if (m_TNumberRangeAdminViewEntry.m_PortName_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "PortName");

      if (m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "LocationID");

      if (m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null)
        throw new SConfigDataException(SMessageResources.NotNullMemberIsNull, "PortBundleName");
    }

    public virtual void SetDefaultValues()
    {
    }

    public override string ToString()
    {
      // Identity string: the PortNumberRangeID when it is set, otherwise the base class SObjectID.
      // For example, an entry with key 42 prints "42".
      string str = "";

      if (m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null)
        str += this.SObjectID.ToString();
      else
        str += m_TNumberRangeAdminViewEntry.m_PortNumberRangeID.ToString();

      return str;
    }

    public virtual NumberRangeAdminViewEntry Clone()
    {
      // Built through the public constructor, so the copy gets its own transport object, runs
      // SetDefaultValues, and keeps DataRowId at Guid.Empty because that field is not copied.
      // Every value/flag pair below then overwrites whatever the constructor and SetDefaultValues
      // set.
      NumberRangeAdminViewEntry entry = new NumberRangeAdminViewEntry();


      // Unlike ApplyData, this copies the key as well, so the clone's ToString gives the same
      // result as the source's.
      entry.m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null = m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_PortNumberRangeID = m_TNumberRangeAdminViewEntry.m_PortNumberRangeID;

      entry.m_TNumberRangeAdminViewEntry.m_PortID_Is_Null = m_TNumberRangeAdminViewEntry.m_PortID_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_PortID = m_TNumberRangeAdminViewEntry.m_PortID;

      entry.m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null = m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_NumberType = m_TNumberRangeAdminViewEntry.m_NumberType;

      entry.m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null = m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_CountryCode = m_TNumberRangeAdminViewEntry.m_CountryCode;

      entry.m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null = m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_AreaCode = m_TNumberRangeAdminViewEntry.m_AreaCode;

      entry.m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null = m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_HeadNumber = m_TNumberRangeAdminViewEntry.m_HeadNumber;

      entry.m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null = m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_TailNumberStart = m_TNumberRangeAdminViewEntry.m_TailNumberStart;

      entry.m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null = m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_TailNumberEnd = m_TNumberRangeAdminViewEntry.m_TailNumberEnd;

      entry.m_TNumberRangeAdminViewEntry.m_Realm_Is_Null = m_TNumberRangeAdminViewEntry.m_Realm_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_Realm = m_TNumberRangeAdminViewEntry.m_Realm;

      entry.m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null = m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_PortBundleID = m_TNumberRangeAdminViewEntry.m_PortBundleID;

      entry.m_TNumberRangeAdminViewEntry.m_PortName_Is_Null = m_TNumberRangeAdminViewEntry.m_PortName_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_PortName = m_TNumberRangeAdminViewEntry.m_PortName;

      entry.m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null = m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_LocationID = m_TNumberRangeAdminViewEntry.m_LocationID;

      entry.m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null = m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null;
      entry.m_TNumberRangeAdminViewEntry.m_PortBundleName = m_TNumberRangeAdminViewEntry.m_PortBundleName;


      return entry;
    }

    public virtual string Verbose()
    {
      // Builds one line per field in declaration order and prints DBNULL where the flag is set.
      // NumberType appears as its raw int, so a NumberType stored as 2 prints "NumberType: 2"
      // rather than the enum name.
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      if (m_TNumberRangeAdminViewEntry.m_PortNumberRangeID_Is_Null)
        sb.AppendLine("PortNumberRangeID: DBNULL");
      else
        sb.AppendLine("PortNumberRangeID: " + m_TNumberRangeAdminViewEntry.m_PortNumberRangeID.ToString());

      if (m_TNumberRangeAdminViewEntry.m_PortID_Is_Null)
        sb.AppendLine("PortID: DBNULL");
      else
        sb.AppendLine("PortID: " + m_TNumberRangeAdminViewEntry.m_PortID.ToString());

      if (m_TNumberRangeAdminViewEntry.m_NumberType_Is_Null)
        sb.AppendLine("NumberType: DBNULL");
      else
        sb.AppendLine("NumberType: " + m_TNumberRangeAdminViewEntry.m_NumberType.ToString());

      if (m_TNumberRangeAdminViewEntry.m_CountryCode_Is_Null)
        sb.AppendLine("CountryCode: DBNULL");
      else
        sb.AppendLine("CountryCode: " + m_TNumberRangeAdminViewEntry.m_CountryCode.ToString());

      if (m_TNumberRangeAdminViewEntry.m_AreaCode_Is_Null)
        sb.AppendLine("AreaCode: DBNULL");
      else
        sb.AppendLine("AreaCode: " + m_TNumberRangeAdminViewEntry.m_AreaCode.ToString());

      if (m_TNumberRangeAdminViewEntry.m_HeadNumber_Is_Null)
        sb.AppendLine("HeadNumber: DBNULL");
      else
        sb.AppendLine("HeadNumber: " + m_TNumberRangeAdminViewEntry.m_HeadNumber.ToString());

      if (m_TNumberRangeAdminViewEntry.m_TailNumberStart_Is_Null)
        sb.AppendLine("TailNumberStart: DBNULL");
      else
        sb.AppendLine("TailNumberStart: " + m_TNumberRangeAdminViewEntry.m_TailNumberStart.ToString());

      if (m_TNumberRangeAdminViewEntry.m_TailNumberEnd_Is_Null)
        sb.AppendLine("TailNumberEnd: DBNULL");
      else
        sb.AppendLine("TailNumberEnd: " + m_TNumberRangeAdminViewEntry.m_TailNumberEnd.ToString());

      if (m_TNumberRangeAdminViewEntry.m_Realm_Is_Null)
        sb.AppendLine("Realm: DBNULL");
      else
        sb.AppendLine("Realm: " + m_TNumberRangeAdminViewEntry.m_Realm.ToString());

      if (m_TNumberRangeAdminViewEntry.m_PortBundleID_Is_Null)
        sb.AppendLine("PortBundleID: DBNULL");
      else
        sb.AppendLine("PortBundleID: " + m_TNumberRangeAdminViewEntry.m_PortBundleID.ToString());

      if (m_TNumberRangeAdminViewEntry.m_PortName_Is_Null)
        sb.AppendLine("PortName: DBNULL");
      else
        sb.AppendLine("PortName: " + m_TNumberRangeAdminViewEntry.m_PortName.ToString());

      if (m_TNumberRangeAdminViewEntry.m_LocationID_Is_Null)
        sb.AppendLine("LocationID: DBNULL");
      else
        sb.AppendLine("LocationID: " + m_TNumberRangeAdminViewEntry.m_LocationID.ToString());

      if (m_TNumberRangeAdminViewEntry.m_PortBundleName_Is_Null)
        sb.AppendLine("PortBundleName: DBNULL");
      else
        sb.AppendLine("PortBundleName: " + m_TNumberRangeAdminViewEntry.m_PortBundleName.ToString());


      return sb.ToString();
    }
    // endsnippet

    #endregion

    #region Implement IDisposable
    public virtual void Dispose()
    {
      // Only the row identity is reset: the transport object stays attached, so properties still
      // read and write after Dispose, and a second call has the same effect as the first.
      m_TNumberRangeAdminViewEntry.m_DataRowId = System.Guid.Empty;
    }

    #endregion

    #region Class Trace
    /// <summary>
    /// A single static instance shared by every NumberRangeAdminViewEntry, created once when the
    /// type is first used.
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SharedLib, typeof(NumberRangeAdminViewEntry));
    #endregion
  }
}
