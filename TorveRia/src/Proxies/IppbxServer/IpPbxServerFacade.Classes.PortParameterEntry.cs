using  TorveRia.WSIppbxServerFacade;
using System;
using System.Text;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace  TorveRia.Proxies.IppbxServer
{		
	/// <summary>
	/// Wraps a port parameter transport entry; each field has a separate null flag, and a value is
	/// only meaningful when its flag is false.
	/// </summary>
	[Serializable]
	public class PortParameterEntry : SObject, IDisposable
	{
		internal TPortParameterEnum.TPortParameterEntry m_TPortParameterEntry;
		internal PortEntry parentEntry;
		
		/// <summary>
		///  constructor 
		/// </summary>
		public PortParameterEntry():base()
		{
			// The transport object is created first so the null flags below can be set on it;
			// every field starts null and the data row id empty.
			SetTransportObject(new TPortParameterEnum.TPortParameterEntry());
			m_TPortParameterEntry.m_EntryID_Is_Null = true;
			m_TPortParameterEntry.m_PortID_Is_Null = true;
			m_TPortParameterEntry.m_Name_Is_Null = true;
			m_TPortParameterEntry.m_ValueType_Is_Null = true;
			m_TPortParameterEntry.m_ValueString_Is_Null = true;
			m_TPortParameterEntry.m_ValueText_Is_Null = true;
			m_TPortParameterEntry.m_ValueInt_Is_Null = true;
			m_TPortParameterEntry.m_ValueDecimal_Is_Null = true;
			m_TPortParameterEntry.m_ValueGuid_Is_Null = true;
			m_TPortParameterEntry.m_ValueBinary_Is_Null = true;
			m_TPortParameterEntry.m_ValueBit_Is_Null = true;
			m_TPortParameterEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		///  non-default constructor 
		/// </summary>
		internal PortParameterEntry(TPortParameterEnum.TPortParameterEntry TEntry):base()
		{
			// Uses the given transport entry as is, keeping its flags and data row id.
			SetTransportObject(TEntry);
		}

		/// <summary>
		///  Get the member data as Transport Object 
		/// </summary>
		internal virtual TPortParameterEnum.TPortParameterEntry TPortParametersEntry
		{
			get
			{
				return m_TPortParameterEntry;
			}
		}

		/// <summary>
		///  Get the parent entry object 
		/// </summary>
		public virtual PortEntry ParentEntry
		{
			get
			{
				return parentEntry;
			}
		}

		/// <summary>
		///  Get the object ProxyNumber 
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		///  Get EntryID member data
		///  MaxLength is  10
		///  Precision is  10
		///  Scale is  0
		/// </summary>
		public virtual int EntryID
		{
			get
			{
				return m_TPortParameterEntry.m_EntryID;
			}
		}

		/// <summary>
		///  Detect whether the EntryID is null or not
		/// </summary>
		public virtual bool IsEntryIDNull
		{
			get
			{
				return m_TPortParameterEntry.m_EntryID_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set PortID member data
		///  MaxLength is  10
		///  Precision is  10
		///  Scale is  0
		/// </summary>
		public virtual int PortID
		{
			get
			{
				return m_TPortParameterEntry.m_PortID;
			}
			set
			{
				m_TPortParameterEntry.m_PortID = value;
				m_TPortParameterEntry.m_PortID_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the PortID is null or not
		/// </summary>
		public virtual bool IsPortIDNull
		{
			get
			{
				return m_TPortParameterEntry.m_PortID_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set Name member data
		///  MaxLength is  128
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual string Name
		{
			get
			{
				return m_TPortParameterEntry.m_Name;
			}
			set
			{
				// Null is refused; clearing a value goes only through its flag.
				if(value == null) 
				{
				   throw new SBaseException("Use SetNull() Method");
				}
				m_TPortParameterEntry.m_Name = value;
				m_TPortParameterEntry.m_Name_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the Name is null or not
		/// </summary>
		public virtual bool IsNameNull
		{
			get
			{
				return m_TPortParameterEntry.m_Name_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueType member data
		///  MaxLength is  6
		///  Precision is  5
		///  Scale is  0
		/// </summary>
		public virtual PortParameterType ValueType
		{
			get
			{
				// The stored short is cast straight to the enum with no range check, so an unknown
				// number passes through as an undefined enum value.
				return (PortParameterType)m_TPortParameterEntry.m_ValueType;
			}
			set
			{
				m_TPortParameterEntry.m_ValueType = (short)value;
				m_TPortParameterEntry.m_ValueType_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueType is null or not
		/// </summary>
		public virtual bool IsValueTypeNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueType_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueString member data
		///  MaxLength is  32567
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual string ValueString
		{
			get
			{
				return m_TPortParameterEntry.m_ValueString;
			}
			set
			{
				if(value == null) 
				{
				   throw new SBaseException("Use SetNull() Method");
				}
				m_TPortParameterEntry.m_ValueString = value;
				m_TPortParameterEntry.m_ValueString_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueString is null or not
		/// </summary>
		public virtual bool IsValueStringNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueString_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueText member data
		///  MaxLength is  1073741823
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual string ValueText
		{
			get
			{
				return m_TPortParameterEntry.m_ValueText;
			}
			set
			{
				if(value == null) 
				{
				   throw new SBaseException("Use SetNull() Method");
				}
				m_TPortParameterEntry.m_ValueText = value;
				m_TPortParameterEntry.m_ValueText_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueText is null or not
		/// </summary>
		public virtual bool IsValueTextNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueText_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueInt member data
		///  MaxLength is  10
		///  Precision is  10
		///  Scale is  0
		/// </summary>
		public virtual int ValueInt
		{
			get
			{
				return m_TPortParameterEntry.m_ValueInt;
			}
			set
			{
				m_TPortParameterEntry.m_ValueInt = value;
				m_TPortParameterEntry.m_ValueInt_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueInt is null or not
		/// </summary>
		public virtual bool IsValueIntNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueInt_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueDecimal member data
		///  MaxLength is  17
		///  Precision is  38
		///  Scale is  6
		/// </summary>
		public virtual decimal ValueDecimal
		{
			get
			{
				return m_TPortParameterEntry.m_ValueDecimal;
			}
			set
			{
				m_TPortParameterEntry.m_ValueDecimal = value;
				m_TPortParameterEntry.m_ValueDecimal_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueDecimal is null or not
		/// </summary>
		public virtual bool IsValueDecimalNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueDecimal_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueGuid member data
		///  MaxLength is  17
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual Guid ValueGuid
		{
			get
			{
				return m_TPortParameterEntry.m_ValueGuid;
			}
			set
			{
				m_TPortParameterEntry.m_ValueGuid = value;
				m_TPortParameterEntry.m_ValueGuid_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueGuid is null or not
		/// </summary>
		public virtual bool IsValueGuidNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueGuid_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueBinary member data
		///  MaxLength is  32567
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual byte[] ValueBinary
		{
			get
			{
				return m_TPortParameterEntry.m_ValueBinary;
			}
			set
			{
				if(value == null) 
				{
				   throw new SBaseException("Use SetNull() Method");
				}
				m_TPortParameterEntry.m_ValueBinary = value;
				m_TPortParameterEntry.m_ValueBinary_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueBinary is null or not
		/// </summary>
		public virtual bool IsValueBinaryNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueBinary_Is_Null;
			}
		}

		/// <summary>
		///  Get or Set ValueBit member data
		///  MaxLength is  1
		///  Precision is  0
		///  Scale is  0
		/// </summary>
		public virtual bool ValueBit
		{
			get
			{
				return m_TPortParameterEntry.m_ValueBit;
			}
			set
			{
				m_TPortParameterEntry.m_ValueBit = value;
				m_TPortParameterEntry.m_ValueBit_Is_Null = false;
			}
		}

		/// <summary>
		///  Detect whether the ValueBit is null or not
		/// </summary>
		public virtual bool IsValueBitNull
		{
			get
			{
				return m_TPortParameterEntry.m_ValueBit_Is_Null;
			}
		}

		/// <summary>
		///  Set Transport Object 
		/// </summary>
		internal virtual void SetTransportObject(TPortParameterEnum.TPortParameterEntry TEntry)
		{
			m_TPortParameterEntry = TEntry;
		}

		/// <summary>
		///  Set ValueString to null 
		/// </summary>
		public virtual void SetValueStringNull()
		{
			// Only the flag is set; the old value stays in the field and is still returned by the
			// getter.
			m_TPortParameterEntry.m_ValueString_Is_Null = true;
		}

		/// <summary>
		///  Set ValueText to null 
		/// </summary>
		public virtual void SetValueTextNull()
		{
			m_TPortParameterEntry.m_ValueText_Is_Null = true;
		}

		/// <summary>
		///  Set ValueInt to null 
		/// </summary>
		public virtual void SetValueIntNull()
		{
			m_TPortParameterEntry.m_ValueInt_Is_Null = true;
		}

		/// <summary>
		///  Set ValueDecimal to null 
		/// </summary>
		public virtual void SetValueDecimalNull()
		{
			m_TPortParameterEntry.m_ValueDecimal_Is_Null = true;
		}

		/// <summary>
		///  Set ValueGuid to null 
		/// </summary>
		public virtual void SetValueGuidNull()
		{
			m_TPortParameterEntry.m_ValueGuid_Is_Null = true;
		}

		/// <summary>
		///  Set ValueBinary to null 
		/// </summary>
		public virtual void SetValueBinaryNull()
		{
			m_TPortParameterEntry.m_ValueBinary_Is_Null = true;
		}

		/// <summary>
		///  Set ValueBit to null 
		/// </summary>
		public virtual void SetValueBitNull()
		{
			m_TPortParameterEntry.m_ValueBit_Is_Null = true;
		}

		/// <summary>
		///  Apply data of specified entry 
		/// </summary>
		public virtual void ApplyData(PortParameterEntry entry)
		{
			// EntryID and the data row id are not copied, so the target keeps its own identity and
			// only the data changes.
			m_TPortParameterEntry.m_PortID_Is_Null = entry.m_TPortParameterEntry.m_PortID_Is_Null;
			m_TPortParameterEntry.m_PortID = entry.m_TPortParameterEntry.m_PortID;
			m_TPortParameterEntry.m_Name_Is_Null = entry.m_TPortParameterEntry.m_Name_Is_Null;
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
			m_TPortParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortParameterEntry.m_ValueBinary_Is_Null;
			// The byte array is shared by reference, not copied, so changing its bytes affects
			// both entries.
			m_TPortParameterEntry.m_ValueBinary = entry.m_TPortParameterEntry.m_ValueBinary;
			m_TPortParameterEntry.m_ValueBit_Is_Null = entry.m_TPortParameterEntry.m_ValueBit_Is_Null;
			m_TPortParameterEntry.m_ValueBit = entry.m_TPortParameterEntry.m_ValueBit;
		}

		/// <summary>
		///  Check whether any fields that are not null are set to null 
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Only PortID, Name and ValueType must be set; all value fields may stay null.
			if(m_TPortParameterEntry.m_PortID_Is_Null) 
			{
				throw new SConfigDataException(SMessageResources.Future, "PortID");
			}
			if(m_TPortParameterEntry.m_Name_Is_Null) 
			{
				throw new SConfigDataException(SMessageResources.Future, "Name");
			}
			if(m_TPortParameterEntry.m_ValueType_Is_Null) 
			{
				throw new SConfigDataException(SMessageResources.Future, "ValueType");
			}
		}

		/// <summary>
		///  Overrided ToString() method for return String message 
		/// </summary>
		public override string  ToString()
		{
			string strException = "";
			if(m_TPortParameterEntry.m_EntryID_Is_Null) 
			{
				// For an entry not yet saved the base object id stands in for the missing EntryID.
				strException += base.SObjectID.ToString();
			}
			else
			{
				strException += m_TPortParameterEntry.m_EntryID.ToString();
			}
			return strException;
		}
		
		/// <summary>
		///  Set default values 
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		///  clone 
		/// </summary>
		public virtual PortParameterEntry Clone()
		{
			// The default constructor gives the clone an empty data row id and no parent, and
			// EntryID is copied too, so the clone has the same key without the row link.
			PortParameterEntry cloneEntry = new PortParameterEntry();
			cloneEntry.m_TPortParameterEntry.m_EntryID_Is_Null = m_TPortParameterEntry.m_EntryID_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_EntryID = m_TPortParameterEntry.m_EntryID;
			cloneEntry.m_TPortParameterEntry.m_PortID_Is_Null = m_TPortParameterEntry.m_PortID_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_PortID = m_TPortParameterEntry.m_PortID;
			cloneEntry.m_TPortParameterEntry.m_Name_Is_Null = m_TPortParameterEntry.m_Name_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_Name = m_TPortParameterEntry.m_Name;
			cloneEntry.m_TPortParameterEntry.m_ValueType_Is_Null = m_TPortParameterEntry.m_ValueType_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueType = m_TPortParameterEntry.m_ValueType;
			cloneEntry.m_TPortParameterEntry.m_ValueString_Is_Null = m_TPortParameterEntry.m_ValueString_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueString = m_TPortParameterEntry.m_ValueString;
			cloneEntry.m_TPortParameterEntry.m_ValueText_Is_Null = m_TPortParameterEntry.m_ValueText_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueText = m_TPortParameterEntry.m_ValueText;
			cloneEntry.m_TPortParameterEntry.m_ValueInt_Is_Null = m_TPortParameterEntry.m_ValueInt_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueInt = m_TPortParameterEntry.m_ValueInt;
			cloneEntry.m_TPortParameterEntry.m_ValueDecimal_Is_Null = m_TPortParameterEntry.m_ValueDecimal_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueDecimal = m_TPortParameterEntry.m_ValueDecimal;
			cloneEntry.m_TPortParameterEntry.m_ValueGuid_Is_Null = m_TPortParameterEntry.m_ValueGuid_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueGuid = m_TPortParameterEntry.m_ValueGuid;
			cloneEntry.m_TPortParameterEntry.m_ValueBinary_Is_Null = m_TPortParameterEntry.m_ValueBinary_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueBinary = m_TPortParameterEntry.m_ValueBinary;
			cloneEntry.m_TPortParameterEntry.m_ValueBit_Is_Null = m_TPortParameterEntry.m_ValueBit_Is_Null;
			cloneEntry.m_TPortParameterEntry.m_ValueBit = m_TPortParameterEntry.m_ValueBit;
			return cloneEntry;
		}

		/// <summary>
		///  Get verbose message of entry for debuging 
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder strException = new StringBuilder();
			if(m_TPortParameterEntry.m_EntryID_Is_Null) 
			{
				strException.AppendLine("EntryID: DBNULL");
			}
			else
			{
				strException.AppendLine("EntryID: "+ m_TPortParameterEntry.m_EntryID.ToString());
			}
			if(m_TPortParameterEntry.m_PortID_Is_Null) 
			{
				strException.AppendLine("PortID: DBNULL");
			}
			else
			{
				strException.AppendLine("PortID: "+ m_TPortParameterEntry.m_PortID.ToString());
			}
			if(m_TPortParameterEntry.m_Name_Is_Null) 
			{
				strException.AppendLine("Name: DBNULL");
			}
			else
			{
				strException.AppendLine("Name: "+ m_TPortParameterEntry.m_Name.ToString());
			}
			if(m_TPortParameterEntry.m_ValueType_Is_Null) 
			{
				strException.AppendLine("ValueType: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueType: "+ m_TPortParameterEntry.m_ValueType.ToString());
			}
			if(m_TPortParameterEntry.m_ValueString_Is_Null) 
			{
				strException.AppendLine("ValueString: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueString: "+ m_TPortParameterEntry.m_ValueString.ToString());
			}
			if(m_TPortParameterEntry.m_ValueText_Is_Null) 
			{
				strException.AppendLine("ValueText: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueText: "+ m_TPortParameterEntry.m_ValueText.ToString());
			}
			if(m_TPortParameterEntry.m_ValueInt_Is_Null) 
			{
				strException.AppendLine("ValueInt: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueInt: "+ m_TPortParameterEntry.m_ValueInt.ToString());
			}
			if(m_TPortParameterEntry.m_ValueDecimal_Is_Null) 
			{
				strException.AppendLine("ValueDecimal: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueDecimal: "+ m_TPortParameterEntry.m_ValueDecimal.ToString());
			}
			if(m_TPortParameterEntry.m_ValueGuid_Is_Null) 
			{
				strException.AppendLine("ValueGuid: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueGuid: "+ m_TPortParameterEntry.m_ValueGuid.ToString());
			}
			if(m_TPortParameterEntry.m_ValueBinary_Is_Null) 
			{
				strException.AppendLine("ValueBinary: DBNULL");
			}
			else
			{
				// Array ToString prints the type name, not the bytes.
				strException.AppendLine("ValueBinary: "+ m_TPortParameterEntry.m_ValueBinary.ToString());
			}
			if(m_TPortParameterEntry.m_ValueBit_Is_Null) 
			{
				strException.AppendLine("ValueBit: DBNULL");
			}
			else
			{
				strException.AppendLine("ValueBit: "+ m_TPortParameterEntry.m_ValueBit.ToString());
			}
			return strException.ToString();
		}

		/// <summary>
		///  Resource clean up 
		/// </summary>
		public virtual void Dispose()
		{
			this.parentEntry = null;
			// Resetting the data row id lets the entry be added to a parentless collection
			// afterwards.
			this.m_TPortParameterEntry.m_DataRowId = Guid.Empty;
		}
		
		protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBXCLIENTPROXIES, typeof(PortParameterEntry));
	}
}
