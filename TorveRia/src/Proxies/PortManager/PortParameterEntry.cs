/*
 * Wraps one transport record for a port parameter and pairs each field with an Is_Null flag, so a
 * missing value can be told apart from a zero, empty or false one. Property setters store the
 * value and clear its flag, the SetValue…Null methods only raise the flag, and getters return the
 * stored field without checking the flag. The public constructor starts with every flag raised,
 * while the internal one adopts a record as received. ApplyData and Clone copy fields together
 * with their flags, ValidateNotNullMembers enforces the required fields, and
 * PortParameterEntryCollection sets the parent link when an entry is added.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using static TorveRia.WSPortManagerFacade.TPortParameterEnum;

namespace TorveRia.Proxies.PortManager
{
    /// <summary>
    /// Generic Entry. Holds parameters of a Port entry
    /// </summary>
    public class PortParameterEntry : SObject, IDisposable
    {
        #region Class Members
	    /// <summary>
	    /// Hides the base class trace descriptor, so trace output from this type is tagged with
	    /// PortParameterEntry under the library trace module.
	    /// </summary>
	    protected static new STraceInfo ClassTrace =
			    new STraceInfo(TraceModules.LibraryTrace, typeof(PortParameterEntry));

        /// <summary>
        /// Backing record for every property below; SetTransportObject assigns it, and both
        /// constructors go through that call before any field is used.
        /// </summary>
        internal TPortParameterEntry m_TPortParameterEntry;
        /// <summary>
        /// Owning port entry; PortParameterEntryCollection sets it when this entry is added or
        /// placed through its indexer, and Dispose clears it.
        /// </summary>
        internal PortEntry parentEntry;
		#endregion
		#region Constructors
        /// <summary>
        /// Builds a blank entry with every field marked null, so ValidateNotNullMembers fails until
        /// PortID, Name and ValueType have been set.
        /// </summary>
        public PortParameterEntry()
        {
            this.SetTransportObject(new TPortParameterEntry());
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
            // An empty row id lets PortParameterEntryCollection.Add accept this entry even when
            // that collection has no parent.
            m_TPortParameterEntry.m_DataRowId = Guid.Empty;

            // Runs after all flags are raised, so values an override assigns through the setters
            // clear their own flags and are not reset afterwards; the base version does nothing.
            this.SetDefaultValues();
        }
        /// <summary>
        /// Adopts a record as received: its flags and row id are left as they are, and
        /// SetDefaultValues is not called.
        /// </summary>
        internal PortParameterEntry(TPortParameterEntry TEntry)
        {
            this.SetTransportObject(TEntry);
        }

        #endregion

        #region Proxies Properties

        internal virtual TPortParameterEntry TPortParametersEntry
        {
            get
            {
                return m_TPortParameterEntry;
            }
        }
        public virtual PortEntry ParentEntry
        {
            get
            {
                return this.parentEntry;
            }
        }

        protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

        #endregion
        #region Transport Properties ovverride

        /// <summary>
        /// Read-only, with no null setter: the id and its flag come from the record itself, from
        /// Clone, or from the internal constructor.
        /// </summary>
        public virtual int EntryID
        {
            get
            {
                return m_TPortParameterEntry.m_EntryID;
            }
        }
        public virtual bool IsEntryIDNull
        {
            get
            {
                return m_TPortParameterEntry.m_EntryID_Is_Null;
            }
        }
        /// <summary>
        /// Any value, including 0, clears the null flag; the getter returns the stored number even
        /// while IsPortIDNull is true, so callers must read the flag first.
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
        public virtual bool IsPortIDNull
        {
            get
            {
                return m_TPortParameterEntry.m_PortID_Is_Null;
            }
        }
        /// <summary>
        /// A null assignment throws instead of being stored, so this setter never clears the flag
        /// while storing null; an empty string is accepted and counts as present.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return m_TPortParameterEntry.m_Name;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortParameterEntry.m_Name = value;
                m_TPortParameterEntry.m_Name_Is_Null = false;
            }
        }
        public virtual bool IsNameNull
        {
            get
            {
                return m_TPortParameterEntry.m_Name_Is_Null;
            }
        }
        /// <summary>
        /// The enum is stored as a short and cast back on read, so the getter returns whatever
        /// number the record holds, whether or not it names a member.
        /// </summary>
        public virtual PortParameterType ValueType
        {
            get
            {
                return (PortParameterType)(m_TPortParameterEntry.m_ValueType);
            }
            set
            {
                m_TPortParameterEntry.m_ValueType = (short)value;
                m_TPortParameterEntry.m_ValueType_Is_Null = false;
            }
        }
        public virtual bool IsValueTypeNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueType_Is_Null;
            }
        }
        /// <summary>
        /// Same null rule as Name; SetValueStringNull raises the flag but leaves the old text in
        /// place, so this getter still returns it.
        /// </summary>
        public virtual string ValueString
        {
            get
            {
                return m_TPortParameterEntry.m_ValueString;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortParameterEntry.m_ValueString = value;
                m_TPortParameterEntry.m_ValueString_Is_Null = false;
            }
        }
        public virtual bool IsValueStringNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueString_Is_Null;
            }
        }
        public virtual string ValueText
        {
            get
            {
                return m_TPortParameterEntry.m_ValueText;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortParameterEntry.m_ValueText = value;
                m_TPortParameterEntry.m_ValueText_Is_Null = false;
            }
        }
        public virtual bool IsValueTextNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueText_Is_Null;
            }
        }
        /// <summary>
        /// A 0 set here reads as present, whereas a fresh entry reports IsValueIntNull as true
        /// whatever ValueInt returns.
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
        public virtual bool IsValueIntNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueInt_Is_Null;
            }
        }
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
        public virtual bool IsValueDecimalNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueDecimal_Is_Null;
            }
        }
        /// <summary>
        /// Guid.Empty set here counts as a present value; only the flag tells it apart from an
        /// unset one.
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
        public virtual bool IsValueGuidNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueGuid_Is_Null;
            }
        }
        /// <summary>
        /// Stores the caller's array itself, so later changes to that array show through this
        /// property; null throws like the other reference setters.
        /// </summary>
        public virtual byte[] ValueBinary
        {
            get
            {
                return m_TPortParameterEntry.m_ValueBinary;
            }
            set
            {
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortParameterEntry.m_ValueBinary = value;
                m_TPortParameterEntry.m_ValueBinary_Is_Null = false;
            }
        }
        public virtual bool IsValueBinaryNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueBinary_Is_Null;
            }
        }
        /// <summary>
        /// false set here is a present value; a fresh entry reports IsValueBitNull as true
        /// regardless of what ValueBit returns.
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
        public virtual bool IsValueBitNull
        {
            get
            {
                return m_TPortParameterEntry.m_ValueBit_Is_Null;
            }
        }
        #endregion
        #region Transport Methods override

        /// <summary>
        /// Single point where the record is attached; both constructors call it before any field is
        /// read or written.
        /// </summary>
        internal virtual void SetTransportObject(TPortParameterEntry TEntry)
        {
            m_TPortParameterEntry = TEntry;
        }
        /// <summary>
        /// Each SetValue…Null method only raises the flag; the stored value stays, and only the
        /// matching setter clears the flag again.
        /// </summary>
        public virtual void SetValueStringNull()
        {
            m_TPortParameterEntry.m_ValueString_Is_Null = true;
        }
        public virtual void SetValueTextNull()
        {
            m_TPortParameterEntry.m_ValueText_Is_Null = true;
        }
        public virtual void SetValueIntNull()
        {
            m_TPortParameterEntry.m_ValueInt_Is_Null = true;
        }
        public virtual void SetValueDecimalNull()
        {
            m_TPortParameterEntry.m_ValueDecimal_Is_Null = true;
        }
        public virtual void SetValueGuidNull()
        {
            m_TPortParameterEntry.m_ValueGuid_Is_Null = true;
        }
        public virtual void SetValueBinaryNull()
        {
            m_TPortParameterEntry.m_ValueBinary_Is_Null = true;
        }
        public virtual void SetValueBitNull()
        {
            m_TPortParameterEntry.m_ValueBit_Is_Null = true;
        }

        #endregion
        #region Proxies Methods

        /// <summary>
        /// Copies PortID, Name, ValueType and every value field, each with its flag, and leaves
        /// this entry's EntryID, row id and parent untouched. For example, applying an entry whose
        /// ValueInt flag is raised makes this entry's ValueInt null even if it held 7. The binary
        /// array is shared, not duplicated, and a null entry throws NullReferenceException.
        /// </summary>
        public virtual void ApplyData(PortParameterEntry entry)
        {
            this.m_TPortParameterEntry.m_PortID_Is_Null = entry.m_TPortParameterEntry.m_PortID_Is_Null;
            this.m_TPortParameterEntry.m_PortID = entry.m_TPortParameterEntry.m_PortID;
            this.m_TPortParameterEntry.m_Name_Is_Null = entry.m_TPortParameterEntry.m_Name_Is_Null;
            this.m_TPortParameterEntry.m_Name = entry.m_TPortParameterEntry.m_Name;
            this.m_TPortParameterEntry.m_ValueType_Is_Null = entry.m_TPortParameterEntry.m_ValueType_Is_Null;
            this.m_TPortParameterEntry.m_ValueType = entry.m_TPortParameterEntry.m_ValueType;
            this.m_TPortParameterEntry.m_ValueString_Is_Null = entry.m_TPortParameterEntry.m_ValueString_Is_Null;
            this.m_TPortParameterEntry.m_ValueString = entry.m_TPortParameterEntry.m_ValueString;
            this.m_TPortParameterEntry.m_ValueText_Is_Null = entry.m_TPortParameterEntry.m_ValueText_Is_Null;
            this.m_TPortParameterEntry.m_ValueText = entry.m_TPortParameterEntry.m_ValueText;
            this.m_TPortParameterEntry.m_ValueInt_Is_Null = entry.m_TPortParameterEntry.m_ValueInt_Is_Null;
            this.m_TPortParameterEntry.m_ValueInt = entry.m_TPortParameterEntry.m_ValueInt;
            this.m_TPortParameterEntry.m_ValueDecimal_Is_Null = entry.m_TPortParameterEntry.m_ValueDecimal_Is_Null;
            this.m_TPortParameterEntry.m_ValueDecimal = entry.m_TPortParameterEntry.m_ValueDecimal;
            this.m_TPortParameterEntry.m_ValueGuid_Is_Null = entry.m_TPortParameterEntry.m_ValueGuid_Is_Null;
            this.m_TPortParameterEntry.m_ValueGuid = entry.m_TPortParameterEntry.m_ValueGuid;
            this.m_TPortParameterEntry.m_ValueBinary_Is_Null = entry.m_TPortParameterEntry.m_ValueBinary_Is_Null;
            this.m_TPortParameterEntry.m_ValueBinary = entry.m_TPortParameterEntry.m_ValueBinary;
            this.m_TPortParameterEntry.m_ValueBit_Is_Null = entry.m_TPortParameterEntry.m_ValueBit_Is_Null;
            this.m_TPortParameterEntry.m_ValueBit = entry.m_TPortParameterEntry.m_ValueBit;
        }
        /// <summary>
        /// Checks the three required fields in the order PortID, Name, ValueType and throws on the
        /// first one that is still null, naming it; EntryID and the value fields may stay null. An
        /// entry with only Name set is reported for PortID.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TPortParameterEntry.m_PortID_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.MSG_DATA_NOT_NULL, "PortID");
            }
            if (m_TPortParameterEntry.m_Name_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.MSG_DATA_NOT_NULL, "Name");
            }
            if (m_TPortParameterEntry.m_ValueType_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.MSG_DATA_NOT_NULL, "ValueType");
            }
        }
        /// <summary>
        /// Hook called last by the public constructor; empty here, so a plain new entry starts with
        /// every field null.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        #endregion
        #region Miscelaneous
        /// <summary>
        /// Uses EntryID once it is present and otherwise falls back to SObjectID from the base
        /// class, so an unsaved entry still gets a text. An entry with EntryID 42 gives "42", the
        /// same text PortParameterEntryCollection builds as a lookup key.
        /// </summary>
        public override string ToString()
		{
            string sRet = "";
			if (m_TPortParameterEntry.m_EntryID_Is_Null)
			{
				sRet += SObjectID.ToString();
			}
			else
			{
				sRet += m_TPortParameterEntry.m_EntryID.ToString();
			}
			return sRet;
		}
		/// <summary>
		/// Builds a new entry through the public constructor and copies EntryID, PortID, Name,
		/// ValueType and all value fields with their flags. The clone keeps Guid.Empty as its row
		/// id and has no parent, so it can be added to any collection, and it shares the source's
		/// binary array.
		/// </summary>
		public virtual PortParameterEntry Clone()
		{
			PortParameterEntry clonedEntry = new PortParameterEntry();
			clonedEntry.m_TPortParameterEntry.m_EntryID_Is_Null = m_TPortParameterEntry.m_EntryID_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_EntryID = m_TPortParameterEntry.m_EntryID;
            clonedEntry.m_TPortParameterEntry.m_PortID_Is_Null = m_TPortParameterEntry.m_PortID_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_PortID = m_TPortParameterEntry.m_PortID;
            clonedEntry.m_TPortParameterEntry.m_Name_Is_Null = m_TPortParameterEntry.m_Name_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_Name = m_TPortParameterEntry.m_Name;
            clonedEntry.m_TPortParameterEntry.m_ValueType_Is_Null = m_TPortParameterEntry.m_ValueType_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueType = m_TPortParameterEntry.m_ValueType;
            clonedEntry.m_TPortParameterEntry.m_ValueString_Is_Null = m_TPortParameterEntry.m_ValueString_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueString = m_TPortParameterEntry.m_ValueString;
            clonedEntry.m_TPortParameterEntry.m_ValueText_Is_Null = m_TPortParameterEntry.m_ValueText_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueText = m_TPortParameterEntry.m_ValueText;
            clonedEntry.m_TPortParameterEntry.m_ValueInt_Is_Null = m_TPortParameterEntry.m_ValueInt_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueInt = m_TPortParameterEntry.m_ValueInt;
            clonedEntry.m_TPortParameterEntry.m_ValueDecimal_Is_Null = m_TPortParameterEntry.m_ValueDecimal_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueDecimal = m_TPortParameterEntry.m_ValueDecimal;
            clonedEntry.m_TPortParameterEntry.m_ValueGuid_Is_Null = m_TPortParameterEntry.m_ValueGuid_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueGuid = m_TPortParameterEntry.m_ValueGuid;
            clonedEntry.m_TPortParameterEntry.m_ValueBinary_Is_Null = m_TPortParameterEntry.m_ValueBinary_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueBinary = m_TPortParameterEntry.m_ValueBinary;
            clonedEntry.m_TPortParameterEntry.m_ValueBit_Is_Null = m_TPortParameterEntry.m_ValueBit_Is_Null;
            clonedEntry.m_TPortParameterEntry.m_ValueBit = m_TPortParameterEntry.m_ValueBit;

			return clonedEntry;
		}
		/// <summary>
		/// Writes one "Field: value" line per field in declaration order, with DBNULL for each
		/// raised flag. ValueBinary prints the array's type name rather than its bytes, because
		/// arrays do not override ToString.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder strRet = new System.Text.StringBuilder();

			if (m_TPortParameterEntry.m_EntryID_Is_Null)
			{
				strRet.AppendLine("EntryID: " + "DBNULL");
			}
			else
			{
                strRet.AppendLine("EntryID: " + m_TPortParameterEntry.m_EntryID.ToString());
			}

            if (m_TPortParameterEntry.m_PortID_Is_Null)
            {
                strRet.AppendLine("PortID: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("PortID: " + m_TPortParameterEntry.m_PortID.ToString());
            }

            if (m_TPortParameterEntry.m_Name_Is_Null)
            {
                strRet.AppendLine("Name: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("Name: " + m_TPortParameterEntry.m_Name.ToString());
            }

            if (m_TPortParameterEntry.m_ValueType_Is_Null)
            {
                strRet.AppendLine("ValueType: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueType: " + m_TPortParameterEntry.m_ValueType.ToString());
            }

            if (m_TPortParameterEntry.m_ValueString_Is_Null)
            {
                strRet.AppendLine("ValueString: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueString: " + m_TPortParameterEntry.m_ValueString.ToString());
            }

            if (m_TPortParameterEntry.m_ValueText_Is_Null)
            {
                strRet.AppendLine("ValueText: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueText: " + m_TPortParameterEntry.m_ValueText.ToString());
            }

            if (m_TPortParameterEntry.m_ValueInt_Is_Null)
            {
                strRet.AppendLine("ValueInt: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueInt: " + m_TPortParameterEntry.m_ValueInt.ToString());
            }

            if (m_TPortParameterEntry.m_ValueDecimal_Is_Null)
            {
                strRet.AppendLine("ValueDecimal: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueDecimal: " + m_TPortParameterEntry.m_ValueDecimal.ToString());
            }

            if (m_TPortParameterEntry.m_ValueGuid_Is_Null)
            {
                strRet.AppendLine("ValueGuid: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueGuid: " + m_TPortParameterEntry.m_ValueGuid.ToString());
            }

            if (m_TPortParameterEntry.m_ValueBinary_Is_Null)
            {
                strRet.AppendLine("ValueBinary: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueBinary: " + m_TPortParameterEntry.m_ValueBinary.ToString());
            }

            if (m_TPortParameterEntry.m_ValueBit_Is_Null)
            {
                strRet.AppendLine("ValueBit: " + "DBNULL");
            }
            else
            {
                strRet.AppendLine("ValueBit: " + m_TPortParameterEntry.m_ValueBit.ToString());
            }

			return strRet.ToString();
		}
		#endregion

        #region Public Methods
        /// <summary>
        /// Drops the parent link and clears the row id, so a disposed entry passes the row id check
        /// in PortParameterEntryCollection.Add; the record's other fields are kept.
        /// </summary>
        public virtual void Dispose()
        {
            parentEntry = null;
            m_TPortParameterEntry.m_DataRowId = Guid.Empty;
        }
        #endregion

    }
}
