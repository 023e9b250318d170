/*
 * Wraps one phone-controller transport record and exposes its fields as properties, each backed by
 * a value plus an _Is_Null flag. Setters store the value and clear the flag, and the Is...Null
 * properties report the flag. SetTransportObject attaches a record, makes sure its address-range
 * list exists, and rebuilds the child PhoneControllerAddressRangeEntryCollection from that list
 * with this entry as owner. ApplyData and Clone copy field values and flags from another entry and
 * append clones of its address ranges. ValidateNotNullMembers, ToString and Verbose read the same
 * flags.
 */
using System;
using System.Text;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Admin
{
    public class PhoneControllerEntry:SObject, IDisposable
    {
        protected static TorroTia.Tracing.STraceInfo
            ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXIES, typeof(PhoneControllerEntry));
        /// <summary>
        /// Transport record whose fields and null flags back every property. It is replaced through
        /// SetTransportObject.
        /// </summary>
        internal TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry m_TPhoneControllerEntry;
        
        /// <summary>
        /// Child collection, rebuilt on each SetTransportObject call, with this entry as its owner.
        /// </summary>
        private PhoneControllerAddressRangeEntryCollection m_PhoneControllerAddressRangeEntryCollection;

        public PhoneControllerEntry() :base()
        {
            // Attaching the record first creates the empty child collection before the flags below
            // are set.
            SetTransportObject(new TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry( ));
			
            // A new entry starts with every field marked null, so ValidateNotNullMembers fails
            // until Period, RescanInterval and StartTime are assigned.
            this.m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null = true;
			
            this.m_TPhoneControllerEntry.m_Period_Is_Null = true;
			
            this.m_TPhoneControllerEntry.m_RescanInterval_Is_Null = true;
			
            this.m_TPhoneControllerEntry.m_StartTime_Is_Null = true;
			

            this.m_TPhoneControllerEntry.m_DataRowId = System.Guid.Empty;
            // Virtual hook that runs last, after the null flags are set, so an override can assign
            // defaults that clear them. The base version does nothing.
            SetDefaultValues();
        }

        internal PhoneControllerEntry(TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry TEntry) :base()
        {          
            SetTransportObject(TEntry);
        }

        internal virtual TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry TPhoneControllerEntry
        {
            get
            {
                return this.m_TPhoneControllerEntry;
            }
        }

        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        public virtual PhoneControllerAddressRangeEntryCollection PhoneControllerAddressRangeEntryCollection
		{
			get{return this.m_PhoneControllerAddressRangeEntryCollection;}
		}

        

        /// <summary>
        /// Has no setter. Its value comes from the transport record, or from Clone when copying.
        /// </summary>
        public virtual int PhoneControllerID
        {
            get{return m_TPhoneControllerEntry.m_PhoneControllerID;}
        }

        public virtual bool IsPhoneControllerIDNull
        {
            get {return this.m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null;}
        }

        public virtual int Period
        {
            get{return m_TPhoneControllerEntry.m_Period;}
            set
            {
                this.m_TPhoneControllerEntry.m_Period = value;
				// Any assignment, including 0, marks the value as present.
				this.m_TPhoneControllerEntry.m_Period_Is_Null = false;

				
            }
        }

        public virtual bool IsPeriodNull
        {
            get {return this.m_TPhoneControllerEntry.m_Period_Is_Null;}
        }

        public virtual int RescanInterval
        {
            get{return m_TPhoneControllerEntry.m_RescanInterval;}
            set
            {
                this.m_TPhoneControllerEntry.m_RescanInterval = value;
				this.m_TPhoneControllerEntry.m_RescanInterval_Is_Null = false;

				
            }
        }

        public virtual bool IsRescanIntervalNull
        {
            get {return this.m_TPhoneControllerEntry.m_RescanInterval_Is_Null;}
        }

        public virtual SDateTime StartTime
        {
            // A new SDateTime is built on each read, even when IsStartTimeNull is true, so callers
            // should check the flag first.
            get{return new SDateTime(m_TPhoneControllerEntry.m_StartTime);}
            set
            {
                // Null is rejected here rather than being taken as a null value.
                if (value == null) throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");


                this.m_TPhoneControllerEntry.m_StartTime = value.DateTime;
				this.m_TPhoneControllerEntry.m_StartTime_Is_Null = false;

				
            }
        }

        public virtual bool IsStartTimeNull
        {
            get {return this.m_TPhoneControllerEntry.m_StartTime_Is_Null;}
        }

        

        

        

        internal virtual void SetTransportObject(TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry TEntry)
        {
            m_TPhoneControllerEntry = TEntry;
            // A record without an address-range list gets one with empty current and deleted
            // arrays, so the collection below is built from a non-null array.
            if (m_TPhoneControllerEntry.m_TPhoneControllerAddressRangeEnum == null)
            {
                m_TPhoneControllerEntry.m_TPhoneControllerAddressRangeEnum = new TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum();
                m_TPhoneControllerEntry.m_TPhoneControllerAddressRangeEnum.PhoneControllerAddressRangeEntries = new TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry[0];
                m_TPhoneControllerEntry.m_TPhoneControllerAddressRangeEnum.PhoneControllerAddressRangeDeletedEntries = new TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum.TPhoneControllerAddressRangeEntry[0];
            }


            // The previous child collection is emptied and detached before it is replaced. On the
            // first call from a constructor there is none yet.
            if(PhoneControllerAddressRangeEntryCollection != null)
                PhoneControllerAddressRangeEntryCollection.Dispose();

            m_PhoneControllerAddressRangeEntryCollection = new PhoneControllerAddressRangeEntryCollection(this, null,
                m_TPhoneControllerEntry.m_TPhoneControllerAddressRangeEnum.PhoneControllerAddressRangeEntries);



            
        }

        /// <summary>
        /// Copies Period, RescanInterval and StartTime with their null flags, and leaves
        /// PhoneControllerID and DataRowId unchanged. Address ranges from entry are cloned and
        /// appended, so ranges this entry already holds remain.
        /// </summary>
        public virtual void ApplyData(PhoneControllerEntry entry)
        {
            this.m_TPhoneControllerEntry.m_Period_Is_Null = entry.m_TPhoneControllerEntry.m_Period_Is_Null;
            this.m_TPhoneControllerEntry.m_Period = entry.m_TPhoneControllerEntry.m_Period;
            this.m_TPhoneControllerEntry.m_RescanInterval_Is_Null = entry.m_TPhoneControllerEntry.m_RescanInterval_Is_Null;
            this.m_TPhoneControllerEntry.m_RescanInterval = entry.m_TPhoneControllerEntry.m_RescanInterval;
            this.m_TPhoneControllerEntry.m_StartTime_Is_Null = entry.m_TPhoneControllerEntry.m_StartTime_Is_Null;
            this.m_TPhoneControllerEntry.m_StartTime = entry.m_TPhoneControllerEntry.m_StartTime;


            this.PhoneControllerAddressRangeEntryCollection.CopyFrom(entry.PhoneControllerAddressRangeEntryCollection);
        }
        

        /// <summary>
        /// Checks Period, RescanInterval and StartTime in that order and throws for the first one
        /// that is still null. PhoneControllerID is not checked.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            
            if(m_TPhoneControllerEntry.m_Period_Is_Null == true)
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ATTRIBUTE_CANNOT_BE_NULL,"Period");
            if(m_TPhoneControllerEntry.m_RescanInterval_Is_Null == true)
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ATTRIBUTE_CANNOT_BE_NULL,"RescanInterval");
            if(m_TPhoneControllerEntry.m_StartTime_Is_Null == true)
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.ATTRIBUTE_CANNOT_BE_NULL,"StartTime");
            
        }

        
        

        public virtual void SetDefaultValues()
        {
            
            
        }

        public override string ToString()
        {
            string toStr = "";
			
			// With no ID yet, the base SObjectID is used, so an entry without an ID still gets a
			// text form. An ID of 7 gives "7".
			if(m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null)
            	toStr += this.SObjectID.ToString();
			else
			    toStr += this.m_TPhoneControllerEntry.m_PhoneControllerID.ToString();
			
            
            return toStr;
        }

        public virtual PhoneControllerEntry Clone()
        {
            // Built with the default constructor, so the copy has an empty DataRowId and its own
            // empty child collection owned by the copy.
            PhoneControllerEntry newEntry = new PhoneControllerEntry();
            
            
			newEntry.m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null = this.m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null;
			newEntry.m_TPhoneControllerEntry.m_PhoneControllerID = this.m_TPhoneControllerEntry.m_PhoneControllerID;

			newEntry.m_TPhoneControllerEntry.m_Period_Is_Null = this.m_TPhoneControllerEntry.m_Period_Is_Null;
			newEntry.m_TPhoneControllerEntry.m_Period = this.m_TPhoneControllerEntry.m_Period;

			newEntry.m_TPhoneControllerEntry.m_RescanInterval_Is_Null = this.m_TPhoneControllerEntry.m_RescanInterval_Is_Null;
			newEntry.m_TPhoneControllerEntry.m_RescanInterval = this.m_TPhoneControllerEntry.m_RescanInterval;

			newEntry.m_TPhoneControllerEntry.m_StartTime_Is_Null = this.m_TPhoneControllerEntry.m_StartTime_Is_Null;
			newEntry.m_TPhoneControllerEntry.m_StartTime = this.m_TPhoneControllerEntry.m_StartTime;


			//Clone the PhoneControllerAddressRangeEntryCollection
            newEntry.PhoneControllerAddressRangeEntryCollection.CopyFrom(this.PhoneControllerAddressRangeEntryCollection);

			
            
            return newEntry;
        }

        public virtual string Verbose()
        {
            System.Text.StringBuilder toStr = new System.Text.StringBuilder();
			
			                
			// Writes one line per field and "DBNULL" for a null one, e.g. "Period: 30" or "Period:
			// DBNULL".
			if(m_TPhoneControllerEntry.m_PhoneControllerID_Is_Null)
			    toStr.AppendLine("PhoneControllerID: DBNULL");
			else
			    toStr.AppendLine("PhoneControllerID: " + this.m_TPhoneControllerEntry.m_PhoneControllerID.ToString());
			
                        
			if(m_TPhoneControllerEntry.m_Period_Is_Null)
			    toStr.AppendLine("Period: DBNULL");
			else
			    toStr.AppendLine("Period: " + this.m_TPhoneControllerEntry.m_Period.ToString());
			
                        
			if(m_TPhoneControllerEntry.m_RescanInterval_Is_Null)
			    toStr.AppendLine("RescanInterval: DBNULL");
			else
			    toStr.AppendLine("RescanInterval: " + this.m_TPhoneControllerEntry.m_RescanInterval.ToString());
			
                        
			if(m_TPhoneControllerEntry.m_StartTime_Is_Null)
			    toStr.AppendLine("StartTime: DBNULL");
			else
			    toStr.AppendLine("StartTime: " + this.m_TPhoneControllerEntry.m_StartTime.ToString());
			
                        

            return toStr.ToString();
        }
        /// <summary>
        /// Afterwards the child collection has no owner, so it rejects entries whose DataRowId is
        /// not Guid.Empty.
        /// </summary>
        public virtual void Dispose() 
        {
            this.m_TPhoneControllerEntry.m_DataRowId = System.Guid.Empty;
            this.PhoneControllerAddressRangeEntryCollection.Dispose();
        }
    }

}
