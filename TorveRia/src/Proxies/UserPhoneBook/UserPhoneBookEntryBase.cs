/*
 * Wraps one phone book transport record and exposes its six fields as properties, each kept in
 * that record together with its own is-null flag. Property accessors and most methods lock through
 * MonitorEnter on the owning enum object, the same object the primary collection locks on, and run
 * without a lock when the entry has no enum and no data row. Setters clear a field's null flag,
 * the three SetNull methods set it, and Update checks that UserID and Hide are set before handing
 * the entry to the enum. An entry from the public constructor starts with every field null and an
 * empty DataRowId, which lets it work without an enum.
 */
using System;
using System.Text;
using System.Threading;
using TorroTia.Exceptions;
using TorveRia.WSUserPhoneBook;
using TorroTia.Tracing;
using TorroTia.Security;

namespace TorveRia.Proxies.UserPhoneBook
{
   public  class UserPhoneBookEntryBase  : SUpdateObject, IDisposable
   {
      protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClientClasses, typeof(UserPhoneBookEntry));



      //own transport object-holder, inited with 'this()'.
      internal TUserPhoneBookEnum.TUserPhoneBookEntry m_TUserPhoneBookEntry;

      //mutex object for this object.
      internal UserPhoneBookEnum m_UserPhoneBookEnum;


      /// <summary>
      /// To allow serialization of a just created entry.
      /// </summary>
      public UserPhoneBookEntryBase()
      {
         // An entry made here belongs to no enum, so its members run without locking until a
         // collection assigns one.
         m_UserPhoneBookEnum = null;
         // All values and null flags of the entry live in this transport record; the flag
         // assignments below write into it.
         SetTransportObject(new TUserPhoneBookEnum.TUserPhoneBookEntry());

         // simple types
         m_TUserPhoneBookEntry.m_EntryID_Is_Null = true;
         // Every field starts null, so Update with validation rejects the entry until UserID and
         // Hide have been set.
         m_TUserPhoneBookEntry.m_UserID_Is_Null = true;
         m_TUserPhoneBookEntry.m_Name_Is_Null = true;
         m_TUserPhoneBookEntry.m_Number_Is_Null = true;
         m_TUserPhoneBookEntry.m_SearchNumber_Is_Null = true;
         m_TUserPhoneBookEntry.m_Hide_Is_Null = true;
         //to protect from being added 
         m_TUserPhoneBookEntry.m_DataRowId = Guid.Empty;

         // Runs after the null flags are set, so defaults written by SetDefaultValues are applied
         // on top of the empty state.
         SetDefaultValues();
      }


      /// <summary>
      /// For internal use. Used by the enums.
      /// </summary>
      internal UserPhoneBookEntryBase(UserPhoneBookEnum UserPhoneBookEnum, TUserPhoneBookEnum.TUserPhoneBookEntry TEntry)
      {   
         // Entries built by the enum share its lock from the start and keep the given record as it
         // is; none of its null flags are reset.
         m_UserPhoneBookEnum = UserPhoneBookEnum;
         SetTransportObject(TEntry);
      }


      /// <summary>
      /// The transport object for serialization. 
      /// The valua as well as the null-info are stored in the transport object too.
      /// </summary>
      internal virtual TUserPhoneBookEnum.TUserPhoneBookEntry TUserPhoneBookEntry { get { return (m_TUserPhoneBookEntry); } }

      /// <summary>
      /// Proxy number of the enum object to which this entry object belongs to.
      /// </summary>
      protected virtual long ProxyNumber
      {
         get
         {
            // 0 is reported when the entry belongs to no enum.
            if (m_UserPhoneBookEnum == null)
              return (0);
            return (m_UserPhoneBookEnum.ProxyNumber);
         }
      }


      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual int EntryID
      {
         get
         {
            // The stored value is returned even when IsEntryIDNull is true, so callers check the
            // flag first, as the comparers do; EntryID has no setter here.
            object mutex = MonitorEnter("EntryID,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_EntryID);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }
      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsEntryIDNull
      {
         get
         {
            object mutex = MonitorEnter("IsEntryIDNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_EntryID_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }



      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual int UserID
      {
         get
         {
            object mutex = MonitorEnter("UserID,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_UserID);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

         set
         {
            object mutex = MonitorEnter("UserID,Set");
            try
            {
               // Assigning any value, 0 included, marks UserID as present.
               m_TUserPhoneBookEntry.m_UserID = value;
               m_TUserPhoneBookEntry.m_UserID_Is_Null = false;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsUserIDNull
      {
         get
         {
            object mutex = MonitorEnter("IsUserIDNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_UserID_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }



      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual string Name
      {
         get
         {
            object mutex = MonitorEnter("Name,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Name);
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
               // Null is refused because absence is recorded by the flag; an empty string is
               // accepted and counts as a value.
               if (value == null)
                  throw new SBaseException("Use SetNull() Method");
               m_TUserPhoneBookEntry.m_Name = value;
               m_TUserPhoneBookEntry.m_Name_Is_Null = false;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsNameNull
      {
         get
         {
            object mutex = MonitorEnter("IsNameNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Name_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }



      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual string Number
      {
         get
         {
            object mutex = MonitorEnter("Number,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Number);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

         set
         {
            object mutex = MonitorEnter("Number,Set");
            try
            {
               // Same rule as Name: null throws, and an empty string counts as a value.
               if (value == null)
                  throw new SBaseException("Use SetNull() Method");
               m_TUserPhoneBookEntry.m_Number = value;
               m_TUserPhoneBookEntry.m_Number_Is_Null = false;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsNumberNull
      {
         get
         {
            object mutex = MonitorEnter("IsNumberNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Number_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }



      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual string SearchNumber
      {
         get
         {
            object mutex = MonitorEnter("SearchNumber,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_SearchNumber);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

         set
         {
            object mutex = MonitorEnter("SearchNumber,Set");
            try
            {
               // Same rule as Name: null throws, and an empty string counts as a value.
               if (value == null)
                  throw new SBaseException("Use SetNull() Method");
               m_TUserPhoneBookEntry.m_SearchNumber = value;
               m_TUserPhoneBookEntry.m_SearchNumber_Is_Null = false;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsSearchNumberNull
      {
         get
         {
            object mutex = MonitorEnter("IsSearchNumberNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_SearchNumber_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }



      /// <summary>
      /// If Not IsNull this attribute stores the value. 
      /// </summary>
      public virtual bool Hide
      {
         get
         {
            object mutex = MonitorEnter("Hide,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Hide);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

         set
         {
            object mutex = MonitorEnter("Hide,Set");
            try
            {
               // Hide has no SetNull method, so after this assignment only ApplyData, by copying
               // another entry's flag, can mark it null again.
               m_TUserPhoneBookEntry.m_Hide = value;
               m_TUserPhoneBookEntry.m_Hide_Is_Null = false;
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }

      /// <summary>
      /// If true this attribute has no value.
      /// </summary>
      public virtual bool IsHideNull
      {
         get
         {
            object mutex = MonitorEnter("IsHideNull,Get");
            try
            {
               return (m_TUserPhoneBookEntry.m_Hide_Is_Null);
            }
            finally
            {
               MonitorExit(mutex);
            }
         }

      }




      /// <summary>
      /// This must be done for evey new created object.
      /// </summary>
      internal virtual void SetTransportObject(TUserPhoneBookEnum.TUserPhoneBookEntry TEntry)
      {
         // The record is kept as given; every property reads and writes through this field
         // afterward.
         this.m_TUserPhoneBookEntry = TEntry;
      }


      /// <summary>
      /// Validates and saves the entry.
      /// </summary>
      /// <param name="validateAndSave">Skipp validation.</param>
      public override void Update(bool validateAndSave)
      {
         object mutex = MonitorEnter("Update");
         try
         {
            // Validation runs before the enum check, so a missing UserID or Hide is reported even
            // for an entry without an enum.
            if (validateAndSave)
            {
               ValidateNotNullMembers();
            }

            // Saving is done through the enum, so an entry without one cannot be updated.
            if (m_UserPhoneBookEnum == null)
               throw new SBaseException("EntryObject is not part of an EnumObject.");

            try
            {
               // The enum performs the save and receives the caller's validation choice unchanged.
               m_UserPhoneBookEnum.Update((UserPhoneBookEntry)this, validateAndSave);
            }
            catch (Exception)
            {
               // When the validated update throws, the enum's Update is called again with
               // validation off before the original exception is rethrown; an unvalidated update
               // that fails is not repeated.
               if (validateAndSave)
               {  //if changed and failed 
                  m_UserPhoneBookEnum.Update((UserPhoneBookEntry)this, false);
               }
               throw;
            }
         }
         finally
         {
            MonitorExit(mutex);
         }
      }


      /// <summary>
      /// Set IsNameNull to TRUE.
      /// </summary>
      public virtual void SetNameNull()
      {
         object mutex = MonitorEnter("SetNameNull");
         try
         {
            // Only the flag changes: the old string stays in the record and the Name getter still
            // returns it, while Verbose prints DBNULL.
            m_TUserPhoneBookEntry.m_Name_Is_Null = true;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }

      /// <summary>
      /// Set IsNumberNull to TRUE.
      /// </summary>
      public virtual void SetNumberNull()
      {
         object mutex = MonitorEnter("SetNumberNull");
         try
         {
            // As with SetNameNull, the old value stays in the record.
            m_TUserPhoneBookEntry.m_Number_Is_Null = true;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }

      /// <summary>
      /// Set IsSearchNumberNull to TRUE.
      /// </summary>
      public virtual void SetSearchNumberNull()
      {
         object mutex = MonitorEnter("SetSearchNumberNull");
         try
         {
            // As with SetNameNull, the old value stays in the record.
            m_TUserPhoneBookEntry.m_SearchNumber_Is_Null = true;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }


      /// <summary>
      /// Used by the primary key check mechanism to copy data of an entry in this entry.
      /// </summary>
      public virtual void ApplyData(UserPhoneBookEntry entry)
      {
         object mutex = MonitorEnter("ApplyData");
         try
         {

            // EntryID and its flag are not copied, so this entry keeps its own key while taking
            // the other five values and flags from the given entry.
            m_TUserPhoneBookEntry.m_UserID_Is_Null = entry.m_TUserPhoneBookEntry.m_UserID_Is_Null;
            m_TUserPhoneBookEntry.m_UserID = entry.m_TUserPhoneBookEntry.m_UserID;
            m_TUserPhoneBookEntry.m_Name_Is_Null = entry.m_TUserPhoneBookEntry.m_Name_Is_Null;
            m_TUserPhoneBookEntry.m_Name = entry.m_TUserPhoneBookEntry.m_Name;
            m_TUserPhoneBookEntry.m_Number_Is_Null = entry.m_TUserPhoneBookEntry.m_Number_Is_Null;
            m_TUserPhoneBookEntry.m_Number = entry.m_TUserPhoneBookEntry.m_Number;
            m_TUserPhoneBookEntry.m_SearchNumber_Is_Null = entry.m_TUserPhoneBookEntry.m_SearchNumber_Is_Null;
            m_TUserPhoneBookEntry.m_SearchNumber = entry.m_TUserPhoneBookEntry.m_SearchNumber;
            m_TUserPhoneBookEntry.m_Hide_Is_Null = entry.m_TUserPhoneBookEntry.m_Hide_Is_Null;
            m_TUserPhoneBookEntry.m_Hide = entry.m_TUserPhoneBookEntry.m_Hide;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }


      /// <summary>
      /// Internal method to validate if all necessary attributes are set.
      /// </summary>
      public virtual void ValidateNotNullMembers()
      {
         object mutex = MonitorEnter("ValidateNotNullMembers");
         try
         {

            // Only UserID and Hide are required; EntryID, Name, Number and SearchNumber may stay
            // null.
            if (m_TUserPhoneBookEntry.m_UserID_Is_Null)
               throw new SConfigDataException((SMessageResources)(int)SExceptionIDs.ID_EXC_CFG_NOT_NULL_VIOLATION, "UserID");

            if (m_TUserPhoneBookEntry.m_Hide_Is_Null)
               throw new SConfigDataException((SMessageResources)(int)SExceptionIDs.ID_EXC_CFG_NOT_NULL_VIOLATION, "Hide");

         }
         finally
         {
            MonitorExit(mutex);
         }
      }




      /// <summary>
      /// Fills transport objects when serializing.
      /// </summary>
      internal static void fillTransportObjectsCollections(TUserPhoneBookEnum.TUserPhoneBookEntry tEntry, UserPhoneBookEntry Entry)
      {
      }







      #region Non-Professional Methods

      // set default values for non professional methodes

      public virtual void SetDefaultValues()
      {
      }


      /// <summary>
      ///  default toString method
      /// </summary>
      public override string ToString()
      {
         object mutex = MonitorEnter("ToString");
         try
         {
            string ret = "";

            // A null EntryID falls back to the base SObjectID; otherwise the ID alone is the text,
            // e.g. EntryID 42 gives "42".
            if (m_TUserPhoneBookEntry.m_EntryID_Is_Null)
               ret += base.SObjectID;
            else
               ret += m_TUserPhoneBookEntry.m_EntryID;



            return (ret);
         }
         finally
         {
            MonitorExit(mutex);
         }
      }



      /// <summary>
      ///  returns a deep copy of this instance.
      /// </summary>
      public virtual UserPhoneBookEntry Clone()
      {
         object mutex = MonitorEnter("Clone");
         try
         {
            // The copy comes from the public constructor, so it has no enum and an empty DataRowId
            // and locks nothing; all six values and flags, EntryID included, are copied into it.
            UserPhoneBookEntry ret = new UserPhoneBookEntry();

            ret.m_TUserPhoneBookEntry.m_EntryID_Is_Null = this.m_TUserPhoneBookEntry.m_EntryID_Is_Null;
            ret.m_TUserPhoneBookEntry.m_EntryID = this.m_TUserPhoneBookEntry.m_EntryID;
            ret.m_TUserPhoneBookEntry.m_UserID_Is_Null = this.m_TUserPhoneBookEntry.m_UserID_Is_Null;
            ret.m_TUserPhoneBookEntry.m_UserID = this.m_TUserPhoneBookEntry.m_UserID;
            ret.m_TUserPhoneBookEntry.m_Name_Is_Null = this.m_TUserPhoneBookEntry.m_Name_Is_Null;
            ret.m_TUserPhoneBookEntry.m_Name = this.m_TUserPhoneBookEntry.m_Name;
            ret.m_TUserPhoneBookEntry.m_Number_Is_Null = this.m_TUserPhoneBookEntry.m_Number_Is_Null;
            ret.m_TUserPhoneBookEntry.m_Number = this.m_TUserPhoneBookEntry.m_Number;
            ret.m_TUserPhoneBookEntry.m_SearchNumber_Is_Null = this.m_TUserPhoneBookEntry.m_SearchNumber_Is_Null;
            ret.m_TUserPhoneBookEntry.m_SearchNumber = this.m_TUserPhoneBookEntry.m_SearchNumber;
            ret.m_TUserPhoneBookEntry.m_Hide_Is_Null = this.m_TUserPhoneBookEntry.m_Hide_Is_Null;
            ret.m_TUserPhoneBookEntry.m_Hide = this.m_TUserPhoneBookEntry.m_Hide;


            return (ret);
         }
         finally
         {
            MonitorExit(mutex);
         }
      }

      /// <summary>
      /// Provides a string with all attribute names and values.
      /// </summary>
      /// <returns></returns>
      public virtual string Verbose()
      {
         object mutex = MonitorEnter("Verbose");
         try
         {
            StringBuilder strRep = new StringBuilder();
            // Each field gives one line, with DBNULL when its flag is set; e.g. EntryID 7 and a
            // null UserID start the text with "EntryID: 7" and "UserID: DBNULL".
            if (m_TUserPhoneBookEntry.m_EntryID_Is_Null)
               strRep.AppendLine("EntryID: DBNULL");
            else
               strRep.AppendLine("EntryID: " + m_TUserPhoneBookEntry.m_EntryID.ToString());

            if (m_TUserPhoneBookEntry.m_UserID_Is_Null)
               strRep.AppendLine("UserID: DBNULL");
            else
               strRep.AppendLine("UserID: " + m_TUserPhoneBookEntry.m_UserID.ToString());

            if (m_TUserPhoneBookEntry.m_Name_Is_Null)
               strRep.AppendLine("Name: DBNULL");
            else
               strRep.AppendLine("Name: " + m_TUserPhoneBookEntry.m_Name.ToString());

            if (m_TUserPhoneBookEntry.m_Number_Is_Null)
               strRep.AppendLine("Number: DBNULL");
            else
               strRep.AppendLine("Number: " + m_TUserPhoneBookEntry.m_Number.ToString());

            if (m_TUserPhoneBookEntry.m_SearchNumber_Is_Null)
               strRep.AppendLine("SearchNumber: DBNULL");
            else
               strRep.AppendLine("SearchNumber: " + m_TUserPhoneBookEntry.m_SearchNumber.ToString());

            if (m_TUserPhoneBookEntry.m_Hide_Is_Null)
               strRep.AppendLine("Hide: DBNULL");
            else
               strRep.AppendLine("Hide: " + m_TUserPhoneBookEntry.m_Hide.ToString());


            return (strRep.ToString());
         }
         finally
         {
            MonitorExit(mutex);
         }
      }



      /// <summary>
      /// Releases the enum reference and detaches the entry from its data row.
      /// </summary>
      public virtual void Dispose()
      {
         object mutex = MonitorEnter("Dispose");
         try
         {
            // With the enum cleared and DataRowId set to Guid.Empty, later calls pass
            // MonitorEnter's check without throwing and run without a lock.
            m_UserPhoneBookEnum = null;
            m_TUserPhoneBookEntry.m_DataRowId = Guid.Empty;
         }
         finally
         {
            MonitorExit(mutex);
         }
      }




      /// <summary>
      /// Returns the mutex for the object.
      /// </summary>
      internal virtual object MonitorEnter(string methodName)
      {
         // The owning enum is the lock shared with the primary collection, so members of the entry
         // and of its collection do not run at the same time.
         object mutex = this.m_UserPhoneBookEnum;
         if (mutex == null)
         {
            // An entry still tied to a data row must have an enum to lock on; in that state the
            // call throws instead of running unlocked.
            if (m_TUserPhoneBookEntry.m_DataRowId != Guid.Empty)
            {
               throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
            }
            else
            {
               // An entry with an empty DataRowId runs without a lock, and the null return tells
               // MonitorExit to do nothing.
               return (null);
            }
         }
         else
         {
				// Callers pass this return value to MonitorExit in a finally block, so the lock is
				// released when an exception is thrown too.
				Monitor.Enter(mutex);
            return (mutex);
         }

      }


      /// <summary>
      /// Releases a lock on an object.
      /// </summary>
      /// <param name="mutex"></param>
      internal virtual void MonitorExit(object mutex)
      {
         // A null mutex means MonitorEnter took no lock, so there is nothing to release.
         if (mutex == null)
         {
            return;
         }
         else
         {
				Monitor.Exit(mutex);
         }
      }


      #endregion




   }
}
