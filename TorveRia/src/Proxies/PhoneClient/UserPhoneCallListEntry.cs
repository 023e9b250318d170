/*
 * Wraps the transport record of one call list entry so callers can read and edit it through typed
 * properties, and adds small helpers for client devices and device keys. Each entry field sits
 * beside an "is null" flag. Setters store the value and clear its flag, and the SetXxxNull methods
 * set the flag without touching the value. Entries are built in one of three ways: fresh with
 * every flag set, around a given record, or copied from the user service's record. ApplyData,
 * Clone and Verbose then walk the fields one by one. UserDevice and UserDeviceList give read-only
 * access to device records, and DeviceKey pairs a user id with a session id for equality and
 * hashing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static TorveRia.WSPhoneClientFacade.TUserPhoneCallListEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.PhoneClient
{
  /// <summary>
  /// Proxy over a single call list record, where every field is paired with a null flag kept in the
  /// record itself.
  /// </summary>
  public class UserPhoneCallListEntry : SObject, IDisposable
  {
    /// <summary>
    /// Backing record that every property, SetNull method, copy method and Verbose reads or writes;
    /// only SetTransportObject replaces it.
    /// </summary>
    internal TUserPhoneCallListEntry m_TUserPhoneCallListEntry;

    /// <summary>Gets the call duration in seconds.</summary>
    public int DurationSeconds
    {
      get
      {
        // The stored times are only used when both flags are clear, because a null-flagged time
        // may still hold an old or default value.
        if (IsEndTimeNull || IsStartTimeNull)
        {
          return 0;
        }
        // Subtracts the local forms of the stored times and truncates toward zero, so a start of
        // 10:00:00 and an end of 10:01:30.9 give 90.9 seconds and return 90. An end earlier than
        // the start gives a negative number.
        return (int)EndTimeLocal.DateTime.Subtract(StartTimeLocal.DateTime).TotalSeconds;
      }
    }

    /// <summary>Sets the ConnectedName = ConnectedNumber if ConnectedName is currently empty.</summary>
    internal void UseConnectedNumberAsNameIfMissing()
    {
      // Checks the string values, not the null flags, so a name whose flag is set but which still
      // holds old text is not replaced.
      if (string.IsNullOrEmpty(ConnectedName) && !string.IsNullOrEmpty(ConnectedNumber))
      {
        // Goes through the property setter, so this also clears the ConnectedName null flag.
        ConnectedName = ConnectedNumber;
      }
    }

    /// <summary>
    /// Builds a fresh entry whose fields all start flagged as null, so ValidateNotNullMembers
    /// rejects it until each required field has been set.
    /// </summary>
    public UserPhoneCallListEntry()
    {
      // Has to run first, because every flag write below goes through the backing record that this
      // call installs.
      SetTransportObject(new TUserPhoneCallListEntry());
      m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null = true;
      m_TUserPhoneCallListEntry.m_UserID_Is_Null = true;
      m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null = true;
      m_TUserPhoneCallListEntry.m_CallingName_Is_Null = true;
      m_TUserPhoneCallListEntry.m_State_Is_Null = true;
      m_TUserPhoneCallListEntry.m_DateTime_Is_Null = true;
      m_TUserPhoneCallListEntry.m_Viewed_Is_Null = true;
      m_TUserPhoneCallListEntry.m_CallbackState_Is_Null = true;
      m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null = true;
      m_TUserPhoneCallListEntry.m_CalledName_Is_Null = true;
      m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null = true;
      m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null = true;
      m_TUserPhoneCallListEntry.m_StartTime_Is_Null = true;
      m_TUserPhoneCallListEntry.m_EndTime_Is_Null = true;
      // Also cleared in Dispose, so a fresh entry and a disposed one carry the same row id.
      m_TUserPhoneCallListEntry.m_DataRowId = Guid.Empty;
      // Runs last so that an override sees all flags already set. Because the call is virtual, it
      // runs in a derived class before that class's own constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// Adopts the given record as the backing record as it is: its flags are kept and
    /// SetDefaultValues is not called.
    /// </summary>
    internal UserPhoneCallListEntry( TUserPhoneCallListEntry TEntry )
    {
      SetTransportObject( TEntry );
    }

    /// <summary>
    /// Wraps a copy of the same entry as the user service sends it.
    /// </summary>
    internal UserPhoneCallListEntry( WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry TEntry )
    {
      // Copies the user service's form of the record into a new facade record, and the proxy then
      // owns that copy instead of the service's object.
      TUserPhoneCallListEntry copy = new TUserPhoneCallListEntry();
      ChangeManagement.Subscriptions.CallbackEventArgs.ApplyPropertyValues( copy, TEntry );
      SetTransportObject( copy );
    }


    /// <summary>
    /// Gives internal callers the backing record, for example to hand it back to the service.
    /// </summary>
    internal virtual TUserPhoneCallListEntry TUserPhoneCallListEntry
    {
      get { return m_TUserPhoneCallListEntry; }
    }

    protected virtual long ProxyNumber
    {
      get { return 0; }
    }

    /// <summary>
    /// The getter returns the stored number even while IsIpPbxPhoneCallIDNull is true, so callers
    /// check the flag first. There is no SetNull method here; once set, the flag stays clear until
    /// ApplyData copies one in.
    /// </summary>
    public virtual int IpPbxPhoneCallID
    {
      get { return m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID; }
      set
      {
         m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID = value;
         m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null = false;
      }
    }

    public virtual bool IsIpPbxPhoneCallIDNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null;
      }
    }

    /// <summary>
    /// Same pattern as IpPbxPhoneCallID: the value is returned whatever the flag says, and there is
    /// no method that sets the flag again.
    /// </summary>
    public virtual int UserID
    {
      get { return m_TUserPhoneCallListEntry.m_UserID; }
      set
      {
         m_TUserPhoneCallListEntry.m_UserID = value;
         m_TUserPhoneCallListEntry.m_UserID_Is_Null = false;
      }
    }

    public virtual bool IsUserIDNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_UserID_Is_Null;
      }
    }

    /// <summary>
    /// A null value is rejected with SBaseException; to mark the field as empty, call
    /// SetCallingNumberNull instead. An empty string is accepted and clears the flag.
    /// </summary>
    public virtual string CallingNumber
    {
      get { return m_TUserPhoneCallListEntry.m_CallingNumber; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_CallingNumber = value;
          m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null = false;
      }
    }

    public virtual bool IsCallingNumberNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null;
      }
    }

    /// <summary>
    /// Same null rule as CallingNumber; SetCallingNameNull is the way to clear it.
    /// </summary>
    public virtual string CallingName
    {
      get { return m_TUserPhoneCallListEntry.m_CallingName; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_CallingName = value;
          m_TUserPhoneCallListEntry.m_CallingName_Is_Null = false;
      }
    }

    public virtual bool IsCallingNameNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_CallingName_Is_Null;
      }
    }

    /// <summary>
    /// Stored as Int16 in the record and cast to and from SPCState, so a value outside the enum's
    /// named members is kept as a bare number.
    /// </summary>
    public virtual SPCState State
    {
      get { return (SPCState)m_TUserPhoneCallListEntry.m_State; }
      set
      {
         m_TUserPhoneCallListEntry.m_State = (Int16)value;
         m_TUserPhoneCallListEntry.m_State_Is_Null = false;
      }
    }

    public virtual bool IsStateNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_State_Is_Null;
      }
    }

    /// <summary>
    /// Reads and writes the stored time with no time-zone conversion; the stored time is treated as
    /// UTC.
    /// </summary>
    public virtual SDateTime DateTimeUTC
    {
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_DateTime); }
      set
      {
          if( value == null )
              throw new SBaseException("Use SetNull() Method" );

          m_TUserPhoneCallListEntry.m_DateTime = value.DateTime;
          m_TUserPhoneCallListEntry.m_DateTime_Is_Null = false;
      }
    }

    public virtual SDateTime DateTimeLocal
    {
      // Converts the stored time to local on every read. DateTime.ToLocalTime treats an
      // Unspecified kind as UTC.
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_DateTime.ToLocalTime()); }
      set
      {
         if ( value == null )
            throw new SBaseException( "Use SetNull() Method" );

         // The value is stored first and then converted in place, so the record always ends up
         // holding UTC. For example, on a UTC+2 machine, setting 14:00 local stores 12:00 UTC, and
         // reading DateTimeLocal gives 14:00 again.
         m_TUserPhoneCallListEntry.m_DateTime = value.DateTime;
         m_TUserPhoneCallListEntry.m_DateTime_Is_Null = false;

         // ToUniversalTime leaves a value of kind Utc unchanged and treats Local or Unspecified as
         // local time, so a UTC value passed here is not shifted.
         m_TUserPhoneCallListEntry.m_DateTime = m_TUserPhoneCallListEntry.m_DateTime.ToUniversalTime();
      }
    }

    public virtual bool IsDateTimeNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_DateTime_Is_Null;
      }
    }

    /// <summary>
    /// Plain bool field with the same flag pattern; there is no SetNull method for it.
    /// </summary>
    public virtual bool Viewed
    {
      get { return m_TUserPhoneCallListEntry.m_Viewed; }
      set
      {
         m_TUserPhoneCallListEntry.m_Viewed = value;
         m_TUserPhoneCallListEntry.m_Viewed_Is_Null = false;
      }
    }

    public virtual bool IsViewedNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_Viewed_Is_Null;
      }
    }

    /// <summary>
    /// Read-only: this class only changes the callback state through Clone, which copies it from
    /// another entry.
    /// </summary>
    public virtual SPCBState CallbackState
    {
      get { return (SPCBState)m_TUserPhoneCallListEntry.m_CallbackState; }
    }

    public virtual bool IsCallbackStateNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_CallbackState_Is_Null;
      }
    }

    /// <summary>
    /// A null value is rejected; use SetCalledNumberNull to clear it.
    /// </summary>
    public virtual string CalledNumber
    {
      get { return m_TUserPhoneCallListEntry.m_CalledNumber; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_CalledNumber = value;
          m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null = false;
      }
    }

    public virtual bool IsCalledNumberNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null;
      }
    }

    /// <summary>
    /// A null value is rejected; use SetCalledNameNull to clear it.
    /// </summary>
    public virtual string CalledName
    {
      get { return m_TUserPhoneCallListEntry.m_CalledName; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_CalledName = value;
          m_TUserPhoneCallListEntry.m_CalledName_Is_Null = false;
      }
    }

    public virtual bool IsCalledNameNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_CalledName_Is_Null;
      }
    }

    /// <summary>
    /// A null value is rejected; use SetConnectedNameNull to clear it.
    /// UseConnectedNumberAsNameIfMissing writes through this setter.
    /// </summary>
    public virtual string ConnectedName
    {
      get { return m_TUserPhoneCallListEntry.m_ConnectedName; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_ConnectedName = value;
          m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null = false;
      }
    }

    public virtual bool IsConnectedNameNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null;
      }
    }

    /// <summary>
    /// A null value is rejected; use SetConnectedNumberNull to clear it.
    /// </summary>
    public virtual string ConnectedNumber
    {
      get { return m_TUserPhoneCallListEntry.m_ConnectedNumber; }
      set
      {
          if (value == null)
              throw new SBaseException("Use SetNull() Method");

          m_TUserPhoneCallListEntry.m_ConnectedNumber = value;
          m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null = false;
      }
    }

    public virtual bool IsConnectedNumberNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null;
      }
    }

    /// <summary>
    /// Stores the time as given, with no conversion; DurationSeconds reads it back through
    /// StartTimeLocal.
    /// </summary>
    public virtual SDateTime StartTimeUTC
    {
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_StartTime); }
      set
      {
          if ( value == null )
              throw new SBaseException( "Use SetNull() Method" );

          m_TUserPhoneCallListEntry.m_StartTime = value.DateTime;
          m_TUserPhoneCallListEntry.m_StartTime_Is_Null = false;
      }
    }

    public virtual SDateTime StartTimeLocal
    {
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_StartTime.ToLocalTime()); }
      set
      {
          if ( value == null )
              throw new SBaseException( "Use SetNull() Method" );

          // Same order as DateTimeLocal: the value is stored, the flag cleared, and the stored
          // time converted to UTC in place.
          m_TUserPhoneCallListEntry.m_StartTime = value.DateTime;
          m_TUserPhoneCallListEntry.m_StartTime_Is_Null = false;

          m_TUserPhoneCallListEntry.m_StartTime = m_TUserPhoneCallListEntry.m_StartTime.ToUniversalTime();
      }
    }

    public virtual bool IsStartTimeNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_StartTime_Is_Null;
      }
    }

    /// <summary>
    /// Stores the end time as given, with no conversion.
    /// </summary>
    public virtual SDateTime EndTimeUTC
    {
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_EndTime); }
      set
      {
          if ( value == null )
              throw new SBaseException( "Use SetNull() Method" );

          m_TUserPhoneCallListEntry.m_EndTime = value.DateTime;
          m_TUserPhoneCallListEntry.m_EndTime_Is_Null = false;
      }
    }

    public virtual SDateTime EndTimeLocal
    {
      get { return new SDateTime(m_TUserPhoneCallListEntry.m_EndTime.ToLocalTime()); }
      set
      {
          if ( value == null )
              throw new SBaseException( "Use SetNull() Method" );

          // Stores the value, clears the flag and converts to UTC, matching StartTimeLocal so that
          // DurationSeconds compares the two times on the same basis.
          m_TUserPhoneCallListEntry.m_EndTime = value.DateTime;
          m_TUserPhoneCallListEntry.m_EndTime_Is_Null = false;

          m_TUserPhoneCallListEntry.m_EndTime = m_TUserPhoneCallListEntry.m_EndTime.ToUniversalTime();
      }
    }

    public virtual bool IsEndTimeNull
    {
      get
      {
        return m_TUserPhoneCallListEntry.m_EndTime_Is_Null;
      }
    }

    /// <summary>
    /// Swaps the backing record. Properties, flags and copies all follow the new record from then
    /// on.
    /// </summary>
    internal virtual void SetTransportObject( TUserPhoneCallListEntry TEntry )
    {
      m_TUserPhoneCallListEntry = TEntry;
    }

    /// <summary>
    /// Each SetXxxNull method only sets the flag and leaves the old value in place. The getter
    /// still returns that value, while Verbose prints DBNULL and ApplyData and Clone copy both the
    /// value and the flag.
    /// </summary>
    public virtual void SetCallingNumberNull()
    {
      m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null = true;
    }

    public virtual void SetCallingNameNull()
    {
      m_TUserPhoneCallListEntry.m_CallingName_Is_Null = true;
    }

    public virtual void SetCalledNumberNull()
    {
      m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null = true;
    }

    public virtual void SetCalledNameNull()
    {
      m_TUserPhoneCallListEntry.m_CalledName_Is_Null = true;
    }

    public virtual void SetConnectedNameNull()
    {
      m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null = true;
    }

    public virtual void SetConnectedNumberNull()
    {
      m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null = true;
    }

    /// <summary>
    /// After this, DurationSeconds returns 0 whatever the stored start time holds.
    /// </summary>
    public virtual void SetStartTimeNull()
    {
      m_TUserPhoneCallListEntry.m_StartTime_Is_Null = true;
    }

    /// <summary>
    /// After this, DurationSeconds returns 0 whatever the stored end time holds.
    /// </summary>
    public virtual void SetEndTimeNull()
    {
      m_TUserPhoneCallListEntry.m_EndTime_Is_Null = true;
    }

    /// <summary>
    /// Overwrites this entry's fields and flags with those of entry; entry must not be null.
    /// CallbackState and its flag are not among the copied fields, so this entry keeps its own, and
    /// the row id is not copied either.
    /// </summary>
    public virtual void ApplyData( UserPhoneCallListEntry entry)
    {
      // Each flag is copied together with its value, so null-flagged fields keep their old hidden
      // values in the target as well.
      m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null = entry.m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null;
      m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID = entry.m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID;
      m_TUserPhoneCallListEntry.m_UserID_Is_Null = entry.m_TUserPhoneCallListEntry.m_UserID_Is_Null;
      m_TUserPhoneCallListEntry.m_UserID = entry.m_TUserPhoneCallListEntry.m_UserID;
      m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null = entry.m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null;
      m_TUserPhoneCallListEntry.m_CallingNumber = entry.m_TUserPhoneCallListEntry.m_CallingNumber;
      m_TUserPhoneCallListEntry.m_CallingName_Is_Null = entry.m_TUserPhoneCallListEntry.m_CallingName_Is_Null;
      m_TUserPhoneCallListEntry.m_CallingName = entry.m_TUserPhoneCallListEntry.m_CallingName;
      m_TUserPhoneCallListEntry.m_State_Is_Null = entry.m_TUserPhoneCallListEntry.m_State_Is_Null;
      m_TUserPhoneCallListEntry.m_State = entry.m_TUserPhoneCallListEntry.m_State;
      m_TUserPhoneCallListEntry.m_DateTime_Is_Null = entry.m_TUserPhoneCallListEntry.m_DateTime_Is_Null;
      m_TUserPhoneCallListEntry.m_DateTime = entry.m_TUserPhoneCallListEntry.m_DateTime;
      m_TUserPhoneCallListEntry.m_Viewed_Is_Null = entry.m_TUserPhoneCallListEntry.m_Viewed_Is_Null;
      m_TUserPhoneCallListEntry.m_Viewed = entry.m_TUserPhoneCallListEntry.m_Viewed;
      m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null = entry.m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null;
      m_TUserPhoneCallListEntry.m_CalledNumber = entry.m_TUserPhoneCallListEntry.m_CalledNumber;
      m_TUserPhoneCallListEntry.m_CalledName_Is_Null = entry.m_TUserPhoneCallListEntry.m_CalledName_Is_Null;
      m_TUserPhoneCallListEntry.m_CalledName = entry.m_TUserPhoneCallListEntry.m_CalledName;
      m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null = entry.m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null;
      m_TUserPhoneCallListEntry.m_ConnectedName = entry.m_TUserPhoneCallListEntry.m_ConnectedName;
      m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null = entry.m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null;
      m_TUserPhoneCallListEntry.m_ConnectedNumber = entry.m_TUserPhoneCallListEntry.m_ConnectedNumber;
      m_TUserPhoneCallListEntry.m_StartTime_Is_Null = entry.m_TUserPhoneCallListEntry.m_StartTime_Is_Null;
      m_TUserPhoneCallListEntry.m_StartTime = entry.m_TUserPhoneCallListEntry.m_StartTime;
      m_TUserPhoneCallListEntry.m_EndTime_Is_Null = entry.m_TUserPhoneCallListEntry.m_EndTime_Is_Null;
      m_TUserPhoneCallListEntry.m_EndTime = entry.m_TUserPhoneCallListEntry.m_EndTime;
    }
    // =================================================================================
    // When changes are made to the data members, this function ensures that the
    //  caller sets all members to a specific value instead of leaving the object in
    //  a CLR default state
    // =================================================================================
    public virtual void ValidateNotNullMembers()
    {
      // Checks the five required fields in a fixed order and throws on the first one still flagged
      // as null. The string fields, the times and CallbackState may stay null.
      if ( m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null )
        throw new SConfigDataException( SMessageResources.SED_NotNull, "IpPbxPhoneCallID" );
      if ( m_TUserPhoneCallListEntry.m_UserID_Is_Null )
        throw new SConfigDataException( SMessageResources.SED_NotNull, "UserID" );
      if ( m_TUserPhoneCallListEntry.m_State_Is_Null )
        throw new SConfigDataException( SMessageResources.SED_NotNull, "State" );
      if ( m_TUserPhoneCallListEntry.m_DateTime_Is_Null )
        throw new SConfigDataException( SMessageResources.SED_NotNull, "DateTime" );
      if ( m_TUserPhoneCallListEntry.m_Viewed_Is_Null )
        throw new SConfigDataException( SMessageResources.SED_NotNull, "Viewed" );
    }

    /// <summary>
    /// Empty here; the constructor calls it as its last step, so an override can set starting
    /// values.
    /// </summary>
    public virtual void SetDefaultValues()
    {
    }

    /// <summary>
    /// Returns the phone call id, or the object id when the phone call id is not set.
    /// </summary>
    public override string ToString()
    {
      // For example, IpPbxPhoneCallID 42 gives "42". With the flag set, the base object's
      // SObjectID text is used instead, even if a number is still stored.
      string temp = "";
      if( m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null)
        temp += SObjectID.ToString();
      else
        temp += m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID.ToString();
      return temp;
    }

    public virtual UserPhoneCallListEntry Clone()
    {
       // The result is always a plain UserPhoneCallListEntry built by the default constructor,
       // even when this is a derived type. Its row id therefore stays Guid.Empty.
       UserPhoneCallListEntry Result = new UserPhoneCallListEntry();
       Result.m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null = m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID = m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID;
       Result.m_TUserPhoneCallListEntry.m_UserID_Is_Null = m_TUserPhoneCallListEntry.m_UserID_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_UserID = m_TUserPhoneCallListEntry.m_UserID;
       Result.m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null = m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_CallingNumber = m_TUserPhoneCallListEntry.m_CallingNumber;
       Result.m_TUserPhoneCallListEntry.m_CallingName_Is_Null = m_TUserPhoneCallListEntry.m_CallingName_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_CallingName = m_TUserPhoneCallListEntry.m_CallingName;
       Result.m_TUserPhoneCallListEntry.m_State_Is_Null = m_TUserPhoneCallListEntry.m_State_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_State = m_TUserPhoneCallListEntry.m_State;
       Result.m_TUserPhoneCallListEntry.m_DateTime_Is_Null = m_TUserPhoneCallListEntry.m_DateTime_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_DateTime = m_TUserPhoneCallListEntry.m_DateTime;
       Result.m_TUserPhoneCallListEntry.m_Viewed_Is_Null = m_TUserPhoneCallListEntry.m_Viewed_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_Viewed = m_TUserPhoneCallListEntry.m_Viewed;
       // Unlike ApplyData, Clone does copy the callback state and its flag.
       Result.m_TUserPhoneCallListEntry.m_CallbackState_Is_Null = m_TUserPhoneCallListEntry.m_CallbackState_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_CallbackState = m_TUserPhoneCallListEntry.m_CallbackState;
       Result.m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null = m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_CalledNumber = m_TUserPhoneCallListEntry.m_CalledNumber;
       Result.m_TUserPhoneCallListEntry.m_CalledName_Is_Null = m_TUserPhoneCallListEntry.m_CalledName_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_CalledName = m_TUserPhoneCallListEntry.m_CalledName;
       Result.m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null = m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_ConnectedName = m_TUserPhoneCallListEntry.m_ConnectedName;
       Result.m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null = m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_ConnectedNumber = m_TUserPhoneCallListEntry.m_ConnectedNumber;
       Result.m_TUserPhoneCallListEntry.m_StartTime_Is_Null = m_TUserPhoneCallListEntry.m_StartTime_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_StartTime = m_TUserPhoneCallListEntry.m_StartTime;
       Result.m_TUserPhoneCallListEntry.m_EndTime_Is_Null = m_TUserPhoneCallListEntry.m_EndTime_Is_Null;
       Result.m_TUserPhoneCallListEntry.m_EndTime = m_TUserPhoneCallListEntry.m_EndTime;
      // String fields are shared by reference, which is harmless because strings are immutable.
      return Result;
    }

    public virtual string Verbose()
    {
      // Produces one line per field, in record order, as "Name: value" or "Name: DBNULL" when the
      // field's flag is set.
      StringBuilder sb = new StringBuilder();
      if( m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID_Is_Null)
        sb.AppendLine(  "IpPbxPhoneCallID: DBNULL" );
      else
        sb.AppendLine(  "IpPbxPhoneCallID: " + m_TUserPhoneCallListEntry.m_IpPbxPhoneCallID.ToString() );

      if( m_TUserPhoneCallListEntry.m_UserID_Is_Null)
        sb.AppendLine(  "UserID: DBNULL" );
      else
        sb.AppendLine(  "UserID: " + m_TUserPhoneCallListEntry.m_UserID.ToString() );

      if( m_TUserPhoneCallListEntry.m_CallingNumber_Is_Null)
        sb.AppendLine(  "CallingNumber: DBNULL" );
      else
        sb.AppendLine(  "CallingNumber: " + m_TUserPhoneCallListEntry.m_CallingNumber.ToString() );

      if( m_TUserPhoneCallListEntry.m_CallingName_Is_Null)
        sb.AppendLine(  "CallingName: DBNULL" );
      else
        sb.AppendLine(  "CallingName: " + m_TUserPhoneCallListEntry.m_CallingName.ToString() );

      if( m_TUserPhoneCallListEntry.m_State_Is_Null)
        sb.AppendLine(  "State: DBNULL" );
      else
        sb.AppendLine(  "State: " + m_TUserPhoneCallListEntry.m_State.ToString() );

      if( m_TUserPhoneCallListEntry.m_DateTime_Is_Null)
        sb.AppendLine(  "DateTime: DBNULL" );
      else
        sb.AppendLine(  "DateTime: " + m_TUserPhoneCallListEntry.m_DateTime.ToString() );

      if( m_TUserPhoneCallListEntry.m_Viewed_Is_Null)
        sb.AppendLine(  "Viewed: DBNULL" );
      else
        sb.AppendLine(  "Viewed: " + m_TUserPhoneCallListEntry.m_Viewed.ToString() );

      if( m_TUserPhoneCallListEntry.m_CallbackState_Is_Null)
        sb.AppendLine(  "CallbackState: DBNULL" );
      else
        sb.AppendLine(  "CallbackState: " + m_TUserPhoneCallListEntry.m_CallbackState.ToString() );

      if( m_TUserPhoneCallListEntry.m_CalledNumber_Is_Null)
        sb.AppendLine(  "CalledNumber: DBNULL" );
      else
        sb.AppendLine(  "CalledNumber: " + m_TUserPhoneCallListEntry.m_CalledNumber.ToString() );

      if( m_TUserPhoneCallListEntry.m_CalledName_Is_Null)
        sb.AppendLine(  "CalledName: DBNULL" );
      else
        sb.AppendLine(  "CalledName: " + m_TUserPhoneCallListEntry.m_CalledName.ToString() );

      if( m_TUserPhoneCallListEntry.m_ConnectedName_Is_Null)
        sb.AppendLine(  "ConnectedName: DBNULL" );
      else
        sb.AppendLine(  "ConnectedName: " + m_TUserPhoneCallListEntry.m_ConnectedName.ToString() );

      if( m_TUserPhoneCallListEntry.m_ConnectedNumber_Is_Null)
        sb.AppendLine(  "ConnectedNumber: DBNULL" );
      else
        sb.AppendLine(  "ConnectedNumber: " + m_TUserPhoneCallListEntry.m_ConnectedNumber.ToString() );

      if( m_TUserPhoneCallListEntry.m_StartTime_Is_Null)
        sb.AppendLine(  "StartTime: DBNULL" );
      else
        sb.AppendLine(  "StartTime: " + m_TUserPhoneCallListEntry.m_StartTime.ToString() );

      if( m_TUserPhoneCallListEntry.m_EndTime_Is_Null)
        sb.AppendLine(  "EndTime: DBNULL" );
      else
        sb.AppendLine(  "EndTime: " + m_TUserPhoneCallListEntry.m_EndTime.ToString() );

      return sb.ToString();
    }

    public virtual void Dispose()
    {
      // Only clears the row id; the record and its other fields stay usable after Dispose.
      m_TUserPhoneCallListEntry.m_DataRowId = Guid.Empty;
    }


    /// <summary>
    /// Uses new to hide the base class's static trace info, so code in this class traces under this
    /// type.
    /// </summary>
    protected new static STraceInfo ClassTrace = new STraceInfo( TraceModules.Library, typeof( UserPhoneCallListEntry ) );
  }

  /// <summary>
  /// This class represents a client device connected to the server
  /// </summary>
  public class UserDevice
  {
    /// <summary>
    /// Set only by the internal constructor; with the parameterless constructor it stays null, and
    /// every getter below would then throw NullReferenceException.
    /// </summary>
    private WSPhoneClientFacade.TUserDevice m_tDevice;
    /// <summary>
    /// Device constructor
    /// </summary>
    public UserDevice() { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="tDevice">TUserDevice value that contains all the device related information from the web service</param>
    internal UserDevice(WSPhoneClientFacade.TUserDevice tDevice)
    {
      // Keeps the record the service supplied; every property reads straight from it, and nothing
      // is copied or cached.
      m_tDevice = tDevice;
    }

    /// <summary>
    /// Gets the client's client version
    /// </summary>
    public string strVersion
    {
      get { return m_tDevice.m_sVersion; }
    }
    /// <summary>
    /// Gets the client's ip address
    /// </summary>
    public string strIPAddress
    {
      get { return m_tDevice.m_sIPAddress; }
    }
    /// <summary>
    /// Gets an Int representation of the device type
    /// </summary>
    public int iDeviceType
    {
      get { return m_tDevice.m_iDeviceType; }
    }
    /// <summary>
    /// Gets the time the device logged in
    /// </summary>
    public SDateTime dLoginTime
    {
      // Wraps the login time as received, with no time-zone conversion.
      get { return new SDateTime(m_tDevice.m_dLoginTime); }
    }
    /// <summary>
    /// Gets the id of the user who logged onto the client
    /// </summary>
    public int iUserID
    {
      get { return m_tDevice.m_iUserID; }
    }
    /// <summary>
    /// Gets the client's mac address
    /// </summary>
    public string strMACAddress
    {
      get { return m_tDevice.m_sMacAddress; }
    }    
    /// <summary>
    /// Gets whether the pc client connection has the ctimaster flag or not
    /// </summary>
    public bool bISCTIMaster
    {
      get { return m_tDevice.m_bIsCTIMaster; }
    }
    /// <summary>
    /// Gets the client's language
    /// </summary>
    public string strLanguage
    {
      get { return m_tDevice.m_sLanguage; }
    }
    /// <summary>
    /// Gets the client's private ip address
    /// </summary>
    public string strPrivateIPAddress
    {
      get { return m_tDevice.m_sPrivateIPAddress; }
    }
    /// <summary>
    /// Gets the client's operating system
    /// </summary>
    public string strOS
    {
      get { return m_tDevice.m_sOS; }
    }
    /// <summary>
    /// Gets the client's operating system version
    /// </summary>
    public string strOSVersion
    {
      get { return m_tDevice.m_sOSVersion; }
    }
    /// <summary>
    /// Gets the client's device name
    /// </summary>
    public string strName
    {
      get { return m_tDevice.m_sDeviceName; }
    }
  }

  /// <summary>
  /// List of user devices
  /// </summary>
  public class UserDeviceList : List<UserDevice>
  {
    /// <summary>
    /// Constructor for UserDeviceList
    /// </summary>
    public UserDeviceList()
      : base()
    {
    }
    /// <summary>
    /// Constructor for UserDeviceList
    /// </summary>
    /// <param name="devices">Array of TUserDevice data transfer objects.</param>
    internal UserDeviceList(WSPhoneClientFacade.TUserDevice[] devices)
    {
      // devices must not be null, since foreach over null throws. The list holds one wrapper per
      // element, in array order.
      foreach (WSPhoneClientFacade.TUserDevice tdevice in devices)
      {
        Add(new UserDevice(tdevice));
      }
    }
  }

  /// <summary>
  /// Key to a particular device.
  /// </summary>
  internal class DeviceKey
  {
    /// <summary>
    /// Both key fields are mutable; changing one after the key has gone into a hash-based
    /// collection changes its hash and makes it unfindable there.
    /// </summary>
    internal string SessionID;
    internal int UserID;
    public DeviceKey(int UserID, string SessionID)
    {
      this.UserID = UserID;
      this.SessionID = SessionID;
    }
    /// <summary>
    /// A null SessionID hashes to UserID alone. Otherwise, for a string hash of 100 and UserID 5,
    /// the result is 100*37+5 = 3705. In an unchecked context the product wraps on overflow, and
    /// because the % keeps the sign, the result can be negative.
    /// </summary>
    public override int GetHashCode()
    {
      if (SessionID == null)
        return UserID;
      else
        return ((SessionID.GetHashCode() * 37) + UserID) % int.MaxValue;
    }
    public override bool Equals(object obj)
    {
      // Two keys are equal when both UserID and SessionID match; string.Equals compares ordinally
      // and treats two nulls as equal. This agrees with GetHashCode, since equal keys give equal
      // hashes.
      if (obj != null && obj is DeviceKey)
      {
        DeviceKey k = (DeviceKey)obj;
        return ((k.UserID == UserID) && string.Equals(k.SessionID, SessionID));
      }
      // Reached only for null or a non-DeviceKey object; the base reference check then returns
      // false.
      return base.Equals(obj);
    }
  }
}
