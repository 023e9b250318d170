/*
 * Wraps one user's transport record and forwards most per-user work, such as redial items,
 * situations, phone call lists, callback requests, the phone book, config data and MINs, to the
 * owning UserEnum. Methods that need that owner check for it first and throw SBaseException when
 * the entry is not bound. The entry caches the user's UTC bias, together with the location and the
 * next daylight-saving switch date it was fetched for, and LoginTimeUser uses that bias to convert
 * between UTC and user time. Changes to the transport record are made between MonitorEnter and
 * MonitorExit pairs, with the exit in a finally block.
 */
using System;
using System.Text;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSCDS;
using TorroTia.Exceptions;
using TorroTia.Security;

namespace TorveRia.Proxies.Users
{
  public class UserEntry : UserEntryBase
  {
    /// <summary>
    /// Cached bias; -1 marks it as not yet fetched, since GetUTCBias trusts only values of zero or
    /// more.
    /// </summary>
    private int m_UTCBias;
    /// <summary>
    /// Location the cached bias belongs to; -1 until the first successful lookup, so it never
    /// matches a real location.
    /// </summary>
    private int m_LocationID;
    /// <summary>
    /// Set at construction and reset whenever SetTransportObject installs a new record.
    /// </summary>
    private DateTime creationTime;
    /// <summary>
    /// MinValue makes the first GetUTCBias call miss the cache, because DateTime.Now is never
    /// earlier than it.
    /// </summary>
    private DateTime nextDLSTSwitchDate;

    public UserEntry()
    {
      this.m_UTCBias = -1;
      this.m_LocationID = -1;
      this.creationTime = DateTime.Now;
      this.nextDLSTSwitchDate = DateTime.MinValue;
    }

    internal UserEntry(UserEnum UsersEnum, TorveRia.WSUser.TUserEnum.TUserEntry TEntry)
      : base(UsersEnum, TEntry)
    {
      this.m_UTCBias = -1;
      this.m_LocationID = -1;
      this.creationTime = DateTime.Now;
      this.nextDLSTSwitchDate = DateTime.MinValue;
    }

    /// <summary>
    /// Prefers the user ID, then the name; an unsaved, unnamed user gets a fresh GUID, so two calls
    /// return different strings.
    /// </summary>
    public override string ToString()
    {
      string str = "";
      if (this.m_TUserEntry.m_UserID_Is_Null)
      {
        if (!this.m_TUserEntry.m_Name_Is_Null)
          str += this.m_TUserEntry.m_Name;
        else
          str += Guid.NewGuid().ToString();
      }
      else
        str += this.m_TUserEntry.m_UserID.ToString();
      return str;
    }

    internal override void SetTransportObject(TorveRia.WSUser.TUserEnum.TUserEntry TEntry)
    {
      // The base installs the record first, then the timestamp is renewed to match it.
      base.SetTransportObject(TEntry);
      this.creationTime = DateTime.Now;
    }

    /// <summary>
    /// Each ApplyChanges overload hands one config object and this entry to
    /// CallbackEventArgs.ApplyPropertyValues.
    /// </summary>
    public void ApplyChanges(TUserMediaConfig config) => CallbackEventArgs.ApplyPropertyValues(this, config);

    public void ApplyChanges(TForwardingConfig config) => CallbackEventArgs.ApplyPropertyValues(this, config);

    public void ApplyChanges(TRemoteInquiry config) => CallbackEventArgs.ApplyPropertyValues(this, config);

    public void ApplyChanges(TVoicemailCounter config) => CallbackEventArgs.ApplyPropertyValues(this, config);

    public void ApplyChanges(TUserStatic config) => CallbackEventArgs.ApplyPropertyValues(this, config);

    /// <summary>
    /// Like the other forwarding methods below, this throws before any work when the entry has no
    /// UserEnum.
    /// </summary>
    public void AddRedialItem(RedialItemEntry entry)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      this.m_UserEnum.AddRedialItem(this, entry);
    }

    public void DeleteRedialItem(int RedialItemID)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      this.m_UserEnum.DeleteRedialItem(this, RedialItemID);
    }

    public void DeleteRedialItems()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.DeleteRedialItems(this);
    }

    public RedialItemEntryCollection GetRedialItems()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      return this.m_UserEnum.GetRedialItems(this);
    }

    public void SetSituations(UserSituationEntryCollection userSituations)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      this.m_UserEnum.SetSituations(this, userSituations);
    }

    public UserSituationEntryCollection GetSituations()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      return this.m_UserEnum.GetSituations(this);
    }

    public void DeleteUserPhoneCalls()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.DeleteUserPhoneCalls(this);
    }

    public UserPhoneCallListPrimaryCollection GetUserPhoneCallList() => this.GetUserPhoneCallList(false);

    public UserPhoneCallListPrimaryCollection GetUserPhoneCallList(
      bool OnlyNew)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      return this.m_UserEnum.GetUserPhoneCallList(this, OnlyNew);
    }

    public bool HasUserNewPhoneCalls()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      return this.m_UserEnum.HasUserNewPhoneCalls(this);
    }

    public void SetUserPhoneCallbackRequestState(
      int IpPbxPhoneCallID,
      SPCBState CallBackState)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.SetUserPhoneCallbackRequestState(this, IpPbxPhoneCallID, CallBackState);
    }

    public void DeleteUserPhoneCall(int IpPbxPhoneCallID)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.DeleteUserPhoneCall(this, IpPbxPhoneCallID);
    }

    public void SetUserPhoneCallListAsViewed(bool value)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.SetUserPhoneCallListAsViewed(this, value);
    }

    public void DeleteUserPhoneCallbackRequests()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.DeleteUserPhoneCallbackRequests(this);
    }

    public UserPhoneCallbackRequestPrimaryCollection GetUserPhoneCallbackRequests()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      return this.m_UserEnum.GetUserPhoneCallbackRequests(this);
    }

    public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("Item is not bound to database.");
      this.m_UserEnum.DeleteUserPhoneCallbackRequest(this, IpPbxPhoneCallID);
    }

    /// <summary>
    /// Writes straight into the transport record and clears its null flag; unlike the forwarding
    /// methods it needs no UserEnum.
    /// </summary>
    public void SetScriptPathForUpdate(string scriptPath)
    {
      object lockObject = this.MonitorEnter(nameof (SetScriptPathForUpdate));
      try
      {
        this.TUsersEntry.m_ScriptPath = scriptPath;
        this.TUsersEntry.m_ScriptPath_Is_Null = false;
      }
      finally
      {
        this.MonitorExit(lockObject);
      }
    }

    public void SetPhoneBook(PhoneBookEntryCollection entries)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      this.m_UserEnum.SetPhoneBook(this, entries);
    }

    public PhoneBookEntryCollection GetPhoneBook(string name)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      return this.m_UserEnum.GetPhoneBook(this, name);
    }

    public void SetUserConfigData(byte[] ConfigData)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      this.m_UserEnum.SetUserConfigData(this, ConfigData);
    }

    public byte[] GetUserConfigData()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      return this.m_UserEnum.GetUserConfigData(this);
    }

    /// <summary>
    /// Serves the cached bias while the location is unchanged and the next switch date is still
    /// ahead. For example, bias 60 cached for location 5 is returned without a lookup until that
    /// switch date passes or the location becomes, say, 7.
    /// </summary>
    public int GetUTCBias()
    {
      UserEntryBase.ClassTrace.Function = nameof (GetUTCBias);
      // The binding check comes before the lock and the try, so this exception is thrown as is,
      // not wrapped.
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      object lockObject = this.MonitorEnter(nameof (GetUTCBias));
      try
      {
        if (this.m_TUserEntry.m_LocationID == this.m_LocationID && this.m_UTCBias >= 0 && DateTime.Now < this.nextDLSTSwitchDate)
        {
          UserEntryBase.ClassTrace.TraceInfo(string.Format("C({0}):{1} NextSwitch:{2}:{3}", this.m_LocationID, this.m_UTCBias, this.nextDLSTSwitchDate.ToShortDateString(), this.nextDLSTSwitchDate.ToShortTimeString()));
          return this.m_UTCBias;
        }
        try
        {
          // Thrown inside the outer try, so the caller receives it wrapped by
          // SSoapException.getException.
          if (this.m_TUserEntry.m_LocationID_Is_Null)
            throw new SArgumentException("Location of user not set.");
          try
          {
            DateTime date;
            // On success both the bias and the next switch date are refreshed together.
            this.m_UTCBias = this.m_UserEnum.GetUTCBias(this, out date);
            this.nextDLSTSwitchDate = date;
          }
          catch (Exception ex)
          {
            // A failed lookup is traced and gives 0 without storing a location, so the next call
            // tries again.
            UserEntryBase.ClassTrace.TraceError(string.Format("getUTCBiasEx failed with: {0}", ex.Message));
            return 0;
          }
          // The location is stored only after a successful lookup, which ties the cache to it.
          this.m_LocationID = this.m_TUserEntry.m_LocationID;
          UserEntryBase.ClassTrace.TraceInfo(string.Format("N({0}):{1} NextSwitch:{2}:{3}", this.m_LocationID, this.m_UTCBias, this.nextDLSTSwitchDate.ToShortDateString(), this.nextDLSTSwitchDate.ToShortTimeString()));
          return this.m_UTCBias;
        }
        catch (Exception ex)
        {
          throw SSoapException.getException(ex, UserEntryBase.ClassTrace, this.m_UserEnum.LibManager);
        }
      }
      finally
      {
        this.MonitorExit(lockObject);
      }
    }

    /// <summary>
    /// Joins the owner's numbers with semicolons, so {"100", "200"} gives "100;200" and an empty
    /// array gives an empty string.
    /// </summary>
    public string GetIntrusionNumbers()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("User item is not bound to database.");
      object lockObject = this.MonitorEnter(nameof (GetIntrusionNumbers));
      try
      {
        string[] intrusionNumbers = this.m_UserEnum.getIntrusionNumbers(this);
        StringBuilder stringBuilder = new StringBuilder("");
        for (int index = 0; index < intrusionNumbers.Length; ++index)
        {
          // The separator goes before every element but the first, so no trailing semicolon is
          // produced.
          if (stringBuilder.Length > 0)
            stringBuilder.Append(";");
          stringBuilder.Append(intrusionNumbers[index]);
        }
        return stringBuilder.ToString();
      }
      catch (Exception ex)
      {
        throw SSoapException.getException(ex, UserEntryBase.ClassTrace, this.m_UserEnum.LibManager);
      }
      finally
      {
        this.MonitorExit(lockObject);
      }
    }

    /// <summary>
    /// The getter adds the bias to the stored UTC time and the setter subtracts it, so a set
    /// followed by a get returns the same value while the bias is unchanged. When the bias lookup
    /// fails, GetUTCBias returns 0 and the time is left unshifted.
    /// </summary>
    public virtual SDateTime LoginTimeUser
    {
      get
      {
        object lockObject = this.MonitorEnter("LoginTimeUser, get");
        try
        {
          SDateTime loginTime = base.LoginTimeUTC;
          // The bias is passed as the middle argument of STimeSpan.
          loginTime = loginTime.Add(new STimeSpan(0, this.GetUTCBias(), 0));
          return loginTime;
        }
        catch (Exception ex)
        {
          throw SSoapException.getException(ex, UserEntryBase.ClassTrace, this.m_UserEnum.LibManager);
        }
        finally
        {
          this.MonitorExit(lockObject);
        }
      }
      set
      {
        object lockObject = this.MonitorEnter("LoginTimeUser, set");
        try
        {
          base.LoginTimeUTC = value.Subtract(new STimeSpan(0, this.GetUTCBias(), 0));
        }
        catch (Exception ex)
        {
          throw SSoapException.getException(ex, UserEntryBase.ClassTrace, this.m_UserEnum.LibManager);
        }
        finally
        {
          this.MonitorExit(lockObject);
        }
      }
    }

    /// <summary>
    /// Stores the PIN DES-encrypted through SCrypt and decrypts it on read.
    /// </summary>
    public string RIPINDecrypted
    {
      get
      {
        object lockObject = this.MonitorEnter("RIPINDecrypted, get");
        try
        {
          // A null PIN raises SArgumentException rather than returning null, so callers should
          // test IsRIPINNull first.
          if (this.IsRIPINNull)
            throw new SArgumentException("RIPIN is null");
          return new SCrypt().DecryptDES(this.RIPIN);
        }
        finally
        {
          this.MonitorExit(lockObject);
        }
      }
      set
      {
        object lockObject = this.MonitorEnter("RIPasswordDecrypted, set");
        try
        {
          // Null sets the null flag instead of encrypting, so null round-trips as the null state.
          if (value == null)
            this.SetRIPINNull();
          else
            this.RIPIN = new SCrypt().EncryptDES(value);
        }
        finally
        {
          this.MonitorExit(lockObject);
        }
      }
    }

    /// <summary>
    /// Always reports true, whatever the record holds.
    /// </summary>
    public bool IsIpPbxPasswordNull => true;

    /// <summary>
    /// MINs are looked up by UserID rather than by passing the entry.
    /// </summary>
    public SStringList GetUserMINs()
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("EntryObject is not part of an EnumObject.");
      return this.m_UserEnum.GetUserMINs(this.UserID);
    }

    public void SetUserMINs(SStringList MINs)
    {
      if (this.m_UserEnum == null)
        throw new SBaseException("EntryObject is not part of an EnumObject.");
      this.m_UserEnum.SetUserMINs(this.UserID, MINs);
    }

    /// <summary>
    /// Removes the entry from the owner's local state while holding the lock.
    /// </summary>
    public void RemoveFromEnum()
    {
      object lockObject = this.MonitorEnter(nameof (RemoveFromEnum));
      try
      {
        if (this.m_UserEnum == null)
          throw new SBaseException("EntryObject is not part of an EnumObject.");
        try
        {
          // A non-empty DataRowId means the entry has a row in the local data set, which is
          // removed before the collection entry.
          if (!this.m_TUserEntry.m_DataRowId.Equals(Guid.Empty))
            this.m_UserEnum.removeUserFromDataSet(this);
          // The entry always leaves the primary collection's local list, whether or not it had a
          // data row.
          this.m_UserEnum.PrimaryCollection.RemoveFromLocalCollection(this);
        }
        catch (Exception ex)
        {
          throw SSoapException.getException(ex, UserEntryBase.ClassTrace, this.m_UserEnum.LibManager);
        }
      }
      finally
      {
        this.MonitorExit(lockObject);
      }
    }

    /// <summary>
    /// Reads pass through to the base; writes go straight to the transport record.
    /// </summary>
    public override string Name
    {
      get => base.Name;
      set
      {
        object lockObject = this.MonitorEnter("Name,Set");
        try
        {
          // Null keeps the null flag set; any other value is trimmed, so "  Sales  " becomes
          // "Sales" and a blank string becomes empty, not null.
          bool isNull = value == null;
          string name = isNull ? null : value.Trim();
          this.m_TUserEntry.m_Name = name;
          this.m_TUserEntry.m_Name_Is_Null = isNull;
        }
        finally
        {
          this.MonitorExit(lockObject);
        }
      }
    }
  }
}
