/*
 * Wraps one redial record held in a WSUser transport entry and exposes each of its columns as a
 * property with its own null flag. Setters store a non-null value and clear that column's flag,
 * the SetXNull methods raise the flag but leave the value in place, and Verbose,
 * ValidateNotNullMembers and ToString read those flags to decide what counts as DBNULL. The time
 * columns keep one stored value each: the UTC properties pass it through unchanged, and the Local
 * properties convert it on the way in and on the way out. Apart from SetDefaultValues, the public
 * members lock through MonitorEnter and MonitorExit. Those lock on the owning UserEnum, so entries
 * built over the same enumeration share one monitor. No lock is taken while m_UserEnum is null and
 * m_DataRowId is Guid.Empty, which is how the public constructor and Dispose leave the entry.
 */
using System;
using System.Threading;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

using TorveRia.WSUser;


using TorveRia.Proxies.Users;



using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Users
{
  /// <summary>
  /// Object for redial numbers
  /// </summary>
  public class RedialItemEntry: SObject, IDisposable
  {


    /// <summary>
    /// Transport record holding every column value next to its own _Is_Null flag. All properties,
    /// ApplyData, Clone and Verbose read or write through it, and its m_DataRowId also decides in
    /// MonitorEnter whether a missing lock object is an error.
    /// </summary>
    internal WSUser.TRedialItemEnum.TRedialItemEntry m_TRedialItemEntry;

    /// <summary>
    /// Owning user entry, returned by ParentEntry under the monitor and cleared by Dispose.
    /// </summary>
    internal UserEntry parentEntry;
    
    /// <summary>
    /// Owning enumeration. MonitorEnter uses this reference itself as the lock object, so every
    /// entry built over the same UserEnum is serialized with the others, and ProxyNumber reads it;
    /// null means no locking.
    /// </summary>
    internal UserEnum m_UserEnum;


    /// <summary>
    /// Constructor
    /// </summary>
    public RedialItemEntry()

    {



      // A standalone entry has no enumeration. Together with the Guid.Empty row id set below, this
      // makes MonitorEnter return null and lock nothing.
      m_UserEnum = null;

      // The transport must exist before the flags below are written. Every column starts flagged
      // as null, so Verbose prints DBNULL for each and ValidateNotNullMembers rejects the entry
      // until DateTime is set.
      SetTransportObject(new WSUser.TRedialItemEnum.TRedialItemEntry());
      m_TRedialItemEntry.m_Id_Is_Null = true;
      m_TRedialItemEntry.m_UserID_Is_Null = true;
      m_TRedialItemEntry.m_Number_Is_Null = true;
      m_TRedialItemEntry.m_DateTime_Is_Null = true;
      m_TRedialItemEntry.m_Name_Is_Null = true;
      m_TRedialItemEntry.m_EndTime_Is_Null = true;
      m_TRedialItemEntry.m_StartTime_Is_Null = true;
      m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
      // Keeps MonitorEnter from throwing while m_UserEnum is null.
      m_TRedialItemEntry.m_DataRowId = Guid.Empty;

      // Runs after the null flags are set, so defaults can overwrite them. Because it is virtual,
      // an override in a derived class runs before that class's own constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// Wraps a transport entry for an enumeration as it is: its flags, values and row id are not
    /// reset. If inUserEnum is null while TEntry carries a row id other than Guid.Empty, every
    /// locked member then throws.
    /// </summary>
    internal RedialItemEntry(UserEnum inUserEnum, WSUser.TRedialItemEnum.TRedialItemEntry TEntry)

    {

      m_UserEnum = inUserEnum;
      SetTransportObject(TEntry);
    }

    /// <summary>
    /// Gives code in the assembly direct access to the transport without taking the monitor.
    /// </summary>
    internal virtual WSUser.TRedialItemEnum.TRedialItemEntry TRedialItemsEntry
    {
      get
      {
        return m_TRedialItemEntry;
      }
    }

    public virtual UserEntry ParentEntry 
    {
      get
      {
        object mutex = MonitorEnter ("ParentEntry,Get");
        try
        {
          return parentEntry;
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }

    protected virtual long ProxyNumber
    {
      get
      {
        // Forwards the enumeration's proxy number, or 0 for an entry that has no enumeration.
        return (m_UserEnum == null) ? 0 : m_UserEnum.ProxyNumber;
      }
    }

  

    /// <summary>
    /// Property to get DB Id  of RedialItemEntry
    /// </summary>
    public virtual System.Int32 Id 
    {
      get
      {
        // Id has no setter; the value comes from the transport given to the internal constructor,
        // or from Clone.
        object mutex = MonitorEnter ("Id,Get");
        try
        {
      
          // Returned whatever IsIdNull says, so callers check IsIdNull before trusting the number.
          return m_TRedialItemEntry.m_Id;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    

    /// <summary>
    /// Check for null value of Id.
    /// </summary>
    public virtual bool IsIdNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsIdNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_Id_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    

    

    /// <summary>
    /// Property to set/get UserID of RedialItemEntry
    /// </summary>
    public virtual System.Int32 UserID 
    {
      get
      {
        object mutex = MonitorEnter ("UserID,Get");
        try
        {
      
          return m_TRedialItemEntry.m_UserID;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("UserID,Set");
        try
        {
          // Value and flag are written inside one locked section, so when the entry has an
          // enumeration, a locked reader sees them change together.
          m_TRedialItemEntry.m_UserID = value;
          m_TRedialItemEntry.m_UserID_Is_Null = false;
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }

    /// <summary>
    /// Check for null value of UserID.
    /// </summary>
    public virtual bool IsUserIDNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsUserIDNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_UserID_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    

    /// <summary>
    /// Property to set/get Number of RedialItemEntry
    /// </summary>
    public virtual System.String Number 
    {
      get
      {
        object mutex = MonitorEnter ("Number,Get");
        try
        {
      
          return m_TRedialItemEntry.m_Number;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("Number,Set");
        try
        {
          // Null is refused instead of being turned into the null flag. Callers clear the column
          // with SetNumberNull, which raises the flag and keeps the old string in the transport.
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_Number = value;
          m_TRedialItemEntry.m_Number_Is_Null = false;
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }

    /// <summary>
    /// Check for null value of Number.
    /// </summary>
    public virtual bool IsNumberNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsNumberNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_Number_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    


    /// <summary>
    /// Property to set/get DateTimeUTC of RedialItemEntry, DateTimeUTC is SDateTime and DateTimeUTC is same as DateTimeLocal
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime DateTimeUTC
    {
      get
      {
        object mutex = MonitorEnter ("DateTimeUTC,Get");
        try
        {
      
          // DateTimeUTC and DateTimeLocal share the one field m_DateTime. This getter wraps it
          // without any conversion.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (m_TRedialItemEntry.m_DateTime);
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("DateTimeUTC,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          // Stored without conversion, so the caller passes a UTC time. Whatever Kind
          // value.DateTime carries is kept as well.
          m_TRedialItemEntry.m_DateTime = value.DateTime;
          m_TRedialItemEntry.m_DateTime_Is_Null = false;
		 
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    /// <summary>
    /// Property to set/get DateTimeLocal of RedialItemEntry, DateTimeLocal is SDateTime and DateTimeLocal is same as DateTimeUTC
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime DateTimeLocal
    {
      get
      {
        object mutex = MonitorEnter ("DateTimeLocal,Get");
        try
        {
      
          System.DateTime local = m_TRedialItemEntry.m_DateTime;
          // ToLocalTime treats a Utc or Unspecified Kind as UTC and leaves a Local Kind unchanged.
          // For example, at UTC+2 a stored 08:00 UTC reads back as 10:00.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (local.ToLocalTime());
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("DateTimeLocal,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_DateTime = value.DateTime;
          m_TRedialItemEntry.m_DateTime_Is_Null = false;
		      // The conversion runs after storing. ToUniversalTime treats a Local or Unspecified
		      // Kind as local time, so at UTC+2 a value of 10:00 is kept as 08:00 UTC; a value
		      // already of Kind Utc is stored unchanged.
		      m_TRedialItemEntry.m_DateTime = m_TRedialItemEntry.m_DateTime.ToUniversalTime();
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    
    /// <summary>
    /// Check for null value of DateTime.
    /// </summary>
    public virtual bool IsDateTimeNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsDateTimeNull,Get");
        try
        {
      
          // This flag is shared by the UTC and Local properties; clearing it through either one
          // marks the single stored time as present.
          return m_TRedialItemEntry.m_DateTime_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    /// <summary>
    /// Property to set/get Name of RedialItemEntry
    /// </summary>
    public virtual System.String Name 
    {
      get
      {
        object mutex = MonitorEnter ("Name,Get");
        try
        {
      
          return m_TRedialItemEntry.m_Name;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("Name,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_Name = value;
          m_TRedialItemEntry.m_Name_Is_Null = false;
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }

    /// <summary>
    /// Check for null value of Name.
    /// </summary>
    public virtual bool IsNameNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsNameNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_Name_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    


    /// <summary>
    /// Property to set/get EndTimeUTC of RedialItemEntry, EndTimeUTC is SDateTime and EndTimeUTC is same as EndTimeLocal
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime EndTimeUTC
    {
      get
      {
        object mutex = MonitorEnter ("EndTimeUTC,Get");
        try
        {
      
          // Same scheme as DateTimeUTC: the raw m_EndTime is wrapped with no conversion.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (m_TRedialItemEntry.m_EndTime);
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("EndTimeUTC,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          // The caller supplies UTC here; no conversion is applied.
          m_TRedialItemEntry.m_EndTime = value.DateTime;
          m_TRedialItemEntry.m_EndTime_Is_Null = false;
		 
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    /// <summary>
    /// Property to set/get EndTimeLocal of RedialItemEntry, EndTimeLocal is SDateTime and EndTimeLocal is same as EndTimeUTC
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime EndTimeLocal
    {
      get
      {
        object mutex = MonitorEnter ("EndTimeLocal,Get");
        try
        {
      
          System.DateTime local = m_TRedialItemEntry.m_EndTime;
          // Converts the stored end time for display, as DateTimeLocal does.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (local.ToLocalTime());
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("EndTimeLocal,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_EndTime = value.DateTime;
          m_TRedialItemEntry.m_EndTime_Is_Null = false;
		      // Turns the given local end time into UTC before it is kept, matching what
		      // EndTimeUTC returns.
		      m_TRedialItemEntry.m_EndTime = m_TRedialItemEntry.m_EndTime.ToUniversalTime();
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    
    /// <summary>
    /// Check for null value of EndTime.
    /// </summary>
    public virtual bool IsEndTimeNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsEndTimeNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_EndTime_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    


    /// <summary>
    /// Property to set/get StartTimeUTC of RedialItemEntry, StartTimeUTC is SDateTime and StartTimeUTC is same as StartTimeLocal
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime StartTimeUTC
    {
      get
      {
        object mutex = MonitorEnter ("StartTimeUTC,Get");
        try
        {
      
          // The raw start time is wrapped unchanged, like the other UTC getters.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (m_TRedialItemEntry.m_StartTime);
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("StartTimeUTC,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          // Kept as given, so a local time passed here would later be shifted again by
          // StartTimeLocal.
          m_TRedialItemEntry.m_StartTime = value.DateTime;
          m_TRedialItemEntry.m_StartTime_Is_Null = false;
		 
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    /// <summary>
    /// Property to set/get StartTimeLocal of RedialItemEntry, StartTimeLocal is SDateTime and StartTimeLocal is same as StartTimeUTC
    /// </summary>
    public virtual TorveRia.Proxies.ComplexDataTypes.SDateTime StartTimeLocal
    {
      get
      {
        object mutex = MonitorEnter ("StartTimeLocal,Get");
        try
        {
      
          System.DateTime local = m_TRedialItemEntry.m_StartTime;
          // Same ToLocalTime rule as DateTimeLocal, applied to m_StartTime.
          return new TorveRia.Proxies.ComplexDataTypes.SDateTime (local.ToLocalTime());
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("StartTimeLocal,Set");
        try
        {
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_StartTime = value.DateTime;
          m_TRedialItemEntry.m_StartTime_Is_Null = false;
		      // Start and end times are each converted on their own, so setting one leaves the
		      // other as it was.
		      m_TRedialItemEntry.m_StartTime = m_TRedialItemEntry.m_StartTime.ToUniversalTime();
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    
    
    /// <summary>
    /// Check for null value of StartTime.
    /// </summary>
    public virtual bool IsStartTimeNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsStartTimeNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_StartTime_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    

    /// <summary>
    /// Property to set/get NumberCanonical of RedialItemEntry
    /// </summary>
    public virtual System.String NumberCanonical 
    {
      get
      {
        object mutex = MonitorEnter ("NumberCanonical,Get");
        try
        {
      
          return m_TRedialItemEntry.m_NumberCanonical;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
      set
      {
        object mutex = MonitorEnter ("NumberCanonical,Set");
        try
        {
          // Same null rule as Number. NumberCanonical is stored exactly as given; nothing here
          // derives it from Number.
          if(value == null)
            throw new TorroTia.Exceptions.SBaseException ("Use SetNull() Method");

          m_TRedialItemEntry.m_NumberCanonical = value;
          m_TRedialItemEntry.m_NumberCanonical_Is_Null = false;
		      
        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }

    /// <summary>
    /// Check for null value of NumberCanonical.
    /// </summary>
    public virtual bool IsNumberCanonicalNull 
    {
      get
      {
        object mutex = MonitorEnter ("IsNumberCanonicalNull,Get");
        try
        {
      
          return m_TRedialItemEntry.m_NumberCanonical_Is_Null;

        }
        finally
        {
          MonitorExit (mutex);
        }
      }
    }
    



    /// <summary>
    /// Only replaces the reference, taking no lock. Flags and values come from TEntry as they are;
    /// both constructors call it.
    /// </summary>
    internal virtual void SetTransportObject(WSUser.TRedialItemEnum.TRedialItemEntry TEntry)
    {
      m_TRedialItemEntry = TEntry;
   
    }

    /// <summary>
    /// Set Number value to null
    /// </summary> 
    public virtual void SetNumberNull()
    {
      object mutex = MonitorEnter ("SetNumberNull");
      try
      {
        // Only the flag changes. The old string stays in the transport, so the Number getter still
        // returns it, and ApplyData and Clone carry it along with the raised flag.
        m_TRedialItemEntry.m_Number_Is_Null = true;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }
    /// <summary>
    /// Set Name value to null
    /// </summary> 
    public virtual void SetNameNull()
    {
      object mutex = MonitorEnter ("SetNameNull");
      try
      {
        // As with Number, the Name getter keeps returning the old text while IsNameNull is true.
        m_TRedialItemEntry.m_Name_Is_Null = true;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }
    /// <summary>
    /// Set EndTime value to null
    /// </summary> 
    public virtual void SetEndTimeNull()
    {
      object mutex = MonitorEnter ("SetEndTimeNull");
      try
      {
        // Only the flag is raised; EndTimeUTC and EndTimeLocal still return the old time.
        m_TRedialItemEntry.m_EndTime_Is_Null = true;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }
    /// <summary>
    /// Set StartTime value to null
    /// </summary> 
    public virtual void SetStartTimeNull()
    {
      object mutex = MonitorEnter ("SetStartTimeNull");
      try
      {
        // The stored start time stays in place and is still returned by both StartTime properties.
        m_TRedialItemEntry.m_StartTime_Is_Null = true;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }
    /// <summary>
    /// Set NumberCanonical value to null
    /// </summary> 
    public virtual void SetNumberCanonicalNull()
    {
      object mutex = MonitorEnter ("SetNumberCanonicalNull");
      try
      {
        // Leaves the canonical string in the transport; only IsNumberCanonicalNull changes.
        m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }
   
 
    /// <summary>
    /// Copies the data of another RedialItemEntry into this entry.
    /// </summary>
    /// <param name="entry">redial item entry to copy from</param>
    public virtual void ApplyData(RedialItemEntry entry) 
    {
      // entry must not be null, because its transport fields are read directly.
      object mutex = MonitorEnter ("ApplyData");
      try
      {
      
        // Copies each column's flag and value as a pair, skipping Id and its flag, so this entry
        // keeps its own Id. parentEntry, m_UserEnum and the row id are left untouched as well.
        m_TRedialItemEntry.m_UserID_Is_Null = entry.m_TRedialItemEntry.m_UserID_Is_Null;
		m_TRedialItemEntry.m_UserID  = entry.m_TRedialItemEntry.m_UserID;

        m_TRedialItemEntry.m_Number_Is_Null = entry.m_TRedialItemEntry.m_Number_Is_Null;
		m_TRedialItemEntry.m_Number  = entry.m_TRedialItemEntry.m_Number;

        m_TRedialItemEntry.m_DateTime_Is_Null = entry.m_TRedialItemEntry.m_DateTime_Is_Null;
		m_TRedialItemEntry.m_DateTime  = entry.m_TRedialItemEntry.m_DateTime;

        m_TRedialItemEntry.m_Name_Is_Null = entry.m_TRedialItemEntry.m_Name_Is_Null;
		m_TRedialItemEntry.m_Name  = entry.m_TRedialItemEntry.m_Name;

        m_TRedialItemEntry.m_EndTime_Is_Null = entry.m_TRedialItemEntry.m_EndTime_Is_Null;
		m_TRedialItemEntry.m_EndTime  = entry.m_TRedialItemEntry.m_EndTime;

        m_TRedialItemEntry.m_StartTime_Is_Null = entry.m_TRedialItemEntry.m_StartTime_Is_Null;
		m_TRedialItemEntry.m_StartTime  = entry.m_TRedialItemEntry.m_StartTime;

        m_TRedialItemEntry.m_NumberCanonical_Is_Null = entry.m_TRedialItemEntry.m_NumberCanonical_Is_Null;
		m_TRedialItemEntry.m_NumberCanonical  = entry.m_TRedialItemEntry.m_NumberCanonical;

      }
      finally
      {
        MonitorExit (mutex);
      }
    }

    /// <summary>
    /// Validate all 'Not Null' members in redial item object
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
      object mutex = MonitorEnter ("ValidateNotNullMembers");
      try
      {
      


        // DateTime is the only column checked. An entry from the public constructor fails here
        // until DateTimeUTC or DateTimeLocal has been assigned; the exception names the field.
        if(m_TRedialItemEntry.m_DateTime_Is_Null)
        {
          throw new SConfigDataException(SMessageResources.MUST_SET_NOT_NULL_FIELD, "DateTime");
        }

      }
      finally
      {
        MonitorExit (mutex);
      }
    }
    /// <summary>
    /// Set Default values for class members
    /// </summary>
    public virtual void SetDefaultValues()
    {
    }


    /// <summary>
    /// ToString method
    /// </summary>
    public override string ToString()
    {
      object mutex = MonitorEnter ("ToString");
      try
      {
        string result = "";
        
        // An entry with no database Id falls back to the base object's SObjectID, so the result is
        // never empty.
        if(m_TRedialItemEntry.m_Id_Is_Null)
        {
          result += base.SObjectID.ToString();
        }
        else
        {
          result += m_TRedialItemEntry.m_Id.ToString();
        }
        
        return result;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }


    /// <summary>
    /// Clone RedialItemEntry
    /// </summary>
    /// <returns>returns supper deeply cloned RedialItemEntry</returns>
    public virtual RedialItemEntry Clone()
    {
      object mutex = MonitorEnter ("Clone");
      try
      {
        // Built through the public constructor, so the copy has no enumeration, no parent and a
        // Guid.Empty row id, and it takes no lock. Only the column values and flags are copied, Id
        // included.
        RedialItemEntry copy = new RedialItemEntry();





        copy.m_TRedialItemEntry.m_Id_Is_Null = m_TRedialItemEntry.m_Id_Is_Null;
        copy.m_TRedialItemEntry.m_Id = m_TRedialItemEntry.m_Id;

        copy.m_TRedialItemEntry.m_UserID_Is_Null = m_TRedialItemEntry.m_UserID_Is_Null;
        copy.m_TRedialItemEntry.m_UserID = m_TRedialItemEntry.m_UserID;

        copy.m_TRedialItemEntry.m_Number_Is_Null = m_TRedialItemEntry.m_Number_Is_Null;
        // Strings are immutable, so sharing the reference means a later assignment on either entry
        // does not change the other's text.
        copy.m_TRedialItemEntry.m_Number = m_TRedialItemEntry.m_Number;

        copy.m_TRedialItemEntry.m_DateTime_Is_Null = m_TRedialItemEntry.m_DateTime_Is_Null;
        copy.m_TRedialItemEntry.m_DateTime = m_TRedialItemEntry.m_DateTime;

        copy.m_TRedialItemEntry.m_Name_Is_Null = m_TRedialItemEntry.m_Name_Is_Null;
        copy.m_TRedialItemEntry.m_Name = m_TRedialItemEntry.m_Name;

        copy.m_TRedialItemEntry.m_EndTime_Is_Null = m_TRedialItemEntry.m_EndTime_Is_Null;
        copy.m_TRedialItemEntry.m_EndTime = m_TRedialItemEntry.m_EndTime;

        copy.m_TRedialItemEntry.m_StartTime_Is_Null = m_TRedialItemEntry.m_StartTime_Is_Null;
        copy.m_TRedialItemEntry.m_StartTime = m_TRedialItemEntry.m_StartTime;

        copy.m_TRedialItemEntry.m_NumberCanonical_Is_Null = m_TRedialItemEntry.m_NumberCanonical_Is_Null;
        copy.m_TRedialItemEntry.m_NumberCanonical = m_TRedialItemEntry.m_NumberCanonical;

      
        return copy;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }


    /// <summary>
    /// Returns a string with all member values
    /// </summary>
    public virtual string Verbose()
    {
      object mutex = MonitorEnter ("Verbose");
      try
      {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        // Each column prints DBNULL when its flag is set, whatever value is stored; otherwise it
        // prints the value's ToString. Times appear as stored, with no local conversion.
        if(m_TRedialItemEntry.m_Id_Is_Null)
        {
          result.AppendLine("Id: DBNULL");
        }
        else
        {
          result.AppendLine("Id: " + m_TRedialItemEntry.m_Id.ToString());
        }
        if(m_TRedialItemEntry.m_UserID_Is_Null)
        {
          result.AppendLine("UserID: DBNULL");
        }
        else
        {
          result.AppendLine("UserID: " + m_TRedialItemEntry.m_UserID.ToString());
        }
        if(m_TRedialItemEntry.m_Number_Is_Null)
        {
          result.AppendLine("Number: DBNULL");
        }
        else
        {
          result.AppendLine("Number: " + m_TRedialItemEntry.m_Number.ToString());
        }
        if(m_TRedialItemEntry.m_DateTime_Is_Null)
        {
          result.AppendLine("DateTime: DBNULL");
        }
        else
        {
          result.AppendLine("DateTime: " + m_TRedialItemEntry.m_DateTime.ToString());
        }
        if(m_TRedialItemEntry.m_Name_Is_Null)
        {
          result.AppendLine("Name: DBNULL");
        }
        else
        {
          result.AppendLine("Name: " + m_TRedialItemEntry.m_Name.ToString());
        }
        if(m_TRedialItemEntry.m_EndTime_Is_Null)
        {
          result.AppendLine("EndTime: DBNULL");
        }
        else
        {
          result.AppendLine("EndTime: " + m_TRedialItemEntry.m_EndTime.ToString());
        }
        if(m_TRedialItemEntry.m_StartTime_Is_Null)
        {
          result.AppendLine("StartTime: DBNULL");
        }
        else
        {
          result.AppendLine("StartTime: " + m_TRedialItemEntry.m_StartTime.ToString());
        }
        if(m_TRedialItemEntry.m_NumberCanonical_Is_Null)
        {
          result.AppendLine("NumberCanonical: DBNULL");
        }
        else
        {
          result.AppendLine("NumberCanonical: " + m_TRedialItemEntry.m_NumberCanonical.ToString());
        }
      

       return result.ToString();
      }
      finally
      {
        MonitorExit (mutex);
      }
    }




    /// <summary>
    /// IDisposable Implementation - Dispose
    /// </summary>
    public virtual void Dispose()
    {
      object mutex = MonitorEnter ("Dispose");
      try
      {
        // mutex captured the enumeration before this line runs, so MonitorExit below still
        // releases the monitor that was entered.
        m_UserEnum = null;
        parentEntry = null;

        // With m_UserEnum null and the row id reset, later calls on this entry lock nothing, and
        // MonitorEnter no longer throws for it.
        m_TRedialItemEntry.m_DataRowId = Guid.Empty;
      }
      finally
      {
        MonitorExit (mutex);
      }
    }


  	internal virtual object MonitorEnter (string methodName) 
    {
      
    	// The owning enumeration itself serves as the lock object, shared by all entries built
    	// over it.
    	object mutex = m_UserEnum;
      if(mutex == null) 
      {
        // With no enumeration, an entry tied to a row id is treated as an error. A detached entry
        // proceeds without locking and gets null back.
        if(m_TRedialItemEntry.m_DataRowId != Guid.Empty)
          throw new SSystemCodeException ("Enter Mutex with object=null is here not allowed.");
        else
          return null;
      }
    	// Monitor.Enter is re-entrant for the thread that holds it. The same object is returned so
    	// the caller hands exactly it to MonitorExit.
    	Monitor.Enter(mutex);

			return mutex;
    }

    internal virtual void MonitorExit (object mutex) 
    {
      // A null from MonitorEnter means nothing was locked, so there is nothing to release.
      if(mutex == null) 
        return;
      Monitor.Exit(mutex);
    }


    /// <summary>
    /// Reference to tracting object
    /// </summary>
    protected new static STraceInfo ClassTrace = new STraceInfo(TraceModules.CONFIGDATACLIENT_MOD, typeof(RedialItemEntry));

  }

}
