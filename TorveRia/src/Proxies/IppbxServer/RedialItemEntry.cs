/*
 * Wraps one redial record from the server's transport type and gives it a nullable view: each
 * field has an "_Is_Null" flag beside its value. Every property reads and writes the fields of the
 * held transport record directly. Value setters clear the flag, and the SetXNull methods set it
 * without touching the stored value. Times are kept as UTC, and the Local properties convert on
 * each read and write. ApplyData and Clone copy values and flags between instances, and
 * ValidateNotNullMembers rejects records that lack UserID or DateTime.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Config;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.IppbxServer
{
    public class RedialItemEntry : SObject , IDisposable
    {       
        protected static TorroTia.Tracing.STraceInfo ClassTrace =
            new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.TorroTia,typeof(RedialItemEntry));
        
        /// <summary>
        /// The transport record behind this wrapper, assigned only through SetTransportObject. No
        /// property keeps its own copy of a value, so whatever this field holds is what the server
        /// side sees.
        /// </summary>
        internal TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry m_TRedialItemEntry;
       
        #region Construction
        /// <summary>
        /// Builds an empty entry in which every field, Id included, is flagged null. Defaults are
        /// applied afterwards.
        /// </summary>
        public RedialItemEntry()
        {
            
        
                    this.SetTransportObject(new TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry());
                    this.m_TRedialItemEntry.m_Id_Is_Null = true;
                    this.m_TRedialItemEntry.m_UserID_Is_Null = true;
                    this.m_TRedialItemEntry.m_Number_Is_Null = true;
                    this.m_TRedialItemEntry.m_DateTime_Is_Null = true;
                    this.m_TRedialItemEntry.m_Name_Is_Null = true;
                    this.m_TRedialItemEntry.m_EndTime_Is_Null = true;
                    this.m_TRedialItemEntry.m_StartTime_Is_Null = true;
                    this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
                    this.m_TRedialItemEntry.m_DataRowId = new System.Guid();
                // This runs after the flags are set, so any default assigned through a property
                // setter clears its null flag again. Because the call is virtual and made from a
                // constructor, a subclass override runs before the subclass constructor body.
                this.SetDefaultValues();
            
        }

        /// <summary>
        /// Wraps a record received from the server as it is. SetDefaultValues is not called here,
        /// so the server's values and null flags are not overwritten.
        /// </summary>
        internal RedialItemEntry(TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry TEntry)
        {
            this.SetTransportObject(TEntry);
        }
        #endregion
        
        
        #region Class Properties
        internal virtual TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry TRedialItemsEntry
        {
            get {return this.m_TRedialItemEntry;}
        }
        
        protected virtual System.Int64 ProxyNumber
        {
            get {return 0;}
        }
        
        /// <summary>
        /// Id has no setter and no SetIdNull. It changes only through the transport record, or in
        /// Clone, which writes the field directly.
        /// </summary>
        public virtual System.Int32 Id
        {
            get { return this.m_TRedialItemEntry.m_Id;}
        }
        public virtual System.Boolean IsIdNull
        {
            get { return this.m_TRedialItemEntry.m_Id_Is_Null;}
        }
    
        /// <summary>
        /// UserID has no SetUserIDNull, so once assigned it can only become null again through
        /// ApplyData from an entry whose UserID is null.
        /// </summary>
        public virtual System.Int32 UserID
        {
            get { return this.m_TRedialItemEntry.m_UserID;}
            set { 
                this.m_TRedialItemEntry.m_UserID = value;
                this.m_TRedialItemEntry.m_UserID_Is_Null = false;
            }
        }
        public virtual System.Boolean IsUserIDNull
        {
            get { return this.m_TRedialItemEntry.m_UserID_Is_Null;}
        }
    
        public virtual System.String Number
        {
            get { return this.m_TRedialItemEntry.m_Number;}
            set { 
                // Null is refused so that the null state lives only in the flag. Use SetNumberNull
                // to mark the field empty.
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_Number = value;
                this.m_TRedialItemEntry.m_Number_Is_Null = false;
            }
        }
        public virtual System.Boolean IsNumberNull
        {
            get { return this.m_TRedialItemEntry.m_Number_Is_Null;}
        }
    
        public virtual SDateTime DateTimeUTC
        {
            // Returns the stored value with no conversion, even when IsDateTimeNull is true. In
            // that case it is whatever value was last held, so check the flag first.
            get { return new SDateTime(this.m_TRedialItemEntry.m_DateTime);}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_DateTime = value.DateTime;
                this.m_TRedialItemEntry.m_DateTime_Is_Null = false;
            }
        }
        public virtual SDateTime DateTimeLocal
        {
            get { return new SDateTime(this.m_TRedialItemEntry.m_DateTime.ToLocalTime());}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_DateTime = value.DateTime;
                this.m_TRedialItemEntry.m_DateTime_Is_Null = false;
                // The value is stored first and then converted in place. For example, with a local
                // offset of +02:00, setting 14:00 local stores 12:00. DateTime.ToUniversalTime
                // leaves a value of Kind Utc unchanged and treats Local or Unspecified as local
                // time.
                this.m_TRedialItemEntry.m_DateTime = this.m_TRedialItemEntry.m_DateTime.ToUniversalTime();
            }
        }
        /// <summary>
        /// DateTime, like UserID, has no SetNull method. ValidateNotNullMembers requires both of
        /// them.
        /// </summary>
        public virtual System.Boolean IsDateTimeNull
        {
            get { return this.m_TRedialItemEntry.m_DateTime_Is_Null;}
        }
    
        public virtual System.String Name
        {
            get { return this.m_TRedialItemEntry.m_Name;}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_Name = value;
                this.m_TRedialItemEntry.m_Name_Is_Null = false;
            }
        }
        public virtual System.Boolean IsNameNull
        {
            get { return this.m_TRedialItemEntry.m_Name_Is_Null;}
        }
    
        public virtual SDateTime EndTimeUTC
        {
            get { return new SDateTime(this.m_TRedialItemEntry.m_EndTime);}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_EndTime = value.DateTime;
                this.m_TRedialItemEntry.m_EndTime_Is_Null = false;
            }
        }
        public virtual SDateTime EndTimeLocal
        {
            // ToLocalTime treats a stored value of Kind Unspecified as UTC. Values written through
            // EndTimeLocal have already been converted to UTC.
            get { return new SDateTime(this.m_TRedialItemEntry.m_EndTime.ToLocalTime());}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_EndTime = value.DateTime;
                this.m_TRedialItemEntry.m_EndTime_Is_Null = false;
                this.m_TRedialItemEntry.m_EndTime = this.m_TRedialItemEntry.m_EndTime.ToUniversalTime();
            }
        }
        public virtual System.Boolean IsEndTimeNull
        {
            get { return this.m_TRedialItemEntry.m_EndTime_Is_Null;}
        }
    
        public virtual SDateTime StartTimeUTC
        {
            get { return new SDateTime(this.m_TRedialItemEntry.m_StartTime);}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_StartTime = value.DateTime;
                this.m_TRedialItemEntry.m_StartTime_Is_Null = false;
            }
        }
        public virtual SDateTime StartTimeLocal
        {
            get { return new SDateTime(this.m_TRedialItemEntry.m_StartTime.ToLocalTime());}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_StartTime = value.DateTime;
                this.m_TRedialItemEntry.m_StartTime_Is_Null = false;
                this.m_TRedialItemEntry.m_StartTime = this.m_TRedialItemEntry.m_StartTime.ToUniversalTime();
            }
        }
        public virtual System.Boolean IsStartTimeNull
        {
            get { return this.m_TRedialItemEntry.m_StartTime_Is_Null;}
        }
    
        public virtual System.String NumberCanonical
        {
            get { return this.m_TRedialItemEntry.m_NumberCanonical;}
            set { 
                if(value == null)
                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
                this.m_TRedialItemEntry.m_NumberCanonical = value;
                this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = false;
            }
        }
        public virtual System.Boolean IsNumberCanonicalNull
        {
            get { return this.m_TRedialItemEntry.m_NumberCanonical_Is_Null;}
        }
    
        #endregion
        
        
        
        #region DataAccess        
        internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TRedialItemEnum.TRedialItemEntry TEntry)
        {
            this.m_TRedialItemEntry = TEntry;
        }
              
    
        /// <summary>
        /// Only the flag changes. Number still returns the old string until it is assigned again.
        /// </summary>
        public virtual void SetNumberNull()
        {
            this.m_TRedialItemEntry.m_Number_Is_Null = true;
        }
    
        public virtual void SetNameNull()
        {
            this.m_TRedialItemEntry.m_Name_Is_Null = true;
        }
    
        public virtual void SetEndTimeNull()
        {
            this.m_TRedialItemEntry.m_EndTime_Is_Null = true;
        }
    
        public virtual void SetStartTimeNull()
        {
            this.m_TRedialItemEntry.m_StartTime_Is_Null = true;
        }
    
        public virtual void SetNumberCanonicalNull()
        {
            this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = true;
        }
    
        
        /// <summary>
        /// Copies every value and null flag from the given entry except Id and the row id, so this
        /// entry keeps its own identity. Passing null throws a NullReferenceException on the first
        /// line.
        /// </summary>
        public virtual void ApplyData(RedialItemEntry entry)
        {
            this.m_TRedialItemEntry.m_UserID_Is_Null = entry.m_TRedialItemEntry.m_UserID_Is_Null;
            this.m_TRedialItemEntry.m_UserID = entry.m_TRedialItemEntry.m_UserID;
            this.m_TRedialItemEntry.m_Number_Is_Null = entry.m_TRedialItemEntry.m_Number_Is_Null;
            this.m_TRedialItemEntry.m_Number = entry.m_TRedialItemEntry.m_Number;
            this.m_TRedialItemEntry.m_DateTime_Is_Null = entry.m_TRedialItemEntry.m_DateTime_Is_Null;
            this.m_TRedialItemEntry.m_DateTime = entry.m_TRedialItemEntry.m_DateTime;
            this.m_TRedialItemEntry.m_Name_Is_Null = entry.m_TRedialItemEntry.m_Name_Is_Null;
            this.m_TRedialItemEntry.m_Name = entry.m_TRedialItemEntry.m_Name;
            this.m_TRedialItemEntry.m_EndTime_Is_Null = entry.m_TRedialItemEntry.m_EndTime_Is_Null;
            this.m_TRedialItemEntry.m_EndTime = entry.m_TRedialItemEntry.m_EndTime;
            this.m_TRedialItemEntry.m_StartTime_Is_Null = entry.m_TRedialItemEntry.m_StartTime_Is_Null;
            this.m_TRedialItemEntry.m_StartTime = entry.m_TRedialItemEntry.m_StartTime;
            this.m_TRedialItemEntry.m_NumberCanonical_Is_Null = entry.m_TRedialItemEntry.m_NumberCanonical_Is_Null;
            this.m_TRedialItemEntry.m_NumberCanonical = entry.m_TRedialItemEntry.m_NumberCanonical;
        }       

        /// <summary>
        /// Only UserID and DateTime are mandatory. The check stops at the first missing one, so a
        /// record that lacks both reports only UserID.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if(this.m_TRedialItemEntry.m_UserID_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Validation_NotNulllMemberDataloss,new object[] {"UserID"});
            if(this.m_TRedialItemEntry.m_DateTime_Is_Null)
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.Validation_NotNulllMemberDataloss,new object[] {"DateTime"});
#region Custom_ValidateNotNullMembers

#endregion

        }
        #endregion

        #region DefaultValues        
        /// <summary>
        /// Called by the public constructor after every field has been flagged null. A value set
        /// here must go through a property setter to count as non-null.
        /// </summary>
        public virtual void SetDefaultValues()        
        {
            
#region Custom_SetDefaultValues

#endregion

        }
        #endregion
            
        #region Misc
        /// <summary>
        /// Uses the Id when it is set. Otherwise it falls back to the SObjectID inherited from
        /// SObject, so an entry not yet saved still gets a label.
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if(this.m_TRedialItemEntry.m_Id_Is_Null )
                s = s + this.SObjectID.ToString();
            else
                s = s + this.m_TRedialItemEntry.m_Id.ToString();
#region Custom_ToString
            return s;
#endregion
        }
        
        /// <summary>
        /// Starts from a fresh entry, which means all fields are null and defaults are applied,
        /// then overwrites every value and flag, Id included. The row id keeps the fresh entry's
        /// value, and strings are shared, which is harmless because strings cannot change.
        /// </summary>
        public virtual RedialItemEntry Clone()
        {
            RedialItemEntry clone = new RedialItemEntry();
            clone.m_TRedialItemEntry.m_Id_Is_Null = this.m_TRedialItemEntry.m_Id_Is_Null;
            clone.m_TRedialItemEntry.m_Id = this.m_TRedialItemEntry.m_Id;
            clone.m_TRedialItemEntry.m_UserID_Is_Null = this.m_TRedialItemEntry.m_UserID_Is_Null;
            clone.m_TRedialItemEntry.m_UserID = this.m_TRedialItemEntry.m_UserID;
            clone.m_TRedialItemEntry.m_Number_Is_Null = this.m_TRedialItemEntry.m_Number_Is_Null;
            clone.m_TRedialItemEntry.m_Number = this.m_TRedialItemEntry.m_Number;
            clone.m_TRedialItemEntry.m_DateTime_Is_Null = this.m_TRedialItemEntry.m_DateTime_Is_Null;
            clone.m_TRedialItemEntry.m_DateTime = this.m_TRedialItemEntry.m_DateTime;
            clone.m_TRedialItemEntry.m_Name_Is_Null = this.m_TRedialItemEntry.m_Name_Is_Null;
            clone.m_TRedialItemEntry.m_Name = this.m_TRedialItemEntry.m_Name;
            clone.m_TRedialItemEntry.m_EndTime_Is_Null = this.m_TRedialItemEntry.m_EndTime_Is_Null;
            clone.m_TRedialItemEntry.m_EndTime = this.m_TRedialItemEntry.m_EndTime;
            clone.m_TRedialItemEntry.m_StartTime_Is_Null = this.m_TRedialItemEntry.m_StartTime_Is_Null;
            clone.m_TRedialItemEntry.m_StartTime = this.m_TRedialItemEntry.m_StartTime;
            clone.m_TRedialItemEntry.m_NumberCanonical_Is_Null = this.m_TRedialItemEntry.m_NumberCanonical_Is_Null;
            clone.m_TRedialItemEntry.m_NumberCanonical = this.m_TRedialItemEntry.m_NumberCanonical;
            
            return clone;
        }
        /// <summary>
        /// Writes one "Name: value" line per field, or "DBNULL" when the flag is set. Times are
        /// printed as the stored UTC values, formatted by DateTime.ToString in the current culture.
        /// </summary>
        public virtual string Verbose()
        {
            StringBuilder b = new StringBuilder();
            if(this.m_TRedialItemEntry.m_Id_Is_Null )
                b.AppendLine("Id: DBNULL");
            else
                b.AppendLine("Id: " + this.m_TRedialItemEntry.m_Id.ToString());
            if(this.m_TRedialItemEntry.m_UserID_Is_Null )
                b.AppendLine("UserID: DBNULL");
            else
                b.AppendLine("UserID: " + this.m_TRedialItemEntry.m_UserID.ToString());
            if(this.m_TRedialItemEntry.m_Number_Is_Null )
                b.AppendLine("Number: DBNULL");
            else
                b.AppendLine("Number: " + this.m_TRedialItemEntry.m_Number.ToString());
            if(this.m_TRedialItemEntry.m_DateTime_Is_Null )
                b.AppendLine("DateTime: DBNULL");
            else
                b.AppendLine("DateTime: " + this.m_TRedialItemEntry.m_DateTime.ToString());
            if(this.m_TRedialItemEntry.m_Name_Is_Null )
                b.AppendLine("Name: DBNULL");
            else
                b.AppendLine("Name: " + this.m_TRedialItemEntry.m_Name.ToString());
            if(this.m_TRedialItemEntry.m_EndTime_Is_Null )
                b.AppendLine("EndTime: DBNULL");
            else
                b.AppendLine("EndTime: " + this.m_TRedialItemEntry.m_EndTime.ToString());
            if(this.m_TRedialItemEntry.m_StartTime_Is_Null )
                b.AppendLine("StartTime: DBNULL");
            else
                b.AppendLine("StartTime: " + this.m_TRedialItemEntry.m_StartTime.ToString());
            if(this.m_TRedialItemEntry.m_NumberCanonical_Is_Null )
                b.AppendLine("NumberCanonical: DBNULL");
            else
                b.AppendLine("NumberCanonical: " + this.m_TRedialItemEntry.m_NumberCanonical.ToString());
#region Custom_Verbose
            
#endregion

            return b.ToString();
        }
        #region IDisposable Members

        /// <summary>
        /// Only resets the row id, the same way the constructor initialises it. The other fields
        /// are left as they are.
        /// </summary>
        public virtual void Dispose()
        {
            #region Custom_Dispose

            #endregion
            this.m_TRedialItemEntry.m_DataRowId = new System.Guid();
        }
        #endregion
        #endregion
    }
}
