/*
 * Wraps one user file-name record, the transport object exchanged with the user service, and
 * exposes each of its fields together with a null flag. Setters store the value and clear the
 * matching flag; FileId and ID are read-only here. Most members lock the owning UserEnum, the same
 * object that UserEnumBase locks, so entries and their enum share one monitor. An entry with no
 * enum runs unlocked only while its DataRowId is Guid.Empty; otherwise MonitorEnter throws.
 * ApplyData, Clone, ToString and Verbose copy or render the transport fields, and Dispose detaches
 * the entry from its enum and parent.
 */
using System;
using System.Threading;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.WSUser;




namespace TorveRia.Proxies.Users {

  public class UserFileNameEntry : SObject, IDisposable {

    /// <summary>
    /// Transport record that holds every field value and its _Is_Null flag; the properties read and
    /// write it directly.
    /// </summary>
    internal TUserFileNameEnum.TUserFileNameEntry m_TUserFileNameEntry;
    /// <summary>
    /// Assigned by UserFileNameEntryCollection when the entry is added or set by index, not by this
    /// class.
    /// </summary>
    internal UserEntry parentEntry;
    /// <summary>
    /// Lock owner for this entry; null for entries made with the public constructor.
    /// </summary>
    internal UserEnum m_UserEnum;



    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MODULE_CONFIGDATA, typeof(UserFileNameEntry));
    


    /// <summary>
    /// Builds a detached entry: no enum, every field flagged null, and DataRowId set to Guid.Empty
    /// so that MonitorEnter runs without a lock instead of throwing. SetDefaultValues runs last, so
    /// an override sees the null flags already in place.
    /// </summary>
    public UserFileNameEntry() {
      m_UserEnum = null;
      SetTransportObject( new TUserFileNameEnum.TUserFileNameEntry() );
      this.m_TUserFileNameEntry.m_UserID_Is_Null = true;

      this.m_TUserFileNameEntry.m_FileId_Is_Null = true;

      this.m_TUserFileNameEntry.m_Name_Is_Null = true;

      this.m_TUserFileNameEntry.m_FileName_Is_Null = true;

      this.m_TUserFileNameEntry.m_ID_Is_Null = true;

      this.m_TUserFileNameEntry.m_DataRowId = Guid.Empty;


      SetDefaultValues();
    }

    /// <summary>
    /// Adopts the given record as it is, flags included, and locks on the given enum.
    /// </summary>
    internal UserFileNameEntry( UserEnum inUserEnum, TUserFileNameEnum.TUserFileNameEntry TEntry ) {
      m_UserEnum = inUserEnum;
      SetTransportObject( TEntry );
    }


    internal virtual TUserFileNameEnum.TUserFileNameEntry TUserFileNamesEntry {						
      get {
        return m_TUserFileNameEntry;
      }
    }
    public virtual UserEntry ParentEntry {
      get {
          object mutex = MonitorEnter( "ParentEntry,Get" );
          try {
          return this.parentEntry;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }



    /// <summary>
    /// Falls back to 0 for an entry that has no enum.
    /// </summary>
    protected virtual long ProxyNumber {
      get {
        if (m_UserEnum == null) {
          return 0;
        }
        return m_UserEnum.ProxyNumber;
      }
    }


    #region Properties

    /// <summary>
    /// 
    /// <para>Gets or sets the value of UserID.</para>
    /// 
    /// </summary>
    
    public virtual int UserID {
      get {
          object mutex = MonitorEnter( "UserID,Get" );
          try {
          return this.m_TUserFileNameEntry.m_UserID;
          }
          finally {
            MonitorExit(mutex);
          }
      }
      // Writing any value, including 0, marks UserID as not null.
      set {
          object mutex = MonitorEnter( "UserID,Set" );
          try {
          this.m_TUserFileNameEntry.m_UserID = value;
          this.m_TUserFileNameEntry.m_UserID_Is_Null = false;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }

    /// <summary>
    /// 
    /// <para>Gets the value, indicating if the property contains a NULL value.</para>
    /// 
    /// </summary>
    
    public virtual bool IsUserIDNull {
      get {
          object mutex = MonitorEnter( "IsUserIDNull,Get" );
          try {
          return this.m_TUserFileNameEntry.m_UserID_Is_Null;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }
    /// <summary>
    /// 
    /// <para>Gets the value of FileId.</para>
    /// 
    /// </summary>
    
    public virtual int FileId {
      get {
          object mutex = MonitorEnter( "FileId,Get" );
          try {
          return this.m_TUserFileNameEntry.m_FileId;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }


    /// <summary>
    /// 
    /// <para>Gets the value, indicating if the property contains a NULL value.</para>
    /// 
    /// </summary>
    
    public virtual bool IsFileIdNull {
      get {
          object mutex = MonitorEnter( "IsFileIdNull,Get" );
          try {
          return this.m_TUserFileNameEntry.m_FileId_Is_Null;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }
    /// <summary>
    /// 
    /// <para>Gets or sets the value of Name.</para>
    /// 
    /// </summary>
    
    public virtual string Name {
      get {
          object mutex = MonitorEnter( "Name,Get" );
          try {
          return this.m_TUserFileNameEntry.m_Name;
          }
          finally {
            MonitorExit(mutex);
          }
      }
      // The setter cannot store null and throws instead; a successful set clears m_Name_Is_Null.
      set {
          object mutex = MonitorEnter( "Name,Set" );
          try {
          if (value == null) {
            throw new SBaseException("Use SetNull() Method");
          }
          this.m_TUserFileNameEntry.m_Name = value;
          this.m_TUserFileNameEntry.m_Name_Is_Null = false;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }

    /// <summary>
    /// 
    /// <para>Gets the value, indicating if the property contains a NULL value.</para>
    /// 
    /// </summary>
    
    public virtual bool IsNameNull {
      get {
          object mutex = MonitorEnter( "IsNameNull,Get" );
          try {
          return this.m_TUserFileNameEntry.m_Name_Is_Null;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }
    /// <summary>
    /// 
    /// <para>Gets or sets the value of FileName.</para>
    /// 
    /// </summary>
    
    public virtual string FileName {
      get {
          object mutex = MonitorEnter( "FileName,Get" );
          try {
          return this.m_TUserFileNameEntry.m_FileName;
          }
          finally {
            MonitorExit(mutex);
          }
      }
      // As with Name, null is rejected, and any accepted string clears the null flag.
      set {
          object mutex = MonitorEnter( "FileName,Set" );
          try {
          if (value == null) {
            throw new SBaseException("Use SetNull() Method");
          }
          this.m_TUserFileNameEntry.m_FileName = value;
          this.m_TUserFileNameEntry.m_FileName_Is_Null = false;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }

    /// <summary>
    /// 
    /// <para>Gets the value, indicating if the property contains a NULL value.</para>
    /// 
    /// </summary>
    
    public virtual bool IsFileNameNull {
      get {
          object mutex = MonitorEnter( "IsFileNameNull,Get" );
          try {
          return this.m_TUserFileNameEntry.m_FileName_Is_Null;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }
    /// <summary>
    /// 
    /// <para>Gets the value of ID.</para>
    /// 
    /// </summary>
    
    public virtual int ID {
      get {
          object mutex = MonitorEnter( "ID,Get" );
          try {
          return this.m_TUserFileNameEntry.m_ID;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }


    /// <summary>
    /// 
    /// <para>Gets the value, indicating if the property contains a NULL value.</para>
    /// 
    /// </summary>
    
    public virtual bool IsIDNull {
      get {
          object mutex = MonitorEnter( "IsIDNull,Get" );
          try {
          return this.m_TUserFileNameEntry.m_ID_Is_Null;
          }
          finally {
            MonitorExit(mutex);
          }
      }
    }

    #endregion
    /// <summary>
    /// Replaces the whole record without locking and without touching any flags; both constructors
    /// install their record through this method.
    /// </summary>
    internal virtual void SetTransportObject( TUserFileNameEnum.TUserFileNameEntry TEntry ) {
      this.m_TUserFileNameEntry = TEntry;
    }

    /// <summary>
    /// 
    /// <para>
    /// Applies properties from an external entry to this current entry.
    /// </para>
    /// 
    /// </summary>    

    public virtual void ApplyData( UserFileNameEntry entry ) {
      // Copies UserID, Name and FileName together with their null flags, but not FileId or ID, so
      // the FileId_ID text from ToString stays the same. Only this entry's enum is locked; the
      // source entry is read without its own lock.
      object mutex = MonitorEnter( "ApplyData" );
      try {

      this.m_TUserFileNameEntry.m_UserID_Is_Null = entry.m_TUserFileNameEntry.m_UserID_Is_Null;
      this.m_TUserFileNameEntry.m_UserID = entry.m_TUserFileNameEntry.m_UserID;
      this.m_TUserFileNameEntry.m_Name_Is_Null = entry.m_TUserFileNameEntry.m_Name_Is_Null;
      this.m_TUserFileNameEntry.m_Name = entry.m_TUserFileNameEntry.m_Name;
      this.m_TUserFileNameEntry.m_FileName_Is_Null = entry.m_TUserFileNameEntry.m_FileName_Is_Null;
      this.m_TUserFileNameEntry.m_FileName = entry.m_TUserFileNameEntry.m_FileName;
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Exception SConfigDataException SMessageResources.MSG_NOT_NULL if some not-Nulllable members are null
    /// </summary>
    public virtual void ValidateNotNullMembers() {
      // Name is checked before FileName, so an entry missing both reports Name. UserID is not
      // checked here; UserFileNameEntryCollection.asTEntryEnum sets it from the parent entry
      // before calling this.
      object mutex = MonitorEnter( "ValidateNotNullMembers" );
      try {
            
        
      if (m_TUserFileNameEntry.m_Name_Is_Null)      {
        throw new SConfigDataException(SMessageResources.MSG_NOT_NULL, "Name");
      }
      
        
      if (m_TUserFileNameEntry.m_FileName_Is_Null)      {
        throw new SConfigDataException(SMessageResources.MSG_NOT_NULL, "FileName");
      }
      
      }
      finally {
        MonitorExit(mutex);
      }
    }


    /// <summary>
    /// Empty hook that runs at the end of the public constructor; an override can fill in default
    /// values there.
    /// </summary>
    public virtual void SetDefaultValues() {
    }


    /// <summary>
    /// Joins FileId and ID with "_", using SObjectID in place of a null field. For example,
    /// FileId 12 and ID 3 give "12_3", unlike FileId 1 and ID 23.
    /// </summary>
    public override string ToString() {
      // Produces the same FileId_ID form that UserFileNameEntryCollection.GetObjectByPrimaryKey
      // builds from its arguments. With FileId 7 and ID flagged null, the result is "7_" followed
      // by the text of SObjectID.
      object mutex = MonitorEnter("ToString");
      try {
        string s = "";
        if (m_TUserFileNameEntry.m_FileId_Is_Null) {
          s += SObjectID.ToString();
        }
        else {
          s += m_TUserFileNameEntry.m_FileId;
        }
        s += "_";
        if (m_TUserFileNameEntry.m_ID_Is_Null) {
          s += SObjectID.ToString();
        }
        else {
          s += m_TUserFileNameEntry.m_ID;
        }

        return s;
      }
      finally {
        MonitorExit(mutex);
      }
    }



   public virtual UserFileNameEntry Clone() {
      object mutex = MonitorEnter("Clone");
      try {
        // The copy starts from the public constructor, so it has no enum, no parent and an empty
        // DataRowId, which lets it be added to any collection. All five fields and their flags are
        // then copied.
        UserFileNameEntry tUserFileNameEntry1 = new UserFileNameEntry();
        tUserFileNameEntry1.m_TUserFileNameEntry.m_UserID_Is_Null = this.m_TUserFileNameEntry.m_UserID_Is_Null;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_UserID = this.m_TUserFileNameEntry.m_UserID;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_FileId_Is_Null = this.m_TUserFileNameEntry.m_FileId_Is_Null;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_FileId = this.m_TUserFileNameEntry.m_FileId;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_Name_Is_Null = this.m_TUserFileNameEntry.m_Name_Is_Null;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_Name = this.m_TUserFileNameEntry.m_Name;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_FileName_Is_Null = this.m_TUserFileNameEntry.m_FileName_Is_Null;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_FileName = this.m_TUserFileNameEntry.m_FileName;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_ID_Is_Null = this.m_TUserFileNameEntry.m_ID_Is_Null;
        tUserFileNameEntry1.m_TUserFileNameEntry.m_ID = this.m_TUserFileNameEntry.m_ID;
        return tUserFileNameEntry1;
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// Writes one line per field in declaration order, with DBNULL for a flagged field, for example
    /// "UserID: 4" followed by "FileId: DBNULL".
    /// </summary>
    public virtual string Verbose() {
      object mutex = MonitorEnter( "Verbose" );
      try {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      if (this.m_TUserFileNameEntry.m_UserID_Is_Null) {
        sb.AppendLine( "UserID: DBNULL" );
      }
      else {
        sb.AppendLine( "UserID: " + this.m_TUserFileNameEntry.m_UserID);
      }
      if (this.m_TUserFileNameEntry.m_FileId_Is_Null) {
        sb.AppendLine( "FileId: DBNULL" );
      }
      else {
        sb.AppendLine( "FileId: " + this.m_TUserFileNameEntry.m_FileId);
      }
      if (this.m_TUserFileNameEntry.m_Name_Is_Null) {
        sb.AppendLine( "Name: DBNULL" );
      }
      else {
        sb.AppendLine( "Name: " + this.m_TUserFileNameEntry.m_Name);
      }
      if (this.m_TUserFileNameEntry.m_FileName_Is_Null) {
        sb.AppendLine( "FileName: DBNULL" );
      }
      else {
        sb.AppendLine( "FileName: " + this.m_TUserFileNameEntry.m_FileName);
      }
      if (this.m_TUserFileNameEntry.m_ID_Is_Null) {
        sb.AppendLine( "ID: DBNULL" );
      }
      else {
        sb.AppendLine( "ID: " + this.m_TUserFileNameEntry.m_ID);
      }
      return sb.ToString();
      }
      finally {
        MonitorExit(mutex);
      }
    }

    /// <summary>
    /// The lock is taken before m_UserEnum is cleared and is released through the returned mutex,
    /// so the same object is unlocked. Afterwards the entry has no enum and its DataRowId is
    /// Guid.Empty, so later calls run unlocked instead of throwing.
    /// </summary>
    public virtual void Dispose() {
      object mutex = MonitorEnter( "Dispose" );
      try {
      this.m_UserEnum = null;
      this.parentEntry = null;
      this.m_TUserFileNameEntry.m_DataRowId = Guid.Empty;
      }
      finally {
        MonitorExit(mutex);
      }
    }


    /// <summary>
    /// Locks the owning enum. With no enum, it returns null and takes no lock only while DataRowId
    /// is Guid.Empty; an entry that has a row id but no enum throws SSystemCodeException.
    /// </summary>
    internal virtual object MonitorEnter(string methodName) {
      UserEnum mutex = null;
      mutex = m_UserEnum;
      if (mutex == null) {
        if (this.m_TUserFileNameEntry.m_DataRowId != Guid.Empty) {
          throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
        }
        return null;
      }
      Monitor.Enter(mutex);
      return mutex;
    }

    /// <summary>
    /// Null means MonitorEnter took no lock.
    /// </summary>
    internal virtual void MonitorExit(object mutex) {
      if (mutex == null) {
        return;
      }
      Monitor.Exit(mutex);
    }




  }
}
