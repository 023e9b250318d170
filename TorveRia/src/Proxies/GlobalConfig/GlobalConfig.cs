/*
 * Wraps one record of recording settings (folder, enable flag, codec, DTMF on/off strings,
 * record-all flag, auto numbers, directions and an entry ID) in a proxy that keeps a separate null
 * flag next to each value. ServerPropertiesRecordingPrimaryCollection holds such proxies, either
 * empty or built from an array of transport records, and looks entries up by EntryID through its
 * keyed base class. CreateSortableFilterCollection copies the primary collection's current entries
 * into ServerPropertiesRecordingEntrySortableCollection, a generic list that implements
 * IBindingList so a data grid can sort it by field name through one comparer per field. Sorting
 * and unsorting that list only read the primary collection; removing the sort rebuilds the list
 * from it in its own order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using TorveRia.WSConfigManager;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utils;
using Utils = TorroTia.Utils.Utils;

namespace TorveRia.Proxies.GlobalConfig
{
	#region ServerPropertiesRecordingEntry

	/// <summary>
    /// All data falling under category: 
	/// </summary>
	public class ServerPropertiesRecordingEntry : SObject, IDisposable
	{
        /// <summary>
        /// One trace descriptor per type, shared by all instances and registered under the
        /// global-config proxies module.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXIES_GLOBALCONFIG,
							  typeof(ServerPropertiesRecordingEntry));

        /// <summary>
        /// Holds every value and its _Is_Null flag; all properties and setters read and write here,
        /// so SetTransportObject swaps the whole state of the proxy in one step.
        /// </summary>
        internal TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry m_TServerPropertiesRecordingEntry;

		// constructor
		public ServerPropertiesRecordingEntry()
		{
			// The transport record is installed first so the null flags below land on it; every
			// field then starts as DBNULL, so a fresh entry prints DBNULL throughout in Verbose
			// and sorts first under every comparer.
			SetTransportObject(new TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry());
			// nullable members are having their values set to DB_NULL
            m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null = true;
            m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null = true;
            // EntryID is flagged null too, so ToString falls back to SObjectID until an identifier
            // comes in through a wrapped transport record.
            m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null = true;

			// Guid.Empty marks the record as not tied to a data row; Dispose puts back the same
			// value.
			m_TServerPropertiesRecordingEntry.m_DataRowId = Guid.Empty;

			// Runs last so an override can assign values through the setters, which clear the
			// matching flags; the base version does nothing and leaves every flag set.
			SetDefaultValues();
		}

		/// <summary>
		/// Wraps a record exactly as received, without resetting flags or calling SetDefaultValues,
		/// so its own flags and EntryID are what the properties report; the primary collection
		/// builds its entries this way.
		/// </summary>
		internal ServerPropertiesRecordingEntry(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		/// <summary>
		/// Returns the stored transport record that every property of this class reads and writes.
		/// </summary>
		internal virtual TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry TServerPropertiesRecordingEntry
		{
			get
			{
				return m_TServerPropertiesRecordingEntry;
			}
		}

		#region Properties
		// properties

		protected virtual long ProxyNumber
		{
			// Always 0 in this class; a derived class may override it.
			get { return (0); }
		}


        /// <summary>
        /// Reads return the stored string without looking at IsRecFolderNull, so after
        /// SetRecFolderNull the old text is still returned; test the flag before trusting the
        /// value.
        /// </summary>
        public virtual string RecFolder
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecFolder;
            }

            set
            {
                // Null is refused rather than turned into DBNULL; clearing goes only through
                // SetRecFolderNull, which keeps flag and value separate.
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TServerPropertiesRecordingEntry.m_RecFolder = value;
                // Any assignment, an empty string included, counts as a real value and clears the
                // null flag.
                m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null = false;
            }
        }

        public virtual bool IsRecFolderNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null;
            }
        }

        /// <summary>
        /// A bool can't hold null, so whether the field is DBNULL is known only from
        /// IsRecEnabledNull; the getter returns the stored bool either way.
        /// </summary>
        public virtual bool RecEnabled
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecEnabled;
            }

            set
            {
                // Every assignment clears the flag, including false, so false and DBNULL stay
                // distinct.
                m_TServerPropertiesRecordingEntry.m_RecEnabled = value;
                m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null = false;
            }
        }

        public virtual bool IsRecEnabledNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null;
            }
        }

        /// <summary>
        /// Stored in the transport field and cast to and from RecordingCodec; the getter ignores
        /// the null flag, so a DBNULL codec still reads as whatever is stored.
        /// </summary>
        public virtual RecordingCodec RecCodec
        {
            get
            {
                return (RecordingCodec)m_TServerPropertiesRecordingEntry.m_RecCodec;
            }

            set
            {
                // Narrowed to a byte on the way in, which is the form Verbose prints and the
                // comparer sorts on after casting back.
                m_TServerPropertiesRecordingEntry.m_RecCodec = (byte)value;
                m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null = false;
            }
        }

        public virtual bool IsRecCodecNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null;
            }
        }

        /// <summary>
        /// Same rules as RecFolder: null throws, SetRecDTMFOnNull clears, and reads ignore the
        /// flag.
        /// </summary>
        public virtual string RecDTMFOn
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDTMFOn;
            }

            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TServerPropertiesRecordingEntry.m_RecDTMFOn = value;
                m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null = false;
            }
        }

        public virtual bool IsRecDTMFOnNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null;
            }
        }

        /// <summary>
        /// Same rules as RecFolder, applied to the DTMF off string.
        /// </summary>
        public virtual string RecDTMFOff
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDTMFOff;
            }

            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TServerPropertiesRecordingEntry.m_RecDTMFOff = value;
                m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null = false;
            }
        }

        public virtual bool IsRecDTMFOffNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null;
            }
        }

        /// <summary>
        /// Like RecEnabled, the bool value and the DBNULL state are tracked apart.
        /// </summary>
        public virtual bool RecAll
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecAll;
            }

            set
            {
                m_TServerPropertiesRecordingEntry.m_RecAll = value;
                m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null = false;
            }
        }

        public virtual bool IsRecAllNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null;
            }
        }

        /// <summary>
        /// Kept as one string; this class neither parses nor checks what it contains.
        /// </summary>
        public virtual string RecAutoNumbers
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecAutoNumbers;
            }

            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TServerPropertiesRecordingEntry.m_RecAutoNumbers = value;
                m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null = false;
            }
        }

        public virtual bool IsRecAutoNumbersNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null;
            }
        }

        /// <summary>
        /// Raw byte with no range check; any value from 0 to 255 is accepted and the flag cleared.
        /// </summary>
        public virtual byte RecDirections
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDirections;
            }

            set
            {
                m_TServerPropertiesRecordingEntry.m_RecDirections = value;
                m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null = false;
            }
        }

        public virtual bool IsRecDirectionsNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null;
            }
        }

        /// <summary>
        /// Read-only: with no setter here, the identifier comes only from a wrapped transport
        /// record or from Clone, and ApplyData leaves it untouched.
        /// </summary>
        public virtual int EntryID
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_EntryID;
            }
        }

        public virtual bool IsEntryIDNull
        {
            get
            {
                return m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null;
            }
        }

		#endregion Properties

        #region Methods
        // methods

        internal virtual void SetTransportObject(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry TEntry)
		{
			// Replaces the record without touching any flag, so the new record's null flags take
			// effect at once.
			m_TServerPropertiesRecordingEntry = TEntry;
		}

		///<summary>
		/// Sets the value of RecFolder to null
		/// </summary>
		public virtual void SetRecFolderNull()
		{
			// Only the flag changes; m_RecFolder keeps its last value, which the getter still
			// returns and Clone and ApplyData still copy.
			m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecEnabled to null
		/// </summary>
		public virtual void SetRecEnabledNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecCodec to null
		/// </summary>
		public virtual void SetRecCodecNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecDTMFOn to null
		/// </summary>
		public virtual void SetRecDTMFOnNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecDTMFOff to null
		/// </summary>
		public virtual void SetRecDTMFOffNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecAll to null
		/// </summary>
		public virtual void SetRecAllNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecAutoNumbers to null
		/// </summary>
		public virtual void SetRecAutoNumbersNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null = true;
		}

		///<summary>
		/// Sets the value of RecDirections to null
		/// </summary>
		public virtual void SetRecDirectionsNull()
		{
			m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null = true;
		}

		/// <summary>
		/// Applies data passed in entry into current object.
		/// </summary>
		/// <param name="entry">ServerPropertiesRecordingEntry to copy data from</param>
		public virtual void ApplyData(ServerPropertiesRecordingEntry entry)
		{
			
            // Copies each flag together with its value for the eight editable fields; EntryID, its
            // flag and the data-row id stay as they were, so the target keeps its own key. A null
            // entry fails with NullReferenceException on this first access.
            m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecFolder = entry.m_TServerPropertiesRecordingEntry.m_RecFolder;
            m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecEnabled = entry.m_TServerPropertiesRecordingEntry.m_RecEnabled;
            m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecCodec = entry.m_TServerPropertiesRecordingEntry.m_RecCodec;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOn = entry.m_TServerPropertiesRecordingEntry.m_RecDTMFOn;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecDTMFOff = entry.m_TServerPropertiesRecordingEntry.m_RecDTMFOff;
            m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecAll = entry.m_TServerPropertiesRecordingEntry.m_RecAll;
            m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecAutoNumbers = entry.m_TServerPropertiesRecordingEntry.m_RecAutoNumbers;
            m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null = entry.m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null;
            m_TServerPropertiesRecordingEntry.m_RecDirections = entry.m_TServerPropertiesRecordingEntry.m_RecDirections;
		}
		
		/// <summary>
		/// Verifies is all non-nullable members have
		/// correct values.It throws an Exception if
		/// any of the members are not valid
		/// </summary>
		public virtual void ValidateNotNullMembers ()
		{
		}

		/// <summary>
		/// Empty here, so a new entry keeps every field DBNULL after the constructor calls it.
		/// </summary>
		public virtual void SetDefaultValues ()
		{
		}

		/// <summary>
		/// The text serves as the entry's key: EntryID 17 gives "17", and when EntryID is flagged
		/// null the text comes from SObjectID instead.
		/// </summary>
		public override string ToString()
		{
			string key = "";

            if (m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null)
            {
                // Fallback for entries that have no EntryID yet, such as those made with the
                // public constructor.
                key += SObjectID.ToString();
            }
            else
            {
                key += m_TServerPropertiesRecordingEntry.m_EntryID.ToString();
            }

			return key;
		}

		/// <summary>
		/// Starts from the public constructor, so the copy gets its own transport record with an
		/// empty data-row id, then takes every value and flag including EntryID; unlike ApplyData
		/// the copy carries the same key, e.g. EntryID 17 on both.
		/// </summary>
		public virtual ServerPropertiesRecordingEntry Clone()
		{
            ServerPropertiesRecordingEntry duplicate = new ServerPropertiesRecordingEntry();

            duplicate.m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null = m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecFolder = m_TServerPropertiesRecordingEntry.m_RecFolder;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null = m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecEnabled = m_TServerPropertiesRecordingEntry.m_RecEnabled;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null = m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecCodec = m_TServerPropertiesRecordingEntry.m_RecCodec;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null = m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDTMFOn = m_TServerPropertiesRecordingEntry.m_RecDTMFOn;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null = m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDTMFOff = m_TServerPropertiesRecordingEntry.m_RecDTMFOff;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null = m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecAll = m_TServerPropertiesRecordingEntry.m_RecAll;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null = m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecAutoNumbers = m_TServerPropertiesRecordingEntry.m_RecAutoNumbers;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null = m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_RecDirections = m_TServerPropertiesRecordingEntry.m_RecDirections;
            duplicate.m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null = m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null;
            duplicate.m_TServerPropertiesRecordingEntry.m_EntryID = m_TServerPropertiesRecordingEntry.m_EntryID;

			return duplicate;

		}

		/// <summary>
        /// Returns a Human readable String representation of
        /// all the members in this object.
		/// </summary>
        public virtual string Verbose()
        {
            // Writes one line per field in declaration order, printing DBNULL instead of the
            // stored value whenever the flag is set; a fresh entry yields nine lines all ending in
            // DBNULL.
            StringBuilder sbVerboseStr = new StringBuilder();

            if (m_TServerPropertiesRecordingEntry.m_RecFolder_Is_Null)
            {
                sbVerboseStr.AppendLine("RecFolder: DBNULL");
            }
            else
            {
                // The string is printed only when its flag is clear, which the setters always pair
                // with a non-null value.
                sbVerboseStr.AppendLine("RecFolder: " + m_TServerPropertiesRecordingEntry.m_RecFolder.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecEnabled_Is_Null)
            {
                sbVerboseStr.AppendLine("RecEnabled: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecEnabled: " + m_TServerPropertiesRecordingEntry.m_RecEnabled.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecCodec_Is_Null)
            {
                sbVerboseStr.AppendLine("RecCodec: DBNULL");
            }
            else
            {
                // Printed from the stored field rather than through RecCodec, so the number
                // appears instead of a RecordingCodec name.
                sbVerboseStr.AppendLine("RecCodec: " + m_TServerPropertiesRecordingEntry.m_RecCodec.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecDTMFOn_Is_Null)
            {
                sbVerboseStr.AppendLine("RecDTMFOn: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecDTMFOn: " + m_TServerPropertiesRecordingEntry.m_RecDTMFOn.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecDTMFOff_Is_Null)
            {
                sbVerboseStr.AppendLine("RecDTMFOff: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecDTMFOff: " + m_TServerPropertiesRecordingEntry.m_RecDTMFOff.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecAll_Is_Null)
            {
                sbVerboseStr.AppendLine("RecAll: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecAll: " + m_TServerPropertiesRecordingEntry.m_RecAll.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecAutoNumbers_Is_Null)
            {
                sbVerboseStr.AppendLine("RecAutoNumbers: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecAutoNumbers: " + m_TServerPropertiesRecordingEntry.m_RecAutoNumbers.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_RecDirections_Is_Null)
            {
                sbVerboseStr.AppendLine("RecDirections: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("RecDirections: " + m_TServerPropertiesRecordingEntry.m_RecDirections.ToString());
            }

            if (m_TServerPropertiesRecordingEntry.m_EntryID_Is_Null)
            {
                sbVerboseStr.AppendLine("EntryID: DBNULL");
            }
            else
            {
                sbVerboseStr.AppendLine("EntryID: " + m_TServerPropertiesRecordingEntry.m_EntryID.ToString());
            }


			return sbVerboseStr.ToString(); 
		}

		/// <summary>
		/// Only the data-row id goes back to Guid.Empty; values and flags stay readable after
		/// disposal.
		/// </summary>
		public virtual void Dispose()
		{
			m_TServerPropertiesRecordingEntry.m_DataRowId = Guid.Empty;
		}

		#endregion Methods
	}
 	#endregion ServerPropertiesRecordingEntry 

	#region ServerPropertiesRecordingPrimaryCollection
	/// <summary>
	/// Keyed list of entries on SArrayListFacade; its typed Add, Remove and indexer wrap the base's
	/// object-level members, and lookups by EntryID go through the base's key search.
	/// </summary>
	public class ServerPropertiesRecordingPrimaryCollection : SArrayListFacade
	{
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXIES_GLOBALCONFIG,
							  typeof(ServerPropertiesRecordingPrimaryCollection));

        /// <summary>
        /// True only when the collection was built from an array of transport records; both public
        /// constructors leave it false and nothing here changes it later.
        /// </summary>
        internal bool valid;

		// constructor
		public ServerPropertiesRecordingPrimaryCollection()
		{
            valid = false;
		}
        /// <summary>
        /// Wraps each record in array order, so index i matches tEntries[i]; an empty array gives
        /// an empty but valid collection, and a null array throws before valid is set.
        /// </summary>
        internal ServerPropertiesRecordingPrimaryCollection(TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry[] tEntries)
		{
            for (int i = 0; i < tEntries.Length; ++i)
            {
                Add(new ServerPropertiesRecordingEntry(tEntries[i]));
            }
			valid = true;
		}


		/// <summary>
		/// sync is handed straight to the base constructor; the collection still starts invalid.
		/// </summary>
		public ServerPropertiesRecordingPrimaryCollection(bool sync)
			: base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber
		{
			get { return (0); }
		}

		#region Properties

		public virtual bool Valid
		{
			get { return (valid); }
		}

		public virtual ServerPropertiesRecordingEntry this[int Index]
		{
			// The getter casts what the base stores, so an item of another type placed through an
			// object-level member would throw InvalidCastException here.
			get { return ((ServerPropertiesRecordingEntry) getItem(Index)); }
			set { setItem(Index, value); }
		}


		#endregion Properties

        #region Methods

		#region Element Access Methods

		public virtual void Remove(ServerPropertiesRecordingEntry entry)
		{
			// The cast to object selects the base overload; without it the call would resolve back
			// to this method and recurse.
			Remove((object)entry); 
		}

		public virtual void Add(ServerPropertiesRecordingEntry entry)
		{
			// As in Remove, the cast sends the call to the base's object overload instead of this
			// one.
			Add((object)entry); 
		}	

		public virtual void Add(ServerPropertiesRecordingPrimaryCollection Collection)
		{
			// loop and add		one by one
			for (int i = 0; i < Collection.Count; i++)
			{
				// Entries are appended one at a time in the other collection's index order, each
				// passing through the typed Add above.
				Add(Collection[i]);
			}
		}

		#endregion Element Access Methods

		/// <summary>
		/// Returns a new list filled from this collection's current contents; later changes here
		/// reach it only when FillFromPrimaryCollection runs again, for instance through
		/// RemoveSort.
		/// </summary>
		public virtual ServerPropertiesRecordingEntrySortableCollection CreateSortableFilterCollection()
		{
			return (new ServerPropertiesRecordingEntrySortableCollection(this));
		}


		public virtual ServerPropertiesRecordingEntry GetObjectByPrimaryKey(int EntryID)
		{
			string recordPK = "";

			// The key is EntryID's decimal text, e.g. 42 becomes "42", the same text ToString
			// returns for an entry whose EntryID is set.
			recordPK += EntryID.ToString();

			// The base lookup's result is cast back to the entry type.
			return ((ServerPropertiesRecordingEntry) GetObjectByKey(recordPK));
		}


		public virtual bool ContainsObjectByPrimaryKey (int EntryID)
		{
			string recordPK = "";

			// Built the same way as in GetObjectByPrimaryKey, so both methods agree on which keys
			// exist.
			recordPK += EntryID.ToString();

			return (ContainsObjectByKey(recordPK));
		}


		// override ArrayListFacade methods
		internal override void AddToKeyDictionaries(object entry)
		{
			// The cast makes adding anything other than this entry type throw
			// InvalidCastException; nothing else is recorded here.
			ServerPropertiesRecordingEntry e = (ServerPropertiesRecordingEntry) entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			// Same type check on removal; no index is updated.
			ServerPropertiesRecordingEntry e = (ServerPropertiesRecordingEntry) entry;
		}


		/// <summary>
		/// Nothing to clear, since the two hooks above store nothing.
		/// </summary>
		internal override void ClearKeyDictionaries()
		{
		}
	
		#endregion Methods
	}
	#endregion ServerPropertiesRecordingPrimaryCollection

	#region ServerPropertiesRecordingEntrySortableCollection

	/// <summary>
	/// Grid-facing list holding the same entry objects as a primary collection, plus the
	/// IBindingList members a data grid uses to sort by column and add rows.
	/// </summary>
	public class ServerPropertiesRecordingEntrySortableCollection : System.Collections.Generic.List<ServerPropertiesRecordingEntry>,  IBindingList
	{
		/// <summary>
		/// An enum to conveniently define all the attributes available for sorting
		/// </summary>
		public enum SortableAttributes
		{
            /// <summary>
            /// Member names must equal the property names exactly, because ApplySort compares a
            /// PropertyDescriptor's Name with each member's ToString; its loop also relies on
            /// RecFolder being first and EntryID last.
            /// </summary>
            RecFolder,
            RecEnabled,
            RecCodec,
            RecDTMFOn,
            RecDTMFOff,
            RecAll,
            RecAutoNumbers,
            RecDirections,
            EntryID,
		}

		/// <summary>Helper class for sorting an ServerPropertiesRecordingEntry collection in a Data Grid.
		/// There is a comparer for each primitive object attribute.
		/// Sorting on DateTime, parameterizable, entity and composite attributes has
		/// to be implemented in custom code.</summary>

		protected ServerPropertiesRecordingPrimaryCollection m_OrigCollection;

		// constructor
        public ServerPropertiesRecordingEntrySortableCollection()
		{
			// With no source collection, FillFromPrimaryCollection and RemoveSort leave this list
			// empty.
			m_OrigCollection = null;
		}


		// constructor
        internal ServerPropertiesRecordingEntrySortableCollection(ServerPropertiesRecordingPrimaryCollection EntryCollection)
		{
			// The source is stored before the fill because FillFromPrimaryCollection reads it.
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		#region IBindingList Members

		/// <summary>
		/// Caller can modify members of this list.
		/// </summary>
		public bool AllowEdit
		{
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Caller can add items to this list.
		/// </summary>
		public bool AllowNew
		{
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Caller can remove items from this list.
		/// </summary>
		public bool AllowRemove
		{
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Is this list sorted ?
		/// </summary>
		public bool IsSorted
		{
			get
			{
				// Reported as true at all times, even before any sort has been applied.
				return true;
			}
		}

		/// <summary> Get the sort direction </summary>
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get
			{
				return (m_SortDirection);
			}
		}

		/// <summary>
		/// Returns the property the collection is sorted by
		/// </summary>
		public PropertyDescriptor SortProperty
		{
			get
			{
				return (m_SortPropertyDescriptor);
			}
		}

		/// <summary>
		/// Signals if an external event can change the list,
		/// thereby making it 'live'.
		/// </summary>
		public bool SupportsChangeNotification
		{
			get
			{
				// False even though ApplySort and RemoveSort raise ListChanged with Reset; Add,
				// Remove and edits to entries raise nothing.
				return false;
			}
		}

		/// <summary>
		/// Does the list support searching ?
		/// </summary>
		public bool SupportsSearching
		{
			// false because no Find, FindCore methods
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Does this list support sorting ?
		/// </summary>
		public bool SupportsSorting
		{
			get
			{
				return true;
			}
		}

		public virtual void FillFromPrimaryCollection()
		{
			// Clear runs before the null check, so a list with no source ends up empty instead of
			// keeping old items.
			Clear();

			if (m_OrigCollection == null)
			{
				return;		// empty collection, nothing to copy from
			}

			// loop and add		one by one
			for (int i = 0; i < m_OrigCollection.Count; i++)
			{
				// Items go in the source's index order, which is the unsorted order that
				// RemoveSort brings back.
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary> Sort the entity collection based on a passed sorting attribute.
		// As we define new entities, we have to update this method with
		// additional code. Ideally, this method should not be changed often,
		// and in the future releases provide a mechanism of plugging the
		// appropriate sorting handler from outside the architecture.
		/// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // The switch picks one comparer per attribute; List<T>.Sort is not stable, so entries
            // with equal keys, such as two DBNULL folders, may swap places between sorts.
            System.Collections.Generic.IComparer<ServerPropertiesRecordingEntry> c = null;

            switch (sorting)
            {
                case SortableAttributes.RecFolder:
                    c = new RecFolderComparer();
                    break;

                case SortableAttributes.RecEnabled:
                    c = new RecEnabledComparer();
                    break;

                case SortableAttributes.RecCodec:
                    c = new RecCodecComparer();
                    break;

                case SortableAttributes.RecDTMFOn:
                    c = new RecDTMFOnComparer();
                    break;

                case SortableAttributes.RecDTMFOff:
                    c = new RecDTMFOffComparer();
                    break;

                case SortableAttributes.RecAll:
                    c = new RecAllComparer();
                    break;

                case SortableAttributes.RecAutoNumbers:
                    c = new RecAutoNumbersComparer();
                    break;

                case SortableAttributes.RecDirections:
                    c = new RecDirectionsComparer();
                    break;

                case SortableAttributes.EntryID:
                    c = new EntryIDComparer();
                    break;

            }

            // perform the actual sort
            base.Sort(c);
        }

		#endregion

        #region Comparer Classes

        /// <summary>
        /// DBNULL folders come before any set folder, then String.CompareTo orders the rest
        /// culture-sensitively, e.g. DBNULL, "A", "b".
        /// </summary>
        public class RecFolderComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecFolderNull) && (y.IsRecFolderNull))
                {
                    return 0;
                }

                if (x.IsRecFolderNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecFolderNull)
                {
                    return (1);     // anything greater than null
                }

                // Both values are non-null here in the usual case, since the setters never store
                // null with the flag clear.
                return (x.RecFolder.CompareTo(y.RecFolder));
            }
        }

        /// <summary>
        /// DBNULL first, then false before true, as Boolean.CompareTo ranks false lower.
        /// </summary>
        public class RecEnabledComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecEnabledNull) && (y.IsRecEnabledNull))
                {
                    return 0;
                }

                if (x.IsRecEnabledNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecEnabledNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecEnabled.CompareTo(y.RecEnabled));
            }
        }

        /// <summary>
        /// After DBNULL entries, codecs are ordered by the enum's CompareTo, which uses their
        /// numeric values.
        /// </summary>
        public class RecCodecComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecCodecNull) && (y.IsRecCodecNull))
                {
                    return 0;
                }

                if (x.IsRecCodecNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecCodecNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecCodec.CompareTo(y.RecCodec));
            }
        }

        /// <summary>
        /// DBNULL first, then the DTMF on strings by culture-sensitive string comparison.
        /// </summary>
        public class RecDTMFOnComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecDTMFOnNull) && (y.IsRecDTMFOnNull))
                {
                    return 0;
                }

                if (x.IsRecDTMFOnNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecDTMFOnNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecDTMFOn.CompareTo(y.RecDTMFOn));
            }
        }

        /// <summary>
        /// DBNULL first, then the DTMF off strings by culture-sensitive string comparison.
        /// </summary>
        public class RecDTMFOffComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecDTMFOffNull) && (y.IsRecDTMFOffNull))
                {
                    return 0;
                }

                if (x.IsRecDTMFOffNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecDTMFOffNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecDTMFOff.CompareTo(y.RecDTMFOff));
            }
        }

        /// <summary>
        /// DBNULL first, then false before true.
        /// </summary>
        public class RecAllComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecAllNull) && (y.IsRecAllNull))
                {
                    return 0;
                }

                if (x.IsRecAllNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecAllNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecAll.CompareTo(y.RecAll));
            }
        }

        /// <summary>
        /// The whole string is compared, not numbers inside it, so "10" sorts before "9".
        /// </summary>
        public class RecAutoNumbersComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecAutoNumbersNull) && (y.IsRecAutoNumbersNull))
                {
                    return 0;
                }

                if (x.IsRecAutoNumbersNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecAutoNumbersNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecAutoNumbers.CompareTo(y.RecAutoNumbers));
            }
        }

        /// <summary>
        /// DBNULL first, then the raw byte values, e.g. 1 before 2.
        /// </summary>
        public class RecDirectionsComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsRecDirectionsNull) && (y.IsRecDirectionsNull))
                {
                    return 0;
                }

                if (x.IsRecDirectionsNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsRecDirectionsNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.RecDirections.CompareTo(y.RecDirections));
            }
        }

        /// <summary>
        /// Entries with no EntryID yet come first; the rest go by integer value, e.g. 3 before 12.
        /// </summary>
        public class EntryIDComparer : Comparer<ServerPropertiesRecordingEntry>
        {

            public override int Compare(ServerPropertiesRecordingEntry x, ServerPropertiesRecordingEntry y)
            {
                if ((x.IsEntryIDNull) && (y.IsEntryIDNull))
                {
                    return 0;
                }

                if (x.IsEntryIDNull)
                {
                    return (-1);        // null inferior to anything
                }

                if (y.IsEntryIDNull)
                {
                    return (1);     // anything greater than null
                }

                return (x.EntryID.CompareTo(y.EntryID));
            }
        }

        #endregion

        #region New Sortable Code

        /// <summary>
        /// Set by ApplySort(property, direction); a null descriptor means the list is unsorted.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
        private System.ComponentModel.ListSortDirection m_SortDirection;

        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event, so subscribers must
        /// go through an IBindingList reference.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Event that fires when the list changes.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                // Handlers are combined onto one delegate, which OnListChanged invokes with the
                // shared Reset arguments.
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        // for re-use on each fire of the event
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Method to allow you to define your own sort indexes.
        /// Not implemented here.
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Method to add a new item to this collection.
        /// </summary>
        /// <returns>the new object</returns>
        public object AddNew()
        {
            // The new entry joins only this list, not the primary collection, so a later
            // RemoveSort refill drops it; it starts with every field DBNULL.
            ServerPropertiesRecordingEntry o = new ServerPropertiesRecordingEntry();
            Add(o);
            return o;
        }

        /// <summary>
        /// Main method of this class, causes this collection to be sorted ascending
        /// or descending, based on the property passed.
        /// </summary>
        /// <param name="property">Usually a property of the BO's (element) in the collection,
        /// but could also be a property of the container.</param>
        /// <param name="direction"></param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // Stored before sorting because the private ApplySort reads both from these fields.
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            // After sorting, one Reset event tells a bound grid to reread every row rather than
            // follow single moves.
            ApplySort();

            // let Grid update
            OnListChanged(m_ResetEvent);
        }

        /// <summary>
        /// Fires the event indicating list changed.
        /// </summary>
        /// <remarks>
        /// Plaease note this method is not part of the IBindingList 
        /// interface. It's merely a helper method for this class.
        /// </remarks>
        /// <param name="ev"></param>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            // With no subscribers the delegate is null, so nothing is raised.
            if (onListChanged != null)
            {
                onListChanged(this, ev);
            }
        }

        /// <summary>
        /// Private method to perform the heavy lifting of sorting
        /// </summary>
        private void ApplySort()
        {
            // No descriptor means unsorted: the list is rebuilt from the primary collection in
            // that collection's order.
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Steps through the enum from first to last member by incrementing; a name with no
            // matching member leaves the list as it was, though the caller still raises Reset.
            for (SortableAttributes sortattr = SortableAttributes.RecFolder;
                  sortattr <= SortableAttributes.EntryID;
                  sortattr++)
            {
                // The match is exact and case-sensitive, so "RecCodec" matches but "reccodec" does
                // not.
                if (m_SortPropertyDescriptor.Name.Equals(sortattr.ToString()))
                {
                    Sort(sortattr);

                    if (m_SortDirection == ListSortDirection.Descending)
                    {
                        // Descending is the reversed ascending result, so DBNULL entries, first
                        // when ascending, end up last.
                        Reverse();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Method to remove a user defined index.
        /// Not implemented in this collection.
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Method to restore the collection to its 'unsorted' state.
        /// </summary>
        public void RemoveSort()
        {
            // Clearing the descriptor makes ApplySort refill from the primary collection; the
            // stored direction stays but is not used until the next sort.
            m_SortPropertyDescriptor = null;

            ApplySort();

            // let Grid update
            OnListChanged(m_ResetEvent);
        }

        #endregion

        #region Unimplemented Methods

        ///<summary>
        /// Not implemented.
        ///</summary>
        /// <param name="property"></param>
        /// <param name="key"></param>
        /// <exception cref="System.NotImplementedException">Always.</exception>
        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        #endregion
    }
	#endregion ServerPropertiesRecordingEntrySortableCollection

}
