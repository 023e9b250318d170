/*
 * Wraps a TNamesByNumberEntry transport record and exposes its name and private-number flag. Each
 * value is paired with an explicit null flag, so a database NULL can be told apart from a real
 * value. The setters clear the matching null flag, while the SetXxxNull methods raise it without
 * touching the stored value. A new entry starts with a null name and PrivateNumber set to true,
 * whereas the internal constructor adopts an existing record untouched.
 */
using System;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using static TorveRia.WSIppbxServerFacade.TNamesByNumberEnum;

namespace TorveRia.Proxies.IppbxServer
{
	public class NamesByNumberEntry : SObject, IDisposable
	{
        /// <summary>
        /// Every member reads or writes this record directly, so it must be set through
        /// SetTransportObject before anything else is used.
        /// </summary>
        internal TNamesByNumberEntry m_TNamesByNumberEntry;
        public virtual string MatchType
        {
            get { return m_TNamesByNumberEntry.m_matchType.ToString(); }
        }

        static protected STraceInfo ClassTrace = new STraceInfo(TraceModules.TGeneric, typeof(NamesByNumberEntry));

        public NamesByNumberEntry()
        {
            SetTransportObject(new TNamesByNumberEntry());
            // Both fields start flagged null. SetDefaultValues then sets PrivateNumber to true,
            // which clears its flag, so only the name stays null.
            m_TNamesByNumberEntry.m_Name_Is_Null = true;
            m_TNamesByNumberEntry.m_PrivateNumber_Is_Null = true;

            m_TNamesByNumberEntry.m_DataRowId = Guid.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Adopts the given record as it is: no defaults are applied and its null flags are kept.
        /// </summary>
        internal NamesByNumberEntry(TNamesByNumberEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        internal virtual TNamesByNumberEntry TNamesByNumberEntry
        {
            get { return m_TNamesByNumberEntry; }
        }

        protected virtual Int64 ProxyNumber
        {
            get { return (0); }
        }
               
        public virtual string Name
        {
            // Returns m_Name even while IsNameNull is true, so after SetNameNull this still yields
            // the earlier text; check IsNameNull first.
            get
            { return m_TNamesByNumberEntry.m_Name; }

            set 
            {
                // A null value is rejected with SBaseException rather than mapped to the null
                // flag. SetNameNull() is the only way to mark the name null.
                if (value == null)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TNamesByNumberEntry.m_Name = value;
                m_TNamesByNumberEntry.m_Name_Is_Null = false;
            }
        }

        public virtual bool IsNameNull
        {
            get { return m_TNamesByNumberEntry.m_Name_Is_Null; }
        }
        public virtual bool PrivateNumber
        {
            get
            { return m_TNamesByNumberEntry.m_PrivateNumber; }

            set 
            {
         
                m_TNamesByNumberEntry.m_PrivateNumber = value;
                m_TNamesByNumberEntry.m_PrivateNumber_Is_Null = false;
            }
        }

        public virtual bool IsPrivateNumberNull
        {
            get { return m_TNamesByNumberEntry.m_PrivateNumber_Is_Null; }
        }
        internal virtual void SetTransportObject(TNamesByNumberEntry TEntry)
        {
             m_TNamesByNumberEntry = TEntry;
        }

        public virtual void SetNameNull()
        {
            // Only raises the flag; m_Name keeps its old value.
            m_TNamesByNumberEntry.m_Name_Is_Null = true;
        }
        public virtual void SetPrivateNumberDefaultValue()
        {
            this.PrivateNumber = true;
        }
        public virtual void SetPrivateNumberNull()
        {
            m_TNamesByNumberEntry.m_PrivateNumber_Is_Null = true;
        }
      
        /// <summary>
        /// Copies the name and private-number values, with their null flags, from entry. This
        /// record's match type and DataRowId are left as they were.
        /// </summary>
        public virtual void ApplyData(NamesByNumberEntry entry)
        {

            m_TNamesByNumberEntry.m_Name_Is_Null = entry.m_TNamesByNumberEntry.m_Name_Is_Null;
            m_TNamesByNumberEntry.m_Name = entry.m_TNamesByNumberEntry.m_Name;
            m_TNamesByNumberEntry.m_PrivateNumber_Is_Null = entry.m_TNamesByNumberEntry.m_PrivateNumber_Is_Null;
            m_TNamesByNumberEntry.m_PrivateNumber = entry.m_TNamesByNumberEntry.m_PrivateNumber;
            
        }

        public virtual void ValidateNotNullMembers()
        {

        }

        public virtual void SetDefaultValues()
        {

            SetPrivateNumberDefaultValue();
            
        }

        public override string ToString()
        {
            string outstr = "";
			// Returns the SObjectID inherited from SObject, not the name or the number.
			outstr = SObjectID.ToString();
            return (outstr);
        }

        /// <summary>
        /// The new instance starts from the constructor defaults and then receives the four name
        /// and private-number fields. Its match type stays at the default and its DataRowId stays
        /// Guid.Empty.
        /// </summary>
        public virtual NamesByNumberEntry Clone()
        {
            NamesByNumberEntry Instance = new NamesByNumberEntry();
            Instance.m_TNamesByNumberEntry.m_Name_Is_Null = m_TNamesByNumberEntry.m_Name_Is_Null;
            Instance.m_TNamesByNumberEntry.m_Name = m_TNamesByNumberEntry.m_Name;
            Instance.m_TNamesByNumberEntry.m_PrivateNumber_Is_Null = m_TNamesByNumberEntry.m_PrivateNumber_Is_Null;
            Instance.m_TNamesByNumberEntry.m_PrivateNumber = m_TNamesByNumberEntry.m_PrivateNumber;
            
            return (Instance);
        }

        public virtual string Verbose()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Writes one line per field, printing DBNULL in place of the value whenever that
            // field's null flag is set.
            if (m_TNamesByNumberEntry.m_Name_Is_Null)
            {
                builder.AppendLine("Name: DBNULL");
            }
            else
            {
                builder.AppendLine("Name: " + m_TNamesByNumberEntry.m_Name.ToString());
            }
            if (m_TNamesByNumberEntry.m_PrivateNumber_Is_Null)
            {
                builder.AppendLine("PrivateNumber: DBNULL");
            }
            else
            {
                builder.AppendLine("PrivateNumber: " + m_TNamesByNumberEntry.m_PrivateNumber.ToString());
            }
           
            return (builder.ToString());
        }

        public virtual void Dispose()
        {
            // Only resets DataRowId; the name and the flags can still be read afterwards.
            m_TNamesByNumberEntry.m_DataRowId = Guid.Empty;
        }
    }
}
