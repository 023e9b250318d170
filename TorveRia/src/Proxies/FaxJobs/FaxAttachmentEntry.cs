/*
 * FaxAttachmentEntry wraps a TFaxAttachmentEntry transport object and exposes each of its fields
 * as a property, paired with an _Is_Null flag that setters clear and the Is…Null properties
 * report. Almost every member runs between MonitorEnter and MonitorExit. These lock on the owning
 * FaxJobEnum, so all entries that share an enum share one lock. An entry with no enum runs
 * unlocked, unless its m_DataRowId is set. An entry is created either empty by the public
 * constructor, or by the enum around an existing transport object. FaxAttachmentEntryCollection's
 * Add and indexer set parentEntry, and its asTEntryEnum reads the transport object back out, fills
 * in JobID and calls ValidateNotNullMembers.
 */
using System;
using System.Text;

using TorveRia.WSFaxJob;
using TFaxAttachmentEntry = TorveRia.WSFaxJob.TFaxAttachmentEnum.TFaxAttachmentEntry;
using TorroTia.Exceptions;
using TorroTia.Enums;

namespace TorveRia.Proxies.FaxJobs
{	
	public class FaxAttachmentEntry : SObject, IDisposable
	{
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.ClientLib, typeof(FaxAttachmentEntry));

		//transfer entry
		internal	TFaxAttachmentEntry  m_TFaxAttachmentEntry;
		//parent entry
		internal	FaxJobEntry		parentEntry			= null;
		//Responsible parent Enum
		internal	FaxJobEnum		m_FaxJobEnum;

		/// <summary>
		/// Constructor (Initialize with default values, maybe from attributes)
		/// A new entry is childentry directly to a parentenum
		/// </summary>
        public FaxAttachmentEntry()
            :
			base()
		{
			
						
			// With no enum, MonitorEnter returns null, so an entry built this way takes no lock in
			// any accessor.
			m_FaxJobEnum								= null;
            // The transport object has to be in place before the flag assignments below, because
            // they write into it.
            SetTransportObject(new TFaxAttachmentEntry());
 
			   
			// Every field starts flagged as null, so ValidateNotNullMembers rejects the entry
			// until Position, Cover, Pages, FileID and Filename have all been assigned through
			// their setters.
			m_TFaxAttachmentEntry.m_AttachmentID_Is_Null	=true; 
   
			m_TFaxAttachmentEntry.m_JobID_Is_Null			=true; 
   
			m_TFaxAttachmentEntry.m_Position_Is_Null		=true; 
   
			m_TFaxAttachmentEntry.m_Cover_Is_Null			=true; 
			
			m_TFaxAttachmentEntry.m_Description_Is_Null		=true; 
   
			m_TFaxAttachmentEntry.m_Pages_Is_Null			=true; 
   
			m_TFaxAttachmentEntry.m_FileID_Is_Null			=true; 
			
			m_TFaxAttachmentEntry.m_Filename_Is_Null		=true; 
   
		   
					// An empty DataRowId is what lets MonitorEnter return null instead of throwing
					// while m_FaxJobEnum is null.
					m_TFaxAttachmentEntry.m_DataRowId = Guid.Empty;
			
	
			// Runs after all flags are set, so any values an override assigns through the setters
			// clear just those flags.
			SetDefaultValues();

			
		}

		/// <summary>
		/// Constructor (Special)
		/// A new entry is childentry directly to a parentenum
		/// </summary>
        internal FaxAttachmentEntry(FaxJobEnum inFaxJobEnum, TFaxAttachmentEntry TEntry)
            :
            base()
		{
			
			
			// Entries built here lock on this enum. Their null flags and DataRowId come unchanged
			// from TEntry, and SetDefaultValues is not called.
			m_FaxJobEnum								= inFaxJobEnum;
			SetTransportObject(TEntry);
			   
		}

		/// <summary>
		/// Access TFaxAttachmentEntry as read/write
		/// </summary>
		internal virtual TFaxAttachmentEntry TFaxAttachmentsEntry
		{
			get
			{
				// FaxAttachmentEntryCollection.asTEntryEnum reads this to fill its transfer
				// arrays, then writes m_JobID and its null flag into the array element.
				return this.m_TFaxAttachmentEntry;
			}			
		}		
		
		/// <summary>
		/// Easy access to ParentEntry
		/// </summary>
		public virtual FaxJobEntry ParentEntry
		{
			get
			{
				// Null until a FaxAttachmentEntryCollection adds the entry or stores it through
				// its indexer, and null again after Dispose.
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
					return this.parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// Easy access to ProxyNumber
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{				
				// An entry built with the public constructor, or already disposed, reports proxy
				// number 0.
				if (m_FaxJobEnum == null) return 0;
				
				return m_FaxJobEnum.ProxyNumber;
			}			
		}

		/// Readonly Access
		public virtual System.Int32 AttachmentID
		{
			// There is no setter. The value only arrives with the transport object or through
			// Clone, and ApplyData leaves it unchanged.
			get
			{
				object mutex = MonitorEnter("AttachmentID,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_AttachmentID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsAttachmentIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsAttachmentIDNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_AttachmentID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.Int32 JobID
		{
			get
			{
				object mutex = MonitorEnter("JobID,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_JobID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("JobID,Set");
				try
				{
					// Each setter in this class clears the field's null flag along with the value.
					// Of the fields, only Description can be flagged null again, through
					// SetDescriptionNull; ApplyData can also copy a source entry's null flags.
					this.m_TFaxAttachmentEntry.m_JobID = value;
					this.m_TFaxAttachmentEntry.m_JobID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsJobIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsJobIDNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_JobID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.Int32 Position
		{
			get
			{
				object mutex = MonitorEnter("Position,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Position;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("Position,Set");
				try
				{
					// Assigning a Position never renumbers other entries;
					// FaxAttachmentEntryCollection.Insert shifts positions itself before adding.
					this.m_TFaxAttachmentEntry.m_Position = value;
					this.m_TFaxAttachmentEntry.m_Position_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsPositionNull
		{
			get
			{
				object mutex = MonitorEnter("IsPositionNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Position_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.Boolean Cover
		{
			get
			{
				object mutex = MonitorEnter("Cover,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Cover;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("Cover,Set");
				try
				{
					// Assigning false still clears the null flag, so false counts as set for
					// ValidateNotNullMembers.
					this.m_TFaxAttachmentEntry.m_Cover = value;
					this.m_TFaxAttachmentEntry.m_Cover_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsCoverNull
		{
			get
			{
				object mutex = MonitorEnter("IsCoverNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Cover_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.String Description
		{
			get
			{
				object mutex = MonitorEnter("Description,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Description;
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
		               // A null value throws before anything changes. An empty string is accepted
		               // and counts as non-null.
		               if (value == null)
		                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");

					this.m_TFaxAttachmentEntry.m_Description = value;
					this.m_TFaxAttachmentEntry.m_Description_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsDescriptionNull
		{
			get
			{
				object mutex = MonitorEnter("IsDescriptionNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Description_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.Int32 Pages
		{
			get
			{
				object mutex = MonitorEnter("Pages,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Pages;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("Pages,Set");
				try
				{
					this.m_TFaxAttachmentEntry.m_Pages = value;
					this.m_TFaxAttachmentEntry.m_Pages_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsPagesNull
		{
			get
			{
				object mutex = MonitorEnter("IsPagesNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Pages_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.Guid FileID
		{
			get
			{
				object mutex = MonitorEnter("FileID,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_FileID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("FileID,Set");
				try
				{
					// Guid.Empty is accepted and clears the flag, so it passes the FileID check in
					// ValidateNotNullMembers.
					this.m_TFaxAttachmentEntry.m_FileID = value;
					this.m_TFaxAttachmentEntry.m_FileID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsFileIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsFileIDNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_FileID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// Access as read/write
		public virtual System.String Filename
		{
			get
			{
				object mutex = MonitorEnter("Filename,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Filename;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
			set
			{
				object mutex = MonitorEnter("Filename,Set");
				try
				{
		               // As with Description, a null value throws before the field or its flag
		               // change; an empty string is stored as a set value.
		               if (value == null)
		                    throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");

					this.m_TFaxAttachmentEntry.m_Filename = value;
					this.m_TFaxAttachmentEntry.m_Filename_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}

		/// <summary>
		/// IsNull Check
		/// </summary>
		public virtual System.Boolean IsFilenameNull
		{
			get
			{
				object mutex = MonitorEnter("IsFilenameNull,Get");
				try
				{
					return this.m_TFaxAttachmentEntry.m_Filename_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}			
		}
		
		/// <summary>
		/// Replaces the internal Transferobjekt
		/// </summary>
		internal virtual void SetTransportObject(TFaxAttachmentEntry TEntry)
		{			
				// Replaces the reference without locking or touching any flags; both constructors
				// call it before anything else reads m_TFaxAttachmentEntry.
				this.m_TFaxAttachmentEntry = TEntry;						
		}		
						
		/// <summary>
		/// Set nullable type as DBNull
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			object mutex = MonitorEnter("SetDescriptionNull");
			try
			{
				// Only the flag changes; the old string stays in m_Description, and Verbose and
				// the Description getter behave differently here, since Verbose checks the flag
				// and the getter does not.
				this.m_TFaxAttachmentEntry.m_Description_Is_Null = true; 
							}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Applies data of another entry
		/// </summary>
		public virtual void ApplyData(FaxAttachmentEntry entry)
		{
			// Only this entry's enum is locked; the source is read without taking its lock, and a
			// null source throws a NullReferenceException.
			object mutex = MonitorEnter("ApplyData");
			try
			{			
				// Each null flag is copied along with its value. AttachmentID, DataRowId, the enum
				// and parentEntry are left as they were, so the target keeps its own key and its
				// place.
				m_TFaxAttachmentEntry.m_JobID_Is_Null = entry.m_TFaxAttachmentEntry.m_JobID_Is_Null;
				m_TFaxAttachmentEntry.m_JobID = entry.m_TFaxAttachmentEntry.m_JobID;
			
				m_TFaxAttachmentEntry.m_Position_Is_Null = entry.m_TFaxAttachmentEntry.m_Position_Is_Null;
				m_TFaxAttachmentEntry.m_Position = entry.m_TFaxAttachmentEntry.m_Position;
			
				m_TFaxAttachmentEntry.m_Cover_Is_Null = entry.m_TFaxAttachmentEntry.m_Cover_Is_Null;
				m_TFaxAttachmentEntry.m_Cover = entry.m_TFaxAttachmentEntry.m_Cover;
			
				m_TFaxAttachmentEntry.m_Description_Is_Null = entry.m_TFaxAttachmentEntry.m_Description_Is_Null;
				m_TFaxAttachmentEntry.m_Description = entry.m_TFaxAttachmentEntry.m_Description;
			
				m_TFaxAttachmentEntry.m_Pages_Is_Null = entry.m_TFaxAttachmentEntry.m_Pages_Is_Null;
				m_TFaxAttachmentEntry.m_Pages = entry.m_TFaxAttachmentEntry.m_Pages;
			
				m_TFaxAttachmentEntry.m_FileID_Is_Null = entry.m_TFaxAttachmentEntry.m_FileID_Is_Null;
				m_TFaxAttachmentEntry.m_FileID = entry.m_TFaxAttachmentEntry.m_FileID;
			
				m_TFaxAttachmentEntry.m_Filename_Is_Null = entry.m_TFaxAttachmentEntry.m_Filename_Is_Null;
				m_TFaxAttachmentEntry.m_Filename = entry.m_TFaxAttachmentEntry.m_Filename;
						}
			finally
			{
				MonitorExit(mutex);
			}
		}


		/// <summary>
		/// Validates if required members are set
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{							
				// Fields are checked in this order and the first missing one throws. JobID and
				// Description may stay null, and asTEntryEnum sets JobID before calling this
				// anyway.
				if (m_TFaxAttachmentEntry.m_Position_Is_Null) throw new SConfigDataException(SMessageResources.MemberNullError,new object[]{"Position"});
				if (m_TFaxAttachmentEntry.m_Cover_Is_Null) throw new SConfigDataException(SMessageResources.MemberNullError,new object[]{"Cover"});
				if (m_TFaxAttachmentEntry.m_Pages_Is_Null) throw new SConfigDataException(SMessageResources.MemberNullError,new object[]{"Pages"});
				if (m_TFaxAttachmentEntry.m_FileID_Is_Null) throw new SConfigDataException(SMessageResources.MemberNullError,new object[]{"FileID"});
				if (m_TFaxAttachmentEntry.m_Filename_Is_Null) throw new SConfigDataException(SMessageResources.MemberNullError,new object[]{"Filename"});
							}
			finally
			{
				MonitorExit(mutex);
			}
		}

			

		/// <summary>
		/// Setting custom default values
		/// </summary>
		public virtual void SetDefaultValues()
		{
			
		}

		/// <summary>
		/// Get string representation of key
		/// </summary>
		public override System.String ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				string	tmpString    = "";

				// For example, AttachmentID 42 gives "42", the same string
				// FaxAttachmentEntryCollection.GetObjectByPrimaryKey builds from 42. Before the ID
				// is assigned, the base SObjectID is used instead.
				if (this.m_TFaxAttachmentEntry.m_AttachmentID_Is_Null)
					tmpString    += SObjectID.ToString();
				else
					tmpString    += this.m_TFaxAttachmentEntry.m_AttachmentID.ToString();


				return tmpString;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Get a deep copy
		/// </summary>
		public virtual FaxAttachmentEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				// The copy comes from the public constructor, so it has no enum, no parentEntry
				// and an empty DataRowId. It can therefore be added to a
				// FaxAttachmentEntryCollection, as CopyFrom does. SetDefaultValues runs first, and
				// the assignments below then overwrite every field and flag.
				FaxAttachmentEntry	result		= new FaxAttachmentEntry();

				// Unlike ApplyData, this also copies AttachmentID, so for the same AttachmentID
				// the clone's ToString gives the same key string as the source's.
				result.m_TFaxAttachmentEntry.m_AttachmentID_Is_Null	= m_TFaxAttachmentEntry.m_AttachmentID_Is_Null;
				result.m_TFaxAttachmentEntry.m_AttachmentID = m_TFaxAttachmentEntry.m_AttachmentID;
				result.m_TFaxAttachmentEntry.m_JobID_Is_Null	= m_TFaxAttachmentEntry.m_JobID_Is_Null;
				result.m_TFaxAttachmentEntry.m_JobID = m_TFaxAttachmentEntry.m_JobID;
				result.m_TFaxAttachmentEntry.m_Position_Is_Null	= m_TFaxAttachmentEntry.m_Position_Is_Null;
				result.m_TFaxAttachmentEntry.m_Position = m_TFaxAttachmentEntry.m_Position;
				result.m_TFaxAttachmentEntry.m_Cover_Is_Null	= m_TFaxAttachmentEntry.m_Cover_Is_Null;
				result.m_TFaxAttachmentEntry.m_Cover = m_TFaxAttachmentEntry.m_Cover;
				result.m_TFaxAttachmentEntry.m_Description_Is_Null	= m_TFaxAttachmentEntry.m_Description_Is_Null;
				result.m_TFaxAttachmentEntry.m_Description = m_TFaxAttachmentEntry.m_Description;
				result.m_TFaxAttachmentEntry.m_Pages_Is_Null	= m_TFaxAttachmentEntry.m_Pages_Is_Null;
				result.m_TFaxAttachmentEntry.m_Pages = m_TFaxAttachmentEntry.m_Pages;
				result.m_TFaxAttachmentEntry.m_FileID_Is_Null	= m_TFaxAttachmentEntry.m_FileID_Is_Null;
				result.m_TFaxAttachmentEntry.m_FileID = m_TFaxAttachmentEntry.m_FileID;
				result.m_TFaxAttachmentEntry.m_Filename_Is_Null	= m_TFaxAttachmentEntry.m_Filename_Is_Null;
				result.m_TFaxAttachmentEntry.m_Filename = m_TFaxAttachmentEntry.m_Filename;
				
				return result;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

        /// <summary>
        /// Return debug information as literal string
        /// </summary>
        public virtual string Verbose()
        {
            object mutex = MonitorEnter("Verbose");
            try
            {
                StringBuilder stb = new StringBuilder();
                // Produces one line per field in declaration order, such as "Pages: 3", or "Pages:
                // DBNULL" when the flag is set.
                if (m_TFaxAttachmentEntry.m_AttachmentID_Is_Null)
                    stb.AppendLine("AttachmentID: DBNULL");
                else
                    stb.AppendLine("AttachmentID: " + m_TFaxAttachmentEntry.m_AttachmentID.ToString());

                if (m_TFaxAttachmentEntry.m_JobID_Is_Null)
                    stb.AppendLine("JobID: DBNULL");
                else
                    stb.AppendLine("JobID: " + m_TFaxAttachmentEntry.m_JobID.ToString());

                if (m_TFaxAttachmentEntry.m_Position_Is_Null)
                    stb.AppendLine("Position: DBNULL");
                else
                    stb.AppendLine("Position: " + m_TFaxAttachmentEntry.m_Position.ToString());

                if (m_TFaxAttachmentEntry.m_Cover_Is_Null)
                    stb.AppendLine("Cover: DBNULL");
                else
                    stb.AppendLine("Cover: " + m_TFaxAttachmentEntry.m_Cover.ToString());

                if (m_TFaxAttachmentEntry.m_Description_Is_Null)
                    stb.AppendLine("Description: DBNULL");
                else
                    stb.AppendLine("Description: " + m_TFaxAttachmentEntry.m_Description.ToString());

                if (m_TFaxAttachmentEntry.m_Pages_Is_Null)
                    stb.AppendLine("Pages: DBNULL");
                else
                    stb.AppendLine("Pages: " + m_TFaxAttachmentEntry.m_Pages.ToString());

                if (m_TFaxAttachmentEntry.m_FileID_Is_Null)
                    stb.AppendLine("FileID: DBNULL");
                else
                    stb.AppendLine("FileID: " + m_TFaxAttachmentEntry.m_FileID.ToString());

                if (m_TFaxAttachmentEntry.m_Filename_Is_Null)
                    stb.AppendLine("Filename: DBNULL");
                else
                    stb.AppendLine("Filename: " + m_TFaxAttachmentEntry.m_Filename.ToString());

                return stb.ToString();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }	
		        /// <summary>
		/// Dispose releases the held references.
		/// </summary>
        public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try 
			{
				// The enum is cleared inside the lock it supplied; MonitorExit still receives the
				// original mutex, so the lock is released correctly.
				this.m_FaxJobEnum = null;
				this.parentEntry = null;

				// With the enum gone, an empty DataRowId stops later MonitorEnter calls from
				// throwing, so the field values stay readable after Dispose.
				m_TFaxAttachmentEntry.m_DataRowId = Guid.Empty;

			}
			finally
			{
				MonitorExit(mutex);
			}	   
		}

		
		/// <summary>
		/// Hilfsmethoden bei Parent=null (entart)
		/// </summary>
		internal	virtual object		MonitorEnter(string methodName)
		{			
			// Monitor locks are reentrant, so a thread that already holds the enum, for example
			// inside a FaxAttachmentEntryCollection method, can call these accessors without
			// blocking itself.
			object mutex = this.m_FaxJobEnum;
			if (mutex == null) 
			{
				//nicht mit dem Enum synchronisierte Entries.
				if (m_TFaxAttachmentEntry.m_DataRowId != Guid.Empty)
				{
					// An entry that carries a DataRowId but has lost its enum is refused rather
					// than being read or changed without a lock.
					throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				
				return null;
			}

			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}
		
		internal	virtual void		MonitorExit(object mutex)
		{			
			// A null mutex means MonitorEnter took no lock, so there is nothing to release.
			if (mutex == null) return;	//siehe MonitorEnter
			System.Threading.Monitor.Exit(mutex);
		}		
	}
}
