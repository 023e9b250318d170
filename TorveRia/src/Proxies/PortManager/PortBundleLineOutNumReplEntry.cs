/*
 * Wraps a transport record that holds two integer IDs, two strings and two Int16-coded enum
 * values, and exposes them as typed properties. Each property is paired with an Is...Null flag
 * that records whether the field holds a value. Every property reads and writes straight through
 * to the wrapped transport object, so a proxy built around an existing transport object shares it
 * rather than copying it. Setters clear the matching flag, while ApplyData and Clone copy all six
 * value-and-flag pairs across. ValidateNotNullMembers requires every flag to be clear, and
 * ToString and Verbose render the values for display or tracing.
 */
using System;
using System.Text;
using TransportClass = TorveRia.WSPortManagerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.PortManager
{
    public class PortBundleLineOutNumReplEntry : SObject, IDisposable
    {

        // Fields
        internal TransportClass m_TPortBundleLineOutNumReplEntry;
        /// <summary>
        /// Set by the owning collection when the entry goes through its Add or indexer setter, and
        /// cleared by Dispose.
        /// </summary>
        internal PortEntry parentEntry;

        // Constructor
        public PortBundleLineOutNumReplEntry()
        {
            // A fresh transport object starts with every field flagged null and an empty
            // DataRowId. A new entry therefore passes ValidateNotNullMembers only after all six
            // setters have run.
            SetTransportObject(new TransportClass());
            m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = true;
            m_TPortBundleLineOutNumReplEntry.m_DataRowId = Guid.Empty;
            // Runs last so that an override of the hook can assign fields through the setters,
            // which clear the null flags set just above.
            SetDefaultValues();
        }

        internal PortBundleLineOutNumReplEntry(TransportClass TEntry)
        {
            // Adopts the given transport object as it is: its values, null flags and DataRowId are
            // kept, and SetDefaultValues is not run.
            SetTransportObject(TEntry);
        }

        // Static Stuff
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigProxy, typeof(PortBundleLineOutNumReplEntry));

        // Properties
        internal virtual TransportClass TPortBundleLineOutNumReplsEntry
        {
            // Returns the same transport instance, so changes made through it are seen by this
            // proxy.
            get { return m_TPortBundleLineOutNumReplEntry; }
        }

        public virtual PortEntry ParentEntry
        {
            get { return parentEntry; }
        }

        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        // Properties
        public virtual int EntryID
        {
            get
            {
                // Returns the stored value even when IsEntryIDNull is true. Callers must check the
                // flag first to tell null from a real value; the same holds for every getter
                // below.
                return m_TPortBundleLineOutNumReplEntry.m_EntryID;
            }
            set
            {
                
                m_TPortBundleLineOutNumReplEntry.m_EntryID = value;
                m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = false;
            }
        }
        public virtual bool IsEntryIDNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
            }
        }

        public virtual int PortBundleID
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
            }
            set
            {
                
                m_TPortBundleLineOutNumReplEntry.m_PortBundleID = value;
                m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = false;
            }
        }
        public virtual bool IsPortBundleIDNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
            }
        }

        public virtual string Number
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_Number;
            }
            set
            {
                // Null is refused rather than stored, so m_Number_Is_Null stays the only way this
                // field is marked empty.
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortBundleLineOutNumReplEntry.m_Number = value;
                m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = false;
            }
        }
        public virtual bool IsNumberNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
            }
        }

        public virtual PartyType PartyType
        {
            get
            {
                // The stored Int16 code is cast back without a range check, so a code with no
                // matching enum member still comes back as an enum value.
                return (PartyType)m_TPortBundleLineOutNumReplEntry.m_PartyType;
            }
            set
            {
                
                // The enum is narrowed to Int16 for the transport field, and the getter casts it
                // back.
                m_TPortBundleLineOutNumReplEntry.m_PartyType = (Int16) value;
                m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = false;
            }
        }
        public virtual bool IsPartyTypeNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
            }
        }

        public virtual ReplacementType ReplacementType
        {
            get
            {
                return (ReplacementType)m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
            }
            set
            {
                
                m_TPortBundleLineOutNumReplEntry.m_ReplacementType = (Int16) value;
                m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = false;
            }
        }
        public virtual bool IsReplacementTypeNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
            }
        }

        public virtual string Replacement
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_Replacement;
            }
            set
            {
                // As with Number, null is refused, so the flag remains the only null marker.
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TPortBundleLineOutNumReplEntry.m_Replacement = value;
                m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = false;
            }
        }
        public virtual bool IsReplacementNull
        {
            get
            {
                return m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
            }
        }

        // Methods
        internal virtual void SetTransportObject(TransportClass TEntry)
        {
            // Only swaps the reference and leaves the null flags alone, so the passed object's own
            // flags decide which fields count as null.
            m_TPortBundleLineOutNumReplEntry = TEntry;
        }

        /// <summary>
        /// Copies all six value-and-flag pairs from entry into this entry's transport object, so a
        /// field that is null in entry becomes null here too. DataRowId and parentEntry are left
        /// unchanged.
        /// </summary>
        public virtual void ApplyData(PortBundleLineOutNumReplEntry entry)
        {
            m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_EntryID = entry.m_TPortBundleLineOutNumReplEntry.m_EntryID;
            m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_PortBundleID = entry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
            m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_Number = entry.m_TPortBundleLineOutNumReplEntry.m_Number;
            m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_PartyType = entry.m_TPortBundleLineOutNumReplEntry.m_PartyType;
            m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_ReplacementType = entry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
            m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = entry.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
            m_TPortBundleLineOutNumReplEntry.m_Replacement = entry.m_TPortBundleLineOutNumReplEntry.m_Replacement;
        }

        /// <summary>
        /// Checks the flags in declaration order and throws on the first one set, naming that
        /// field. For example, with both Number and Replacement null, the exception names Number
        /// only.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "EntryID");
            if (m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "PortBundleID");
            if (m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "Number");
            if (m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "PartyType");
            if (m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "ReplacementType");
            if (m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null)
                throw new SConfigDataException(SMessageResources.FieldIsNull, "Replacement");
        }

        /// <summary>
        /// Empty hook called at the end of the public constructor, so an override runs before any
        /// caller sees the new object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        public override string ToString()
        {
            string strResult = "";
            // With no EntryID, the text falls back to SObjectID from the base class. An entry with
            // EntryID 17 yields "17".
            if (this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null)
                strResult = strResult + this.SObjectID.ToString();
            else
                strResult = strResult + this.m_TPortBundleLineOutNumReplEntry.m_EntryID.ToString();

            return strResult;
        }

        public virtual PortBundleLineOutNumReplEntry Clone()
        {
            
            // The public constructor gives the copy its own transport object, with an empty
            // DataRowId and no parent, and then only the six value-and-flag pairs are copied. As a
            // result, the clone can be added even to a collection that has no parent entry.
            PortBundleLineOutNumReplEntry newClass = new PortBundleLineOutNumReplEntry();

            newClass.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_EntryID = this.m_TPortBundleLineOutNumReplEntry.m_EntryID;
            newClass.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_PortBundleID = this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID;
            newClass.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_Number = this.m_TPortBundleLineOutNumReplEntry.m_Number;
            newClass.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_PartyType = this.m_TPortBundleLineOutNumReplEntry.m_PartyType;
            newClass.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_ReplacementType = this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType;
            newClass.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
            newClass.m_TPortBundleLineOutNumReplEntry.m_Replacement = this.m_TPortBundleLineOutNumReplEntry.m_Replacement;

            return newClass;
        }

        /// <summary>
        /// Builds one line per field, as "Name: value", or "Name: DBNULL" when that field's flag is
        /// set.
        /// </summary>
        public virtual string Verbose()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            if (this.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null)
                strBuilder.AppendLine("EntryID" + ": DBNULL");
            else
                strBuilder.AppendLine("EntryID" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_EntryID.ToString());

            if (this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null)
                strBuilder.AppendLine("PortBundleID" + ": DBNULL");
            else
                strBuilder.AppendLine("PortBundleID" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_PortBundleID.ToString());

            if (this.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null)
                strBuilder.AppendLine("Number" + ": DBNULL");
            else
                strBuilder.AppendLine("Number" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_Number.ToString());

            // PartyType and ReplacementType are printed from the raw Int16 codes, so the output
            // shows numbers such as "PartyType: 2" rather than enum names.
            if (this.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null)
                strBuilder.AppendLine("PartyType" + ": DBNULL");
            else
                strBuilder.AppendLine("PartyType" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_PartyType.ToString());

            if (this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null)
                strBuilder.AppendLine("ReplacementType" + ": DBNULL");
            else
                strBuilder.AppendLine("ReplacementType" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_ReplacementType.ToString());

            if (this.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null)
                strBuilder.AppendLine("Replacement" + ": DBNULL");
            else
                strBuilder.AppendLine("Replacement" + ": " + this.m_TPortBundleLineOutNumReplEntry.m_Replacement.ToString());

            
            return strBuilder.ToString();
        }

        public virtual void Dispose()
        {
            // Dropping the parent and resetting DataRowId makes the entry acceptable again to a
            // collection with no parent entry. The transport object and its values stay in place.
            this.parentEntry = null;
            
            m_TPortBundleLineOutNumReplEntry.m_DataRowId = Guid.Empty;
        }
    }

}
