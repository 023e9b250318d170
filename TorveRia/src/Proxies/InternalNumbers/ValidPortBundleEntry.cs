/*
 * Wraps a TValidPortBundleEntry transport record that holds a port bundle ID and a name, each with
 * its own null flag. The accessors read the record's fields directly, and it is the flag, not the
 * field value, that says whether a value is present. New entries start with both flags set. Clone,
 * ApplyData and Verbose copy or print each field together with its flag, so the two stay paired.
 */
using System;
using System.Text;

using TorveRia.WSInternalNumber;
using static TorveRia.WSInternalNumber.TValidPortBundleEnum;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies;

namespace TorveRia.Proxies.InternalNumbers
{
    public class ValidPortBundleEntry : SObject, IDisposable
    {
        /// <summary>
        /// Field-and-flag record that every member reads and writes; SetTransportObject assigns it.
        /// </summary>
        internal TValidPortBundleEntry m_TValidPortBundleEntry;

        /// <summary>
        /// Creates a fresh record marked as having no ID and no name, with an empty row id, then
        /// runs the SetDefaultValues hook, which subclasses can override to set initial values.
        /// </summary>
        public ValidPortBundleEntry()
        {
            SetTransportObject(new TValidPortBundleEntry());

            m_TValidPortBundleEntry.m_PortBundleID_Is_Null = true;
            m_TValidPortBundleEntry.m_Name_Is_Null = true;
            m_TValidPortBundleEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Uses the given record's fields and flags as they stand; no defaults are applied.
        /// </summary>
        internal ValidPortBundleEntry(TValidPortBundleEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        #region attributes

        internal virtual TValidPortBundleEntry TValidPortBundlesEntry
        {
            get { return m_TValidPortBundleEntry; }
        }

        protected virtual long ProxyNumber
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the stored field whatever its flag says, so check IsPortBundleIDNull first.
        /// There is no setter, so the ID changes only through the record.
        /// </summary>
        public virtual int PortBundleID
        {
            get { return m_TValidPortBundleEntry.m_PortBundleID; }
        }

        public virtual bool IsPortBundleIDNull
        {
            get { return m_TValidPortBundleEntry.m_PortBundleID_Is_Null; }
        }

        public virtual string Name
        {
            get { return m_TValidPortBundleEntry.m_Name; }
            set
            {
                // Null is rejected so that the flag and the string cannot disagree; clearing the
                // name goes through SetNameNull instead.
                if(value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                else
                {
                    m_TValidPortBundleEntry.m_Name = value;
                    m_TValidPortBundleEntry.m_Name_Is_Null = false;
                }
            }
        }

        public virtual bool IsNameNull
        {
            get { return m_TValidPortBundleEntry.m_Name_Is_Null; }
        }

        #endregion

        #region methods

        internal virtual void SetTransportObject(TValidPortBundleEntry TEntry)
        {
            m_TValidPortBundleEntry = TEntry;
        }

         /// <summary>
         /// Sets only the flag; the old string stays in the field and Name still returns it, so
         /// callers must test IsNameNull.
         /// </summary>
         public virtual void SetNameNull()
         {
            m_TValidPortBundleEntry.m_Name_Is_Null = true;
         }

       /// <summary>
       /// Copies the name and its flag from the other entry but leaves this entry's PortBundleID
       /// untouched.
       /// </summary>
       public virtual void ApplyData(ValidPortBundleEntry entry)
        {
            this.m_TValidPortBundleEntry.m_Name_Is_Null = entry.m_TValidPortBundleEntry.m_Name_Is_Null;
            this.m_TValidPortBundleEntry.m_Name = entry.m_TValidPortBundleEntry.m_Name;
        }

        public virtual void ValidateNotNullMembers()
        {
        }

        public virtual void SetDefaultValues()
        {
        }

        public override string ToString()
        {
            string Output = "";
            // When there is no ID, the output falls back to the base-class SObjectID, so an entry
            // without an ID still prints an identifier.
            if (m_TValidPortBundleEntry.m_PortBundleID_Is_Null)
            {
                Output += this.SObjectID.ToString();
            }
            else
            {
                Output += this.m_TValidPortBundleEntry.m_PortBundleID.ToString();
            }
            return Output;
        }

        #endregion

        /// <summary>
        /// The clone comes from the default constructor, so SetDefaultValues runs first and its row
        /// id is Guid.Empty; the ID, the name and both flags are then copied over.
        /// </summary>
        public virtual ValidPortBundleEntry Clone()
        {
            ValidPortBundleEntry clone = new ValidPortBundleEntry();
            clone.m_TValidPortBundleEntry.m_PortBundleID_Is_Null = this.m_TValidPortBundleEntry.m_PortBundleID_Is_Null;
            clone.m_TValidPortBundleEntry.m_PortBundleID = this.m_TValidPortBundleEntry.m_PortBundleID;
            clone.m_TValidPortBundleEntry.m_Name_Is_Null = this.m_TValidPortBundleEntry.m_Name_Is_Null;
            clone.m_TValidPortBundleEntry.m_Name = this.m_TValidPortBundleEntry.m_Name;
            return clone;
        }

        /// <summary>
        /// Writes one line per field and prints DBNULL where the flag is set, for example
        /// "PortBundleID: 7" followed by "Name: DBNULL".
        /// </summary>
        public virtual string Verbose()
        {
            StringBuilder sb = new StringBuilder();
            if (m_TValidPortBundleEntry.m_PortBundleID_Is_Null)
            {
                sb.AppendLine("PortBundleID: DBNULL");
            }
            else
            {
                sb.AppendLine("PortBundleID: " + m_TValidPortBundleEntry.m_PortBundleID.ToString());
            }

            if (m_TValidPortBundleEntry.m_Name_Is_Null)
            {
                sb.AppendLine("Name: DBNULL");
            }
            else
            {
                sb.AppendLine("Name: " + m_TValidPortBundleEntry.m_Name.ToString());
            }
                return sb.ToString();
        }

        public virtual void Dispose()
        {
           // Clears only the row id; the ID and name stay readable afterwards.
           m_TValidPortBundleEntry.m_DataRowId = Guid.Empty;
        }

       // Static Section
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProxyLayer, typeof(ValidPortBundleEntry));
    }
}
