/*
 * Wraps one transport record for a port bundle parameter and exposes each column as a typed
 * property next to an IsXNull flag. Null is tracked by a separate _Is_Null field for every column,
 * because most columns are value types that cannot hold null themselves. Setters write the value
 * and clear its flag, and the SetXNull methods only raise the flag, so getters can return a stale
 * or default value that callers must check against the matching flag. ApplyData and Clone copy
 * value and flag pairs column by column, and ValidateNotNullMembers enforces the three required
 * columns. The owning collection sets parentEntry when an entry is added or assigned by index, and
 * Dispose clears it again.
 */
using System;
using System.Text;

using TorveRia.WSPortManagerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PortManager
{
	/*<summary>
	This is a generated proxyobject class to accomodate data consistancy and type safety between client and server.
	It wraps one port bundle parameter transport entry.
	</summary>
	*/

	public class PortBundleParameterEntry : SObject, IDisposable
	{
		#region Constructors
		/// <summary>
		/// Per-class trace descriptor, created once and shared by every instance, registered under
		/// the PORTLIB trace module.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PORTLIB, typeof(PortBundleParameterEntry));

		/*<summary>
		Creates an empty instance, with all columns set to null.
		</summary>
		*/
		public PortBundleParameterEntry()
		{
			// The transport record must be in place before the flag writes below, since each of
			// them dereferences m_TPortBundleParameterEntry.
			SetTransportObject(new TPortBundleParameterEnum.TPortBundleParameterEntry());

			// Every column starts flagged as null, so a fresh entry reports IsXNull true for all
			// of them until a setter runs; ValidateNotNullMembers on such an entry throws for
			// PortBundleID first.
			m_TPortBundleParameterEntry.m_EntryID_Is_Null = true;
			m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = true;
			m_TPortBundleParameterEntry.m_Name_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueType_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueString_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueText_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueInt_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = true;
			m_TPortBundleParameterEntry.m_ValueBit_Is_Null = true;
			// An empty DataRowId is what lets the collection's Add accept this entry when that
			// collection has no parent entry.
			m_TPortBundleParameterEntry.m_DataRowId = Guid.Empty;

			// Runs after the null flags are set, so any default a column might get here would
			// override its null flag; the hook currently sets nothing.
			SetDefaultValues ();

		}
		// ---------------------------------------------------------------------


		internal PortBundleParameterEntry(TPortBundleParameterEnum.TPortBundleParameterEntry TEntry)
		{
			// Adopts a received transport record as it stands, without resetting flags or
			// DataRowId, so the entry shows exactly what it was given; the collection wraps each
			// array element this way.
			SetTransportObject(TEntry);
		}
		// ---------------------------------------------------------------------

		#endregion


		#region Instance Data Members

		internal TPortBundleParameterEnum.TPortBundleParameterEntry m_TPortBundleParameterEntry;

		/// <summary>
		/// Stays null until the collection's Add or index setter assigns its own parent, and
		/// Dispose sets it back to null.
		/// </summary>
		internal PortEntry parentEntry = null;
		#endregion


		#region Instance Properties
		/*<summary>
		Access for TPortBundleParameterEnum proxy entry.
		</summary>*/
		virtual internal TPortBundleParameterEnum.TPortBundleParameterEntry TPortBundleParametersEntry
		{
			get
			{
				// Hands internal callers the wrapped transport record itself, the same object
				// SetTransportObject last stored.
				return m_TPortBundleParameterEntry;
			}
		}
		// ----------------------------------------------------------------------------------

		/*<summary>
		Access parent entry.
		</summary>*/
		virtual public PortEntry ParentEntry
		{
			get
			{
				// Null for an entry that was never placed in a collection with a parent, or after
				// Dispose.
				return parentEntry;
			}
		}
		// ----------------------------------------------------------------------------------


		protected virtual long ProxyNumber
		{
			get
			{
				// Always zero here; the property is virtual, so a subclass can return its own
				// number.
				return (0);
			}
		}
		// ----------------------------------------------------------------------------------
		#endregion


		#region Public Members

		/*<summary>
		Access for EntryID, unique key.
		</summary>
		*/
		virtual public int EntryID
		{
			get
			{
				// Read-only: EntryID changes only through the transport record or Clone. The value
				// is meaningful only when IsEntryIDNull is false.
				return (m_TPortBundleParameterEntry.m_EntryID);
			}
		}
		virtual  public bool IsEntryIDNull
		{
			get
			{
				// The public constructor sets this true, and no method in this class clears it.
				return (m_TPortBundleParameterEntry.m_EntryID_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for PortBundleID.
		</summary>
		*/
		virtual public int PortBundleID
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_PortBundleID);
			}
			set
			{
				m_TPortBundleParameterEntry.m_PortBundleID = value;
				// Clearing the flag is what makes the assigned value count; setting the field
				// alone would leave the column reported as null.
				m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = false;
			}
		}
		virtual  public bool IsPortBundleIDNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_PortBundleID_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for Name.
		</summary>
		*/
		virtual public string Name
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_Name);
			}
			set
			{
				// A null reference is refused with SBaseException, because the flag, not a null
				// field, is how this class marks a missing value.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");

				}
				m_TPortBundleParameterEntry.m_Name = value;
				m_TPortBundleParameterEntry.m_Name_Is_Null = false;
			}
		}
		virtual public bool IsNameNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_Name_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueType.
		</summary>
		*/
		virtual public PortParameterType ValueType
		{
			get
			{
				// The column is stored as a short and cast to PortParameterType with no range
				// check, so a stored number that names no enum member still comes back as that raw
				// value.
				return ((PortParameterType)m_TPortBundleParameterEntry.m_ValueType);
			}
			set
			{
				// The enum is narrowed to short before storing, matching the transport field's
				// type.
				m_TPortBundleParameterEntry.m_ValueType = (short)value;
				m_TPortBundleParameterEntry.m_ValueType_Is_Null = false;
			}
		}
		virtual  public bool IsValueTypeNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueType_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueString.
		</summary>
		*/
		virtual public string ValueString
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueString);
			}
			set
			{
				// Same rule as Name: null throws; SetValueStringNull is the way to mark this
				// column empty.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");

				}
				m_TPortBundleParameterEntry.m_ValueString = value;
				m_TPortBundleParameterEntry.m_ValueString_Is_Null = false;
			}
		}
		virtual public bool IsValueStringNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueString_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueText.
		</summary>
		*/
		virtual public string ValueText
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueText);
			}
			set
			{
				// Null is refused here too; SetValueTextNull marks the column empty instead.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");

				}
				m_TPortBundleParameterEntry.m_ValueText = value;
				m_TPortBundleParameterEntry.m_ValueText_Is_Null = false;
			}
		}
		virtual public bool IsValueTextNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueText_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueInt.
		</summary>
		*/
		virtual public int ValueInt
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueInt);
			}
			set
			{
				// Any int, including zero, is a real value once stored, since only the flag marks
				// null.
				m_TPortBundleParameterEntry.m_ValueInt = value;
				m_TPortBundleParameterEntry.m_ValueInt_Is_Null = false;
			}
		}
		virtual public bool IsValueIntNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueInt_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueDecimal.
		</summary>
		*/
		virtual public decimal ValueDecimal
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueDecimal);
			}
			set
			{
				// Zero is a legitimate decimal value here; emptiness is carried only by the flag.
				m_TPortBundleParameterEntry.m_ValueDecimal = value;
				m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = false;
			}
		}
		virtual public bool IsValueDecimalNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueGuid.
		</summary>
		*/
		virtual public Guid ValueGuid
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueGuid);
			}
			set
			{
				// Guid.Empty stored through this setter counts as a real value and clears the null
				// flag.
				m_TPortBundleParameterEntry.m_ValueGuid = value;
				m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = false;
			}
		}
		virtual public bool IsValueGuidNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueGuid_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueBinary.
		</summary>
		*/
		virtual public byte[] ValueBinary
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueBinary);
			}
			set
			{
				// Null is refused, but an empty array is accepted and counts as a value.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");

				}
				// Only the array reference is stored, so later changes the caller makes to the
				// same array show up in this entry.
				m_TPortBundleParameterEntry.m_ValueBinary = value;
				m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = false;
			}
		}
		virtual public bool IsValueBinaryNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueBinary_Is_Null);
			}
		}
		// ------------------------------------------


		/*<summary>
		Access for ValueBit.
		</summary>
		*/
		virtual public bool ValueBit
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueBit);
			}
			set
			{
				// Both false and true count as values once set; the flag alone separates false
				// from null.
				m_TPortBundleParameterEntry.m_ValueBit = value;
				m_TPortBundleParameterEntry.m_ValueBit_Is_Null = false;
			}
		}
		virtual public bool IsValueBitNull
		{
			get
			{
				return (m_TPortBundleParameterEntry.m_ValueBit_Is_Null);
			}
		}
		#endregion


		#region Protected and Private Members
		/*<summary>
		Sets the transport entry object.
		</summary>*/
		internal virtual void SetTransportObject(TPortBundleParameterEnum.TPortBundleParameterEntry TEntry)
		{
			// Every constructor routes through this virtual method, so a subclass override sees
			// each transport record as it is attached.
			m_TPortBundleParameterEntry = TEntry;
		}
		// ------------------------------------------


		/*<summary>
		Set  ValueString to DBNULL
		</summary>
		*/
		virtual public void SetValueStringNull()
		{
			// Only the flag changes; the previous string stays in the field and the ValueString
			// getter still returns it. Verbose and the copy methods honour the flag.
			m_TPortBundleParameterEntry.m_ValueString_Is_Null = true;
		}

		/*<summary>
		Set  ValueText to DBNULL
		</summary>
		*/
		virtual public void SetValueTextNull()
		{
			// The old text stays in the field; only IsValueTextNull and Verbose reflect the
			// change.
			m_TPortBundleParameterEntry.m_ValueText_Is_Null = true;
		}

		/*<summary>
		Set  ValueInt to DBNULL
		</summary>
		*/
		virtual public void SetValueIntNull()
		{
			// The old int stays in the field, so ValueInt still returns it after this call.
			m_TPortBundleParameterEntry.m_ValueInt_Is_Null = true;
		}

		/*<summary>
		Set  ValueDecimal to DBNULL
		</summary>
		*/
		virtual public void SetValueDecimalNull()
		{
			m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = true;
		}

		/*<summary>
		Set  ValueGuid to DBNULL
		</summary>
		*/
		virtual public void SetValueGuidNull()
		{
			m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = true;
		}

		/*<summary>
		Set  ValueBinary to DBNULL
		</summary>
		*/
		virtual public void SetValueBinaryNull()
		{
			// The array reference is kept in the field, so ValueBinary still returns the old
			// bytes.
			m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = true;
		}

		/*<summary>
		Set  ValueBit to DBNULL
		</summary>
		*/
		virtual public void SetValueBitNull()
		{
			m_TPortBundleParameterEntry.m_ValueBit_Is_Null = true;
		}

		/*<summary>
		Copy data from another entry, all columns except the entry ID.
		</summary>
		*/
		virtual public void ApplyData(PortBundleParameterEntry entry)
		{
			// Copies each column as a flag and value pair, except EntryID, and leaves this entry's
			// parentEntry and DataRowId untouched, so the target keeps its own identity and place.
			// A null entry argument throws a NullReferenceException.
			m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = entry.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
			m_TPortBundleParameterEntry.m_PortBundleID = entry.m_TPortBundleParameterEntry.m_PortBundleID;
			m_TPortBundleParameterEntry.m_Name_Is_Null = entry.m_TPortBundleParameterEntry.m_Name_Is_Null;
			m_TPortBundleParameterEntry.m_Name = entry.m_TPortBundleParameterEntry.m_Name;
			m_TPortBundleParameterEntry.m_ValueType_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueType_Is_Null;
			m_TPortBundleParameterEntry.m_ValueType = entry.m_TPortBundleParameterEntry.m_ValueType;
			m_TPortBundleParameterEntry.m_ValueString_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueString_Is_Null;
			m_TPortBundleParameterEntry.m_ValueString = entry.m_TPortBundleParameterEntry.m_ValueString;
			m_TPortBundleParameterEntry.m_ValueText_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueText_Is_Null;
			m_TPortBundleParameterEntry.m_ValueText = entry.m_TPortBundleParameterEntry.m_ValueText;
			m_TPortBundleParameterEntry.m_ValueInt_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
			m_TPortBundleParameterEntry.m_ValueInt = entry.m_TPortBundleParameterEntry.m_ValueInt;
			m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
			m_TPortBundleParameterEntry.m_ValueDecimal = entry.m_TPortBundleParameterEntry.m_ValueDecimal;
			m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
			m_TPortBundleParameterEntry.m_ValueGuid = entry.m_TPortBundleParameterEntry.m_ValueGuid;
			m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
			// Copies the array reference, so both entries then share one byte array.
			m_TPortBundleParameterEntry.m_ValueBinary = entry.m_TPortBundleParameterEntry.m_ValueBinary;
			m_TPortBundleParameterEntry.m_ValueBit_Is_Null = entry.m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
			m_TPortBundleParameterEntry.m_ValueBit = entry.m_TPortBundleParameterEntry.m_ValueBit;
		}
		// ------------------------------------------

		/*<summary>
		Verifies that not-null columns are not null.  Exception is thrown if we fail.
		</summary>
		*/
		virtual public void ValidateNotNullMembers()
		{
			// Checks run in the order PortBundleID, Name, ValueType, and the first missing one
			// throws, so only one column is reported per call. For example, a new entry with only
			// Name set fails on PortBundleID.
			if(m_TPortBundleParameterEntry.m_PortBundleID_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.MsgIsRequired , new object[] { "PortBundleID" } );
			}
			if(m_TPortBundleParameterEntry.m_Name_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.MsgIsRequired , new object[] { "Name" } );
			}
			if(m_TPortBundleParameterEntry.m_ValueType_Is_Null)
			{
				throw new SConfigDataException( SMessageResources.MsgIsRequired , new object[] { "ValueType" } );
			}
		}
		// ------------------------------------------

		/*<summary>
		Hook for column default values; no column has one.
		</summary>
		*/
		virtual public void SetDefaultValues()
		{
		}
		// ------------------------------------------

		/*<summary>
		Returns the entry ID, or the object ID when the entry ID is null.
		</summary>
		*/
		public override string ToString()
		{
			// Example: an entry whose EntryID is 42 yields "42", while an entry whose EntryID is
			// flagged null yields its SObjectID instead.
			string output = string.Empty;
			if( m_TPortBundleParameterEntry.m_EntryID_Is_Null )
			{
				// SObjectID is inherited from SObject, which gives entries without an EntryID a
				// printable identity.
				output = output + SObjectID.ToString();
			}
			else
			{
				output = output + m_TPortBundleParameterEntry.m_EntryID.ToString();
			}
			return (output);
		}
		// ------------------------------------------

		/*<summary>
		Make a copy of the entry.
		</summary>
		*/
		virtual public PortBundleParameterEntry Clone()
		{
			// The public constructor gives the copy all-null flags, an empty DataRowId and no
			// parent. None of those two fields is copied below, so a clone can be added even to a
			// parentless collection, which CopyFrom relies on.
			PortBundleParameterEntry newEntry = new PortBundleParameterEntry();
  			// Unlike ApplyData, Clone also copies EntryID and its flag, so the copy carries the
  			// same key as the source.
  			newEntry.m_TPortBundleParameterEntry.m_EntryID_Is_Null = m_TPortBundleParameterEntry.m_EntryID_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_EntryID = m_TPortBundleParameterEntry.m_EntryID;
			newEntry.m_TPortBundleParameterEntry.m_PortBundleID_Is_Null = m_TPortBundleParameterEntry.m_PortBundleID_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_PortBundleID = m_TPortBundleParameterEntry.m_PortBundleID;
			newEntry.m_TPortBundleParameterEntry.m_Name_Is_Null = m_TPortBundleParameterEntry.m_Name_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_Name = m_TPortBundleParameterEntry.m_Name;
			newEntry.m_TPortBundleParameterEntry.m_ValueType_Is_Null = m_TPortBundleParameterEntry.m_ValueType_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueType = m_TPortBundleParameterEntry.m_ValueType;
			newEntry.m_TPortBundleParameterEntry.m_ValueString_Is_Null = m_TPortBundleParameterEntry.m_ValueString_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueString = m_TPortBundleParameterEntry.m_ValueString;
			newEntry.m_TPortBundleParameterEntry.m_ValueText_Is_Null = m_TPortBundleParameterEntry.m_ValueText_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueText = m_TPortBundleParameterEntry.m_ValueText;
			newEntry.m_TPortBundleParameterEntry.m_ValueInt_Is_Null = m_TPortBundleParameterEntry.m_ValueInt_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueInt = m_TPortBundleParameterEntry.m_ValueInt;
			newEntry.m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null = m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueDecimal = m_TPortBundleParameterEntry.m_ValueDecimal;
			newEntry.m_TPortBundleParameterEntry.m_ValueGuid_Is_Null = m_TPortBundleParameterEntry.m_ValueGuid_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueGuid = m_TPortBundleParameterEntry.m_ValueGuid;
			newEntry.m_TPortBundleParameterEntry.m_ValueBinary_Is_Null = m_TPortBundleParameterEntry.m_ValueBinary_Is_Null;
			// Only the reference is copied, so the clone and the source share one byte array.
			newEntry.m_TPortBundleParameterEntry.m_ValueBinary = m_TPortBundleParameterEntry.m_ValueBinary;
			newEntry.m_TPortBundleParameterEntry.m_ValueBit_Is_Null = m_TPortBundleParameterEntry.m_ValueBit_Is_Null;
			newEntry.m_TPortBundleParameterEntry.m_ValueBit = m_TPortBundleParameterEntry.m_ValueBit;
			return(newEntry);
		}
		// ------------------------------------------

		/*<summary>
		Standard multi-line tag print.
		</summary>
		*/
		public virtual string Verbose()
		{
			// Builds one "Column: value" line per column, in declaration order, writing DBNULL
			// wherever the column's flag is set.
			StringBuilder output = new StringBuilder();
			if( m_TPortBundleParameterEntry.m_EntryID_Is_Null )
			{
				output.AppendLine("EntryID: DBNULL");
			}
			else
			{
				output.AppendLine("EntryID: " + m_TPortBundleParameterEntry.m_EntryID.ToString());
			}
			if( m_TPortBundleParameterEntry.m_PortBundleID_Is_Null )
			{
				output.AppendLine("PortBundleID: DBNULL");
			}
			else
			{
				output.AppendLine("PortBundleID: " + m_TPortBundleParameterEntry.m_PortBundleID.ToString());
			}
			if( m_TPortBundleParameterEntry.m_Name_Is_Null )
			{
				output.AppendLine("Name: DBNULL");
			}
			else
			{
				// Reached only when the flag is clear; a column set through the setter never holds
				// null here.
				output.AppendLine("Name: " + m_TPortBundleParameterEntry.m_Name.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueType_Is_Null )
			{
				output.AppendLine("ValueType: DBNULL");
			}
			else
			{
				// Prints the stored short, not the PortParameterType member name.
				output.AppendLine("ValueType: " + m_TPortBundleParameterEntry.m_ValueType.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueString_Is_Null )
			{
				output.AppendLine("ValueString: DBNULL");
			}
			else
			{
				output.AppendLine("ValueString: " + m_TPortBundleParameterEntry.m_ValueString.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueText_Is_Null )
			{
				output.AppendLine("ValueText: DBNULL");
			}
			else
			{
				output.AppendLine("ValueText: " + m_TPortBundleParameterEntry.m_ValueText.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueInt_Is_Null )
			{
				output.AppendLine("ValueInt: DBNULL");
			}
			else
			{
				output.AppendLine("ValueInt: " + m_TPortBundleParameterEntry.m_ValueInt.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueDecimal_Is_Null )
			{
				output.AppendLine("ValueDecimal: DBNULL");
			}
			else
			{
				output.AppendLine("ValueDecimal: " + m_TPortBundleParameterEntry.m_ValueDecimal.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueGuid_Is_Null )
			{
				output.AppendLine("ValueGuid: DBNULL");
			}
			else
			{
				output.AppendLine("ValueGuid: " + m_TPortBundleParameterEntry.m_ValueGuid.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueBinary_Is_Null )
			{
				output.AppendLine("ValueBinary: DBNULL");
			}
			else
			{
				// An array's ToString gives its type name, "System.Byte[]", not its contents.
				output.AppendLine("ValueBinary: " + m_TPortBundleParameterEntry.m_ValueBinary.ToString());
			}
			if( m_TPortBundleParameterEntry.m_ValueBit_Is_Null )
			{
				output.AppendLine("ValueBit: DBNULL");
			}
			else
			{
				output.AppendLine("ValueBit: " + m_TPortBundleParameterEntry.m_ValueBit.ToString());
			}
			return(output.ToString());
		}
		// ------------------------------------------
		#endregion

		#region IDisposable Support
		public virtual void Dispose()
		{
			//Clear all pointers.
			//This will release memory for items that are no longer referenced by any other object.
			this.parentEntry = null;
			// Only the links are reset; the column values and flags stay in the transport record.
			// With DataRowId back to empty, the entry passes the collection Add check even where
			// that collection has no parent entry.
			m_TPortBundleParameterEntry.m_DataRowId = Guid.Empty;

		}
		#endregion
	}
}
