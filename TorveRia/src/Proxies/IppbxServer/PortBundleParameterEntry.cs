/*
 * Wraps one port-bundle parameter transport record and exposes its columns (bundle ID, name, a
 * ValueType code and seven typed value columns) as properties that read and write straight through
 * to that record. Each column travels with its own _Is_Null flag: setters clear the flag, the
 * SetValue...Null methods raise it, and the getters ignore it. ValidateNotNullMembers, ToString
 * and Verbose all decide null-ness from those flags alone. ApplyData and Clone move column data
 * between entries. Dispose cuts the link to the owning PortEntry and resets the row marker, which
 * the collection's Add checks.
 */
using System;
using System.Text;
using TorveRia;
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utils;
using TorroTia.WSConfigDataFacade;
using static TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum;
using TPortBundleParameterEntry = TorveRia.WSIppbxServerFacade.TPortBundleParameterEnum.TPortBundleParameterEntry;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// The parameterless constructor builds a record with every _Is_Null flag raised (EntryID
	/// included) and DataRowId set to Guid.Empty, then calls SetDefaultValues, which is empty here.
	/// The internal constructor adopts a record exactly as given, with flags and DataRowId
	/// untouched.
	/// </summary>
	public class PortBundleParameterEntry : SObject, IDisposable
	{
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigurationDataTraceModule, typeof(PortBundleParameterEntry));

		/// <summary>
		/// Every property, SetNull method, ApplyData, Clone and Verbose goes through this one
		/// record. Only SetTransportObject replaces it, so assigning a new record redirects all
		/// later reads and writes at once.
		/// </summary>
		internal TPortBundleParameterEntry m_TPortBundleParameterEntry;
		/// <summary>
		/// No public setter exists. The collection's Add and indexer setter assign it, and Dispose
		/// clears it.
		/// </summary>
		internal PortEntry parentEntry;

		//////////////////////////////////////////
		// Constructor											   //
		//////////////////////////////////////////
		/// <summary>
		/// Create a new "empty" entry 
		/// </summary>
		public PortBundleParameterEntry()
			: base()
		{

			// Create new  entry
			this.SetTransportObject(new TPortBundleParameterEntry {
				m_EntryID_Is_Null = true,
				m_PortBundleID_Is_Null = true,
				m_Name_Is_Null = true,
				m_ValueType_Is_Null = true,
				m_ValueString_Is_Null = true,
				m_ValueText_Is_Null = true,
				m_ValueInt_Is_Null = true,
				m_ValueDecimal_Is_Null = true,
				m_ValueGuid_Is_Null = true,
				m_ValueBinary_Is_Null = true,
				m_ValueBit_Is_Null = true,
				m_DataRowId = Guid.Empty});

			//Set defaults
			this.SetDefaultValues();
		}

		//////////////////////////////////////////
		// Constructor											   //
		//////////////////////////////////////////
		/// <summary>
		/// Create a new entry using a SWIppbx TPortBundleParameterEntry
		/// </summary>
		/// <param name="TEntry">SWIppbx TPortBundleParameterEntry</param>
		internal PortBundleParameterEntry(TPortBundleParameterEntry TEntry)
			: base()
		{
			// Create new  entry
			this.SetTransportObject(TEntry);
		}

		//accessor for internal releative of the TPortBundleParameterEntry
		internal virtual TPortBundleParameterEntry TPortBundleParametersEntry
		{
			get
			{
				return this.m_TPortBundleParameterEntry;
			}
		}

		public virtual PortEntry ParentEntry
		{
			get
			{
				return parentEntry;
			}
		}
		protected virtual long ProxyNumber
		{
			get
			{
				// Always 0 in this class.
				return 0;
			}
		}

		/// <summary>
		/// gets or sets the value of the EntryID member
		/// </summary>
		public virtual Int32 EntryID
		{
			// Read-only here, so a non-null EntryID only arrives in a record given to the internal
			// constructor or through Clone, which copies it.
			get	{ return this.m_TPortBundleParameterEntry.m_EntryID; }
		}
		public virtual Boolean IsEntryIDNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_EntryID_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the PortBundleID member
		/// </summary>
		public virtual Int32 PortBundleID
		{
			get	{ return this.m_TPortBundleParameterEntry.m_PortBundleID; }
			// Storing any value also clears PortBundleID_Is_Null. No method in this class raises
			// that flag again; only ApplyData can copy a raised flag over from another entry.
			set 
			{
				this.m_TPortBundleParameterEntry.m_PortBundleID = value;
				this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = false;
			}
		}
		public virtual Boolean IsPortBundleIDNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the Name member
		/// </summary>
		public virtual String Name
		{
			get	{ return this.m_TPortBundleParameterEntry.m_Name; }
			set 
			{
				// A null reference is rejected with SBaseException rather than stored, so this
				// setter can never leave the flag cleared over a null Name.
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				this.m_TPortBundleParameterEntry.m_Name = value;
				this.m_TPortBundleParameterEntry.m_Name_Is_Null = false;
			}
		}
		public virtual Boolean IsNameNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_Name_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueType member
		/// </summary>
		public virtual PortParameterType ValueType
		{
			// The record holds the type as Int16. The getter casts it to PortParameterType, and
			// the setter casts back, so a value set here reads back unchanged.
			get	{ return (PortParameterType)this.m_TPortBundleParameterEntry.m_ValueType; }
			set 
			{
				this.m_TPortBundleParameterEntry.m_ValueType = (Int16)value;
				this.m_TPortBundleParameterEntry.m_ValueType_Is_Null = false;
			}
		}
		public virtual Boolean IsValueTypeNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueType_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueString member
		/// </summary>
		public virtual String ValueString
		{
			// The getter returns the stored string whatever IsValueStringNull says, so callers
			// test that flag first.
			get	{ return this.m_TPortBundleParameterEntry.m_ValueString; }
			set 
			{
				// Same null rejection as Name. To clear this column, call SetValueStringNull.
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				this.m_TPortBundleParameterEntry.m_ValueString = value;
				this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = false;
			}
		}
		public virtual Boolean IsValueStringNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueString_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueText member
		/// </summary>
		public virtual String ValueText
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueText; }
			set 
			{
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				this.m_TPortBundleParameterEntry.m_ValueText = value;
				this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = false;
			}
		}
		public virtual Boolean IsValueTextNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueText_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueInt member
		/// </summary>
		public virtual Int32 ValueInt
		{
			// As with the other value types, there is no null form of the value itself, so
			// IsValueIntNull is the only way to tell 0 from "no value".
			get	{ return this.m_TPortBundleParameterEntry.m_ValueInt; }
			set 
			{
				this.m_TPortBundleParameterEntry.m_ValueInt = value;
				this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = false;
			}
		}
		public virtual Boolean IsValueIntNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueDecimal member
		/// </summary>
		public virtual Decimal ValueDecimal
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueDecimal; }
			set 
			{
				this.m_TPortBundleParameterEntry.m_ValueDecimal = value;
				this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = false;
			}
		}
		public virtual Boolean IsValueDecimalNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueGuid member
		/// </summary>
		public virtual Guid ValueGuid
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueGuid; }
			set 
			{
				this.m_TPortBundleParameterEntry.m_ValueGuid = value;
				this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = false;
			}
		}
		public virtual Boolean IsValueGuidNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueBinary member
		/// </summary>
		public virtual Byte[] ValueBinary
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueBinary; }
			set 
			{
				// The array is stored by reference, so later changes to the caller's array show
				// through this entry.
				if (value == null)
					throw new SBaseException("Use SetNull() Method");

				this.m_TPortBundleParameterEntry.m_ValueBinary = value;
				this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = false;
			}
		}
		public virtual Boolean IsValueBinaryNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null; }
		}

		/// <summary>
		/// gets or sets the value of the ValueBit member
		/// </summary>
		public virtual Boolean ValueBit
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueBit; }
			set 
			{
				this.m_TPortBundleParameterEntry.m_ValueBit = value;
				this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = false;
			}
		}
		public virtual Boolean IsValueBitNull
		{
			get	{ return this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null; }
		}



		//////////////////////////////////////////
		// Internal methods						   //
		//////////////////////////////////////////
		/// <summary>
		///  Change the internal .NET service entry to the new one withut compromisong the reference (for performance)
		/// </summary>
		/// <param name="TEntry"></param>
		internal virtual void SetTransportObject( TPortBundleParameterEntry TEntry)
		{
			// The record is assigned, not rebuilt, so all properties immediately reflect TEntry's
			// current fields and flags.
			this.m_TPortBundleParameterEntry = TEntry;
		}

		/// <summary>
		/// Only the flag is raised; the old string stays in the record and ValueString still
		/// returns it. Each of the following SetValue...Null methods behaves the same way for its
		/// own column.
		/// </summary>
		public virtual void SetValueStringNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = true;
		}
		public virtual void SetValueTextNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = true;
		}
		public virtual void SetValueIntNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = true;
		}
		public virtual void SetValueDecimalNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = true;
		}
		public virtual void SetValueGuidNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = true;
		}
		public virtual void SetValueBinaryNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = true;
		}
		public virtual void SetValueBitNull()
		{
			this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = true;
		}
		/// <summary>
		/// Copies every flag and value from entry except EntryID and DataRowId, so this entry keeps
		/// its identity and row marker. Example: this has EntryID 5 and entry has EntryID 9 with
		/// Name "X"; afterwards EntryID stays 5 and Name is "X". entry must not be null, and
		/// ValueBinary ends up sharing entry's array.
		/// </summary>
		public virtual void ApplyData(PortBundleParameterEntry entry)
		{
			this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = entry.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
			this.m_TPortBundleParameterEntry.m_PortBundleID = entry.m_TPortBundleParameterEntry.m_PortBundleID;
			this.m_TPortBundleParameterEntry.m_Name_Is_Null = entry.m_TPortBundleParameterEntry.m_Name_Is_Null;
			this.m_TPortBundleParameterEntry.m_Name = entry.m_TPortBundleParameterEntry.m_Name;
			this.m_TPortBundleParameterEntry.m_ValueType_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueType = entry.m_TPortBundleParameterEntry.m_ValueType;
			this.m_TPortBundleParameterEntry.m_ValueString_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueString = entry.m_TPortBundleParameterEntry.m_ValueString;
			this.m_TPortBundleParameterEntry.m_ValueText_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueText = entry.m_TPortBundleParameterEntry.m_ValueText;
			this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueInt = entry.m_TPortBundleParameterEntry.m_ValueInt;
			this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueDecimal = entry.m_TPortBundleParameterEntry.m_ValueDecimal;
			this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueGuid = entry.m_TPortBundleParameterEntry.m_ValueGuid;
			this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueBinary = entry.m_TPortBundleParameterEntry.m_ValueBinary;
			this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
			this.m_TPortBundleParameterEntry.m_ValueBit = entry.m_TPortBundleParameterEntry.m_ValueBit;
		}

		/// <summary>
		/// Checks the three required columns in this fixed order and throws SConfigDataException
		/// naming the first one whose flag is raised. If both Name and ValueType are null, the
		/// message names "Name". The value columns and EntryID are not checked.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.Msg_CannotBeNull, new object[] { "PortBundleID" });
			}
			if (this.m_TPortBundleParameterEntry.m_Name_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.Msg_CannotBeNull, new object[] { "Name" });
			}
			if (this.m_TPortBundleParameterEntry.m_ValueType_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.Msg_CannotBeNull, new object[] { "ValueType" });
			}
		}

		//////////////////////////////////////////
		// Public methods												//
		//////////////////////////////////////////		
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Uses EntryID when its flag is clear, otherwise falls back to SObjectID. Example: EntryID
		/// 42 gives "42", which has the same form as the key GetObjectByPrimaryKey builds for 42.
		/// </summary>
		public override string ToString()
		{
			String asString = "";
			if (this.m_TPortBundleParameterEntry.m_EntryID_Is_Null)
			{
				asString += this.SObjectID.ToString();
			}
			else
			{
				asString += this.m_TPortBundleParameterEntry.m_EntryID.ToString();
			}
			return asString;
		}


		/// <summary>
		/// Copy operation return a copy of this instance in a new instance
		/// </summary>
		/// <returns>the copy instance</returns>
		public virtual PortBundleParameterEntry Clone()
		{
			// The parameterless constructor supplies a fresh record, so the copy starts with
			// DataRowId at Guid.Empty and no parentEntry. All other flags and values, EntryID
			// included, are then copied over. DataRowId is not copied, so a clone can be added to
			// a collection that has no parent. ValueBinary shares this entry's array.
			PortBundleParameterEntry copyInstance = new PortBundleParameterEntry();

			copyInstance.m_TPortBundleParameterEntry.m_EntryID_Is_Null = this.m_TPortBundleParameterEntry.m_EntryID_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_EntryID = this.m_TPortBundleParameterEntry.m_EntryID;
			copyInstance.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_PortBundleID = this.m_TPortBundleParameterEntry.m_PortBundleID;
			copyInstance.m_TPortBundleParameterEntry.m_Name_Is_Null = this.m_TPortBundleParameterEntry.m_Name_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_Name = this.m_TPortBundleParameterEntry.m_Name;
			copyInstance.m_TPortBundleParameterEntry.m_ValueType_Is_Null = this.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueType = this.m_TPortBundleParameterEntry.m_ValueType;
			copyInstance.m_TPortBundleParameterEntry.m_ValueString_Is_Null = this.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueString = this.m_TPortBundleParameterEntry.m_ValueString;
			copyInstance.m_TPortBundleParameterEntry.m_ValueText_Is_Null = this.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueText = this.m_TPortBundleParameterEntry.m_ValueText;
			copyInstance.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueInt = this.m_TPortBundleParameterEntry.m_ValueInt;
			copyInstance.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueDecimal = this.m_TPortBundleParameterEntry.m_ValueDecimal;
			copyInstance.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueGuid = this.m_TPortBundleParameterEntry.m_ValueGuid;
			copyInstance.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueBinary = this.m_TPortBundleParameterEntry.m_ValueBinary;
			copyInstance.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
			copyInstance.m_TPortBundleParameterEntry.m_ValueBit = this.m_TPortBundleParameterEntry.m_ValueBit;

			return copyInstance;
		}

		/// <summary>
		/// Writes one line per column in fixed order, from EntryID through ValueBit. A column with
		/// a raised flag prints as "DBNULL", otherwise its value's ToString follows. Example:
		/// EntryID 7 with Name null gives "EntryID: 7" then "Name: DBNULL".
		/// </summary>
		public virtual String Verbose()
		{
			StringBuilder asString = new StringBuilder();
			if (this.m_TPortBundleParameterEntry.m_EntryID_Is_Null)
			{
				asString.AppendLine("EntryID: DBNULL");
			}
			else
			{
				asString.AppendLine("EntryID: " + this.m_TPortBundleParameterEntry.m_EntryID.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null)
			{
				asString.AppendLine("PortBundleID: DBNULL");
			}
			else
			{
				asString.AppendLine("PortBundleID: " + this.m_TPortBundleParameterEntry.m_PortBundleID.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_Name_Is_Null)
			{
				asString.AppendLine("Name: DBNULL");
			}
			else
			{
				// The flag alone guards this branch, so the stored string must be non-null
				// whenever its flag is clear.
				asString.AppendLine("Name: " + this.m_TPortBundleParameterEntry.m_Name.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueType_Is_Null)
			{
				asString.AppendLine("ValueType: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueType: " + this.m_TPortBundleParameterEntry.m_ValueType.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueString_Is_Null)
			{
				asString.AppendLine("ValueString: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueString: " + this.m_TPortBundleParameterEntry.m_ValueString.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueText_Is_Null)
			{
				asString.AppendLine("ValueText: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueText: " + this.m_TPortBundleParameterEntry.m_ValueText.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueInt_Is_Null)
			{
				asString.AppendLine("ValueInt: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueInt: " + this.m_TPortBundleParameterEntry.m_ValueInt.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null)
			{
				asString.AppendLine("ValueDecimal: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueDecimal: " + this.m_TPortBundleParameterEntry.m_ValueDecimal.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null)
			{
				asString.AppendLine("ValueGuid: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueGuid: " + this.m_TPortBundleParameterEntry.m_ValueGuid.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null)
			{
				asString.AppendLine("ValueBinary: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueBinary: " + this.m_TPortBundleParameterEntry.m_ValueBinary.ToString());
			}
			if (this.m_TPortBundleParameterEntry.m_ValueBit_Is_Null)
			{
				asString.AppendLine("ValueBit: DBNULL");
			}
			else
			{
				asString.AppendLine("ValueBit: " + this.m_TPortBundleParameterEntry.m_ValueBit.ToString());
			}
			return asString.ToString();
		}

		//**************************************************************
		//********** Default Implementation Of IDisposable
		//**************************************************************
		public virtual void Dispose()
		{
			// Drops the parent link and resets DataRowId to Guid.Empty; the record's columns and
			// flags stay as they are. A disposed entry therefore passes the DataRowId check in a
			// parentless collection's Add.
			this.parentEntry = null;
			this.m_TPortBundleParameterEntry.m_DataRowId = Guid.Empty;

		}

	}
}
