namespace TorveRia.Proxies.PortBundle
{

	using SObject = TorveRia.SObject;
	using TorveRia.WSPortBundle;
	using SBaseException = TorroTia.Exceptions.SBaseException;
	using SConfigDataException = TorroTia.Exceptions.SConfigDataException;
	using SMessageResources = TorroTia.Exceptions.SMessageResources;
	using SSystemCodeException = TorroTia.Exceptions.SSystemCodeException;
	using STraceInfo = TorroTia.Tracing.STraceInfo;
	using TraceModules = TorroTia.Tracing.TraceModules;

	/// <summary>
	/// WS Proxy Client Implementation for PortParameterEntry
	/// </summary>
	public class PortParameterEntry : SObject, System.IDisposable
	{

        /// <summary>
        /// One trace descriptor is shared by every instance of this class and is never used by the
        /// members shown here.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SOAP_CLIENT, typeof(PortParameterEntry));

		/// <summary>
		/// Every value lives in this transport record, which is what is sent to the web service;
		/// each value field is paired with an _Is_Null flag, and that flag, not the field, decides
		/// whether the value counts as set.
		/// </summary>
		internal TPortParameterEnum.TPortParameterEntry m_TPortParameterEntry;
		/// <summary>
		/// The entry collection sets this when the object is added, so it stays null for an object
		/// that has never been in a collection.
		/// </summary>
		internal PortEntry parentEntry;
		/// <summary>
		/// Serves as the lock object for every member; when it is null, MonitorEnter takes no lock
		/// at all.
		/// </summary>
		internal PortBundleEnum m_PortBundleEnum;

        #region Constructors
        public PortParameterEntry()
		{
			m_PortBundleEnum = null;
			// The transport record has to exist before the null flags below can be written to it.
			SetTransportObject(new TPortParameterEnum.TPortParameterEntry());

			// A new object starts with every value marked empty, so ValidateNotNullMembers fails
			// until Name and ValueType have been assigned.
			m_TPortParameterEntry.m_EntryID_Is_Null = true;
			m_TPortParameterEntry.m_Name_Is_Null = true;
			m_TPortParameterEntry.m_ValueType_Is_Null = true;
			m_TPortParameterEntry.m_ValueString_Is_Null = true;
			m_TPortParameterEntry.m_ValueText_Is_Null = true;
			m_TPortParameterEntry.m_ValueInt_Is_Null = true;
			m_TPortParameterEntry.m_ValueDecimal_Is_Null = true;
			m_TPortParameterEntry.m_ValueGuid_Is_Null = true;
			m_TPortParameterEntry.m_PortID_Is_Null = true;
			m_TPortParameterEntry.m_ValueBinary_Is_Null = true;
			m_TPortParameterEntry.m_ValueBit_Is_Null = true;

			// An empty row id marks the object as never having been loaded, which lets
			// MonitorEnter run without a bundle reference.
			m_TPortParameterEntry.m_DataRowId = System.Guid.Empty;

			// Runs after the null flags are set, so an override of SetDefaultValues can assign
			// values that clear those flags.
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor to wrap TPortParameterEntry
		/// </summary>
		/// <param name="TEntry"></param>
		internal PortParameterEntry(PortBundleEnum inPortBundleEnum, TPortParameterEnum.TPortParameterEntry TEntry)
		{
			m_PortBundleEnum = inPortBundleEnum;
			// The record is wrapped as given, not copied, so changes through this object show up
			// in the caller's array.
			SetTransportObject(TEntry);
		}
        #endregion

        #region Methods
		internal virtual TPortParameterEnum.TPortParameterEntry TPortParametersEntry
		{
			get
			{
				return m_TPortParameterEntry;
			}
		}

		/// <summary>
		/// **** Relation Property ****
		/// Returns the Null safe parent entry class
		/// </summary>
		public virtual PortEntry ParentEntry
		{
			get
			{
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ParentEntry

		protected virtual long ProxyNumber
		{
			get
			{
				// An object that is not tied to a bundle reports proxy number 0.
				if (m_PortBundleEnum == null)
				{
					return 0;
				}
				return m_PortBundleEnum.ProxyNumber;
			}
		}

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns EntryID - Business Object Primary Key 
		/// </summary>
		public virtual int EntryID
		{
			get
			{
				object mutex = MonitorEnter("EntryID,Get");
				try
				{
					return m_TPortParameterEntry.m_EntryID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // EntryID

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute EntryID is stored in the BO as NULL
		/// </summary>
		public virtual bool IsEntryIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsEntryIDNull,Get");
				try
				{
					return m_TPortParameterEntry.m_EntryID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsEntryIDNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual string Name
		{
			get
			{
				object mutex = MonitorEnter("Name,Get");
				try
				{
					return m_TPortParameterEntry.m_Name;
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
					// Null is refused so that clearing a value always goes through the matching
					// SetNull method and its flag; the same rule applies to the other
					// reference-type setters.
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TPortParameterEntry.m_Name = value;
					m_TPortParameterEntry.m_Name_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // Name

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute Name is stored in the BO as NULL
		/// </summary>
		public virtual bool IsNameNull
		{
			get
			{
				object mutex = MonitorEnter("IsNameNull,Get");
				try
				{
					return m_TPortParameterEntry.m_Name_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsNameNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual PortParameterType ValueType
		{
			get
			{
				object mutex = MonitorEnter("ValueType,Get");
				try
				{
					// The stored short is cast straight to the enum without any range check, so a
					// value the enum does not define comes back as an unnamed member.
					return (PortParameterType) m_TPortParameterEntry.m_ValueType;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueType,Set");
				try
				{
					// Whatever value is held in PortParameterType is narrowed to short for the
					// transport record.
					m_TPortParameterEntry.m_ValueType = (short) value;
					m_TPortParameterEntry.m_ValueType_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueType

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueType is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueTypeNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueTypeNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueType_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueTypeNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual string ValueString
		{
			get
			{
				object mutex = MonitorEnter("ValueString,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueString;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueString,Set");
				try
				{
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TPortParameterEntry.m_ValueString = value;
					m_TPortParameterEntry.m_ValueString_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueString

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueString is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueStringNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueStringNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueString_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueStringNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual string ValueText
		{
			get
			{
				object mutex = MonitorEnter("ValueText,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueText;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueText,Set");
				try
				{
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					m_TPortParameterEntry.m_ValueText = value;
					m_TPortParameterEntry.m_ValueText_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueText

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueText is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueTextNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueTextNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueText_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueTextNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual int ValueInt
		{
			get
			{
				object mutex = MonitorEnter("ValueInt,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueInt;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueInt,Set");
				try
				{
					// Value-type setters have no null check; assigning any value, including 0,
					// marks the field as set.
					m_TPortParameterEntry.m_ValueInt = value;
					m_TPortParameterEntry.m_ValueInt_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueInt

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueInt is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueIntNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueIntNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueInt_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueIntNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual decimal ValueDecimal
		{
			get
			{
				object mutex = MonitorEnter("ValueDecimal,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueDecimal;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueDecimal,Set");
				try
				{
					m_TPortParameterEntry.m_ValueDecimal = value;
					m_TPortParameterEntry.m_ValueDecimal_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueDecimal

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueDecimal is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueDecimalNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueDecimalNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueDecimal_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueDecimalNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual System.Guid ValueGuid
		{
			get
			{
				object mutex = MonitorEnter("ValueGuid,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueGuid;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueGuid,Set");
				try
				{
					m_TPortParameterEntry.m_ValueGuid = value;
					m_TPortParameterEntry.m_ValueGuid_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueGuid

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueGuid is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueGuidNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueGuidNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueGuid_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueGuidNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual int PortID
		{
			get
			{
				object mutex = MonitorEnter("PortID,Get");
				try
				{
					return m_TPortParameterEntry.m_PortID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("PortID,Set");
				try
				{
					// This value is overwritten with the parent port's id whenever the owning
					// collection builds its transport enum.
					m_TPortParameterEntry.m_PortID = value;
					m_TPortParameterEntry.m_PortID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // PortID

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute PortID is stored in the BO as NULL
		/// </summary>
		public virtual bool IsPortIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPortIDNull,Get");
				try
				{
					return m_TPortParameterEntry.m_PortID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsPortIDNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual byte[] ValueBinary
		{
			get
			{
				object mutex = MonitorEnter("ValueBinary,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueBinary;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueBinary,Set");
				try
				{
					if (value == null)
						throw new SBaseException("Use SetNull() Method");
					// The array is stored by reference, so later changes the caller makes to it
					// also change this entry.
					m_TPortParameterEntry.m_ValueBinary = value;
					m_TPortParameterEntry.m_ValueBinary_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueBinary

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueBinary is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueBinaryNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueBinaryNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueBinary_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueBinaryNull

		/// <summary>
		/// Property of class PortParameterEntry
		/// </summary>
		public virtual bool ValueBit
		{
			get
			{
				object mutex = MonitorEnter("ValueBit,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueBit;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("ValueBit,Set");
				try
				{
					m_TPortParameterEntry.m_ValueBit = value;
					m_TPortParameterEntry.m_ValueBit_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // ValueBit

		/// <summary>
		/// Property of class PortParameterEntry
		/// Returns true, if attribute ValueBit is stored in the BO as NULL
		/// </summary>
		public virtual bool IsValueBitNull
		{
			get
			{
				object mutex = MonitorEnter("IsValueBitNull,Get");
				try
				{
					return m_TPortParameterEntry.m_ValueBit_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		} // IsValueBitNull

		/// <summary>
		/// Set the class specific transfer object
		/// </summary>
		/// <param name="TEntry">container class</param>
		internal virtual void SetTransportObject(TPortParameterEnum.TPortParameterEntry TEntry)
		{
			m_TPortParameterEntry = TEntry;
		} // SetTransportObject

		/// <summary>
		/// set ValueString, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueStringNull()
		{
			object mutex = MonitorEnter("SetValueStringNull");
			try
			{
				// Only the flag is set and the old value stays in the record; getters still return
				// it, so callers must check the matching IsNull property first.
				m_TPortParameterEntry.m_ValueString_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueText, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueTextNull()
		{
			object mutex = MonitorEnter("SetValueTextNull");
			try
			{
				m_TPortParameterEntry.m_ValueText_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueInt, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueIntNull()
		{
			object mutex = MonitorEnter("SetValueIntNull");
			try
			{
				m_TPortParameterEntry.m_ValueInt_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueDecimal, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueDecimalNull()
		{
			object mutex = MonitorEnter("SetValueDecimalNull");
			try
			{
				m_TPortParameterEntry.m_ValueDecimal_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueGuid, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueGuidNull()
		{
			object mutex = MonitorEnter("SetValueGuidNull");
			try
			{
				m_TPortParameterEntry.m_ValueGuid_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueBinary, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueBinaryNull()
		{
			object mutex = MonitorEnter("SetValueBinaryNull");
			try
			{
				m_TPortParameterEntry.m_ValueBinary_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// set ValueBit, attribute of class PortParameterEntry
		/// </summary>
		public virtual void SetValueBitNull()
		{
			object mutex = MonitorEnter("SetValueBitNull");
			try
			{
				m_TPortParameterEntry.m_ValueBit_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		/// <summary>
		/// Apply all values into attributes
		/// </summary>
		/// <param name="entry">Business Object to copy values from</param>
		public virtual void ApplyData(PortParameterEntry entry)
		{
			// Only this object's lock is taken; the source entry is read without holding its lock.
			object mutex = MonitorEnter("ApplyData");
			try
			{
				// Attributes

				m_TPortParameterEntry.m_Name_Is_Null = entry.m_TPortParameterEntry.m_Name_Is_Null;
				// EntryID, PortID's owner link and the row id are not copied, so this object keeps
				// its own identity and bundle.
				m_TPortParameterEntry.m_Name = entry.m_TPortParameterEntry.m_Name;
				m_TPortParameterEntry.m_ValueType_Is_Null = entry.m_TPortParameterEntry.m_ValueType_Is_Null;
				m_TPortParameterEntry.m_ValueType = entry.m_TPortParameterEntry.m_ValueType;
				m_TPortParameterEntry.m_ValueString_Is_Null = entry.m_TPortParameterEntry.m_ValueString_Is_Null;
				m_TPortParameterEntry.m_ValueString = entry.m_TPortParameterEntry.m_ValueString;
				m_TPortParameterEntry.m_ValueText_Is_Null = entry.m_TPortParameterEntry.m_ValueText_Is_Null;
				m_TPortParameterEntry.m_ValueText = entry.m_TPortParameterEntry.m_ValueText;
				m_TPortParameterEntry.m_ValueInt_Is_Null = entry.m_TPortParameterEntry.m_ValueInt_Is_Null;
				m_TPortParameterEntry.m_ValueInt = entry.m_TPortParameterEntry.m_ValueInt;
				m_TPortParameterEntry.m_ValueDecimal_Is_Null = entry.m_TPortParameterEntry.m_ValueDecimal_Is_Null;
				m_TPortParameterEntry.m_ValueDecimal = entry.m_TPortParameterEntry.m_ValueDecimal;
				m_TPortParameterEntry.m_ValueGuid_Is_Null = entry.m_TPortParameterEntry.m_ValueGuid_Is_Null;
				m_TPortParameterEntry.m_ValueGuid = entry.m_TPortParameterEntry.m_ValueGuid;
				m_TPortParameterEntry.m_PortID_Is_Null = entry.m_TPortParameterEntry.m_PortID_Is_Null;
				m_TPortParameterEntry.m_PortID = entry.m_TPortParameterEntry.m_PortID;
				m_TPortParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortParameterEntry.m_ValueBinary_Is_Null;
				m_TPortParameterEntry.m_ValueBinary = entry.m_TPortParameterEntry.m_ValueBinary;
				m_TPortParameterEntry.m_ValueBit_Is_Null = entry.m_TPortParameterEntry.m_ValueBit_Is_Null;
				m_TPortParameterEntry.m_ValueBit = entry.m_TPortParameterEntry.m_ValueBit;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // ApplyData

		/// <summary>
		/// Validates, that all Attributes that are not configured DBNull in the DB have values
		/// </summary>
		/// <exception cref="SConfigDataException">TorroTia.Exceptions.SConfigDataException</exception>
		public virtual void ValidateNotNullMembers()
		{
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Only Name and ValueType are required; every value field may stay empty.
				if (m_TPortParameterEntry.m_Name_Is_Null == true)
					throw new SConfigDataException(SMessageResources.UserVARIABLENotSet, new object[] {"Name"});
				if (m_TPortParameterEntry.m_ValueType_Is_Null == true)
					throw new SConfigDataException(SMessageResources.UserVARIABLENotSet, new object[] {"ValueType"});
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // ValidateNotNullMembers

		/// <summary>
		/// Intentionally empty hook that the public constructor calls last; overrides can preset
		/// values here.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		} // SetDefaultValues

		/// <summary>
		/// Returns key string of Business Object
		/// </summary>
		/// <returns>key structure of Business Object in a single string</returns>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				string result = "";

				// An unsaved entry has no EntryID, so the base SObjectID stands in to keep the
				// text unique.
				if (m_TPortParameterEntry.m_EntryID_Is_Null)
					result += this.SObjectID.ToString();
				else
					result += m_TPortParameterEntry.m_EntryID.ToString();
				return result;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // ToString

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Business Object PortParameterEntry</returns>
        public virtual PortParameterEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				// The public constructor is used, so the clone has no bundle, no parent and an
				// empty row id, and can be added to any collection.
				PortParameterEntry loObj = new PortParameterEntry();

				loObj.m_TPortParameterEntry.m_EntryID_Is_Null = m_TPortParameterEntry.m_EntryID_Is_Null;
				// The EntryID is copied, so a clone added to another collection keeps the same
				// primary key as the source.
				loObj.m_TPortParameterEntry.m_EntryID = m_TPortParameterEntry.m_EntryID;
				loObj.m_TPortParameterEntry.m_Name_Is_Null = m_TPortParameterEntry.m_Name_Is_Null;
				loObj.m_TPortParameterEntry.m_Name = m_TPortParameterEntry.m_Name;
				loObj.m_TPortParameterEntry.m_ValueType_Is_Null = m_TPortParameterEntry.m_ValueType_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueType = m_TPortParameterEntry.m_ValueType;
				loObj.m_TPortParameterEntry.m_ValueString_Is_Null = m_TPortParameterEntry.m_ValueString_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueString = m_TPortParameterEntry.m_ValueString;
				loObj.m_TPortParameterEntry.m_ValueText_Is_Null = m_TPortParameterEntry.m_ValueText_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueText = m_TPortParameterEntry.m_ValueText;
				loObj.m_TPortParameterEntry.m_ValueInt_Is_Null = m_TPortParameterEntry.m_ValueInt_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueInt = m_TPortParameterEntry.m_ValueInt;
				loObj.m_TPortParameterEntry.m_ValueDecimal_Is_Null = m_TPortParameterEntry.m_ValueDecimal_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueDecimal = m_TPortParameterEntry.m_ValueDecimal;
				loObj.m_TPortParameterEntry.m_ValueGuid_Is_Null = m_TPortParameterEntry.m_ValueGuid_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueGuid = m_TPortParameterEntry.m_ValueGuid;
				loObj.m_TPortParameterEntry.m_PortID_Is_Null = m_TPortParameterEntry.m_PortID_Is_Null;
				loObj.m_TPortParameterEntry.m_PortID = m_TPortParameterEntry.m_PortID;
				loObj.m_TPortParameterEntry.m_ValueBinary_Is_Null = m_TPortParameterEntry.m_ValueBinary_Is_Null;
				// The binary array is shared with the source rather than duplicated.
				loObj.m_TPortParameterEntry.m_ValueBinary = m_TPortParameterEntry.m_ValueBinary;
				loObj.m_TPortParameterEntry.m_ValueBit_Is_Null = m_TPortParameterEntry.m_ValueBit_Is_Null;
				loObj.m_TPortParameterEntry.m_ValueBit = m_TPortParameterEntry.m_ValueBit;
				return loObj;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // Clone

		/// <summary>
		/// Cretaes a text, that contains Name, value pairs for all attributes
		/// </summary>
		/// <returns>Text with Name, value pairs for all attributes</returns>
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				System.Text.StringBuilder result = new System.Text.StringBuilder();

				if (m_TPortParameterEntry.m_EntryID_Is_Null)
					result.AppendLine("EntryID: DBNULL");
				else
					result.AppendLine("EntryID: " + m_TPortParameterEntry.m_EntryID.ToString());

				if (m_TPortParameterEntry.m_Name_Is_Null)
					result.AppendLine("Name: DBNULL");
				else
					result.AppendLine("Name: " + m_TPortParameterEntry.m_Name.ToString());

				if (m_TPortParameterEntry.m_ValueType_Is_Null)
					result.AppendLine("ValueType: DBNULL");
				else
					result.AppendLine("ValueType: " + m_TPortParameterEntry.m_ValueType.ToString());

				if (m_TPortParameterEntry.m_ValueString_Is_Null)
					result.AppendLine("ValueString: DBNULL");
				else
					result.AppendLine("ValueString: " + m_TPortParameterEntry.m_ValueString.ToString());

				if (m_TPortParameterEntry.m_ValueText_Is_Null)
					result.AppendLine("ValueText: DBNULL");
				else
					result.AppendLine("ValueText: " + m_TPortParameterEntry.m_ValueText.ToString());

				if (m_TPortParameterEntry.m_ValueInt_Is_Null)
					result.AppendLine("ValueInt: DBNULL");
				else
					result.AppendLine("ValueInt: " + m_TPortParameterEntry.m_ValueInt.ToString());

				if (m_TPortParameterEntry.m_ValueDecimal_Is_Null)
					result.AppendLine("ValueDecimal: DBNULL");
				else
					result.AppendLine("ValueDecimal: " + m_TPortParameterEntry.m_ValueDecimal.ToString());

				if (m_TPortParameterEntry.m_ValueGuid_Is_Null)
					result.AppendLine("ValueGuid: DBNULL");
				else
					result.AppendLine("ValueGuid: " + m_TPortParameterEntry.m_ValueGuid.ToString());

				if (m_TPortParameterEntry.m_PortID_Is_Null)
					result.AppendLine("PortID: DBNULL");
				else
					result.AppendLine("PortID: " + m_TPortParameterEntry.m_PortID.ToString());

				if (m_TPortParameterEntry.m_ValueBinary_Is_Null)
					result.AppendLine("ValueBinary: DBNULL");
				else
					result.AppendLine("ValueBinary: " + m_TPortParameterEntry.m_ValueBinary.ToString());

				if (m_TPortParameterEntry.m_ValueBit_Is_Null)
					result.AppendLine("ValueBit: DBNULL");
				else
					result.AppendLine("ValueBit: " + m_TPortParameterEntry.m_ValueBit.ToString());

				return result.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // Verbose

        /// <summary>
        /// Dispose this proxy.
        /// </summary>
		public virtual void Dispose()
		{
			object mutex = MonitorEnter("Dispose");
			try
			{
				// After Dispose, MonitorEnter throws for any object whose row id is still set, so
				// the row id is cleared here to keep later calls allowed.
				m_PortBundleEnum = null;
				parentEntry = null;
				m_TPortParameterEntry.m_DataRowId = System.Guid.Empty;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // Dispose

		internal virtual object MonitorEnter(string methodName)
		{
			// A local copy is used so that the same reference is both locked here and released in
			// MonitorExit, even if the field changes in between.
			object mutex = m_PortBundleEnum;
			if (mutex == null)
			{
				// A loaded entry, marked by a nonempty row id, must always have a bundle to lock
				// on; only objects that have never been loaded may run without a lock.
				if (m_TPortParameterEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				else
				{
					return null;
				}
			}
			else
			{
				System.Threading.Monitor.Enter(mutex);
				return mutex;
			}
		} // MonitorEnter

		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
				return;
			// This releases exactly the object that MonitorEnter returned; a null return means no
			// lock was taken.
			System.Threading.Monitor.Exit(mutex);
		} // MonitorExit
		#endregion
	}
}
