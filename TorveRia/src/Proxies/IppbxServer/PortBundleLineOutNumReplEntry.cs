/*
 * Wraps one transport record holding a number, a replacement and two type codes, and exposes its
 * six fields as properties, each with its own is-null flag. Every read and write goes straight to
 * the wrapped transport object, so the proxy keeps no second copy of the data. A new entry starts
 * with every flag set to null. Setting a property stores the value and clears its flag, and
 * ValidateNotNullMembers later rejects any field still null. ApplyData and Clone copy values and
 * flags field by field, and the owning collection sets parentEntry when the entry is added.
 */
#pragma warning disable 1591

namespace TorveRia.Proxies.IppbxServer
{
	using System;
	using System.Text;

	using TorroTia;
	using TorroTia.Exceptions;
	using TorroTia.Sorting;
	using TorroTia.Tracing;

	public class PortBundleLineOutNumReplEntry : SObject,IDisposable
	{

		/// <summary>
		/// Creates a fresh transport object and marks all six fields null, so each one must be set
		/// before ValidateNotNullMembers passes. DataRowId is set to Guid.Empty, which lets the
		/// entry be added to a collection without a parent. SetDefaultValues runs last, so an
		/// override can fill fields after the null marking and have them stick.
		/// </summary>
		public PortBundleLineOutNumReplEntry()
		{
			SetTransportObject(new TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry());

			m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = true;
			m_TPortBundleLineOutNumReplEntry.m_DataRowId = System.Guid.Empty;
            SetDefaultValues();
		}
		
		/// <summary>
		/// Wraps an existing transport object as it is, keeping its values, flags and DataRowId.
		/// The collection builds its proxies this way, and SetDefaultValues is not called.
		/// </summary>
		internal PortBundleLineOutNumReplEntry(TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry TEntry)
		{
			SetTransportObject(TEntry);
		}
		
		/// <summary>
		/// Internal accessor for the same transport object held in
		/// m_TPortBundleLineOutNumReplEntry.
		/// </summary>
		internal virtual TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry 
			TPortBundleLineOutNumReplsEntry
		{
			get {return m_TPortBundleLineOutNumReplEntry;}
		}

		/// <summary>
		/// The wrapped transport record. All properties read and write its fields directly, and
		/// SetTransportObject replaces it.
		/// </summary>
		internal TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry 
				m_TPortBundleLineOutNumReplEntry;
        

		/// <summary>
		/// Set by the owning collection in Add and in its indexer setter; Dispose clears it.
		/// </summary>
		internal PortEntry parentEntry;

        public virtual PortEntry ParentEntry
        {
            get { return parentEntry; }
        }
        
                protected virtual System.Int64 ProxyNumber {
                    get {return 0;}
                }
             

      
        public virtual int EntryID
        {
            get {return m_TPortBundleLineOutNumReplEntry.m_EntryID;}
          
            // Assigning a value also clears the null flag. No setter in this class sets a flag
            // back to true.
            set 
            {
                  m_TPortBundleLineOutNumReplEntry.m_EntryID = value; 
                  m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = false;
            }
		}
		/// <summary>
		/// True until the setter runs, or after ApplyData or Clone copies a true flag.
		/// </summary>
		public virtual bool IsEntryIDNull
		{
			get
			{
				return m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
			}
		}
      
        public virtual int PortBundleID
        {
            get {return m_TPortBundleLineOutNumReplEntry.m_PortBundleID;}
          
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
            get {return m_TPortBundleLineOutNumReplEntry.m_Number;}
          
            // A null string is refused with SBaseException rather than stored, so null is
            // represented only by the is-null flag.
            set 
            {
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
      
        public virtual TorveRia.Proxies.IppbxServer.PartyType PartyType
        {
            // The transport stores PartyType as Int16 and the getter casts it back to the enum, so
            // a stored number with no matching member comes out as that raw number.
            get {return (TorveRia.Proxies.IppbxServer.PartyType)m_TPortBundleLineOutNumReplEntry.m_PartyType;}
          
            set 
            {
                  m_TPortBundleLineOutNumReplEntry.m_PartyType = (Int16)value; 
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
      
        public virtual TorveRia.Proxies.IppbxServer.ReplacementType ReplacementType
        {
            // Stored as Int16 and cast back in the same way as PartyType.
            get {return (TorveRia.Proxies.IppbxServer.ReplacementType)m_TPortBundleLineOutNumReplEntry.m_ReplacementType;}
          
            set 
            {
                  m_TPortBundleLineOutNumReplEntry.m_ReplacementType = (Int16)value; 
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
            get {return m_TPortBundleLineOutNumReplEntry.m_Replacement;}
          
            set 
            {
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



		/// <summary>
		/// Replaces the wrapped record. The properties read the new record from then on, and its
		/// own flags are kept.
		/// </summary>
		internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry TEntry)
		{
			this.m_TPortBundleLineOutNumReplEntry = TEntry;
		}

		/// <summary>
		/// Overwrites this entry's six values and null flags with those of entry. This entry keeps
		/// its own transport object, DataRowId and parentEntry, and entry is dereferenced, so it
		/// must not be null.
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
        /// Checks the fields in declaration order and throws SConfigDataException naming the first
        /// one still null. For example, with both EntryID and Number null, only EntryID is
        /// reported.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
			if(m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "EntryID");
			if(m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "PortBundleID");
			if(m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "Number");
			if(m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "PartyType");
			if(m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "ReplacementType");
			if(m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null) throw new SConfigDataException(SMessageResources.InvalidNullMember, "Replacement");
        }

        /// <summary>
        /// Empty hook that the public constructor calls after the null marking; the wrapping
        /// constructor does not call it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
          

		}

        
		/// <summary>
		/// Returns EntryID as text when it is set, so 42 gives "42", the same form
		/// GetObjectByPrimaryKey builds in the collection. With EntryID null it falls back to
		/// SObjectID.
		/// </summary>
		public override string ToString()
		{
			string entryString = "";
			if(m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null)
				entryString += this.SObjectID;
			else
				entryString += m_TPortBundleLineOutNumReplEntry.m_EntryID;
			return entryString;
		}

		/// <summary>
		/// Copies the six values and flags into an entry made by the public constructor. The clone
		/// therefore has its own transport object, a Guid.Empty DataRowId and no parent, and a
		/// collection without a parent will accept it. Anything SetDefaultValues set is overwritten
		/// by the copied fields.
		/// </summary>
		public virtual PortBundleLineOutNumReplEntry Clone()
		{
			PortBundleLineOutNumReplEntry clonedEntry = new PortBundleLineOutNumReplEntry();
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null = m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_EntryID = m_TPortBundleLineOutNumReplEntry.m_EntryID;

			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null = m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_PortBundleID = m_TPortBundleLineOutNumReplEntry.m_PortBundleID;

			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null = m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_Number = m_TPortBundleLineOutNumReplEntry.m_Number;

			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null = m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_PartyType = m_TPortBundleLineOutNumReplEntry.m_PartyType;

			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null = m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_ReplacementType = m_TPortBundleLineOutNumReplEntry.m_ReplacementType;

			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null = m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null;
			clonedEntry.m_TPortBundleLineOutNumReplEntry.m_Replacement = m_TPortBundleLineOutNumReplEntry.m_Replacement;


			return clonedEntry;
		}

        
        /// <summary>
        /// Writes one line per field in declaration order, with DBNULL for a null flag. PartyType
        /// and ReplacementType print as their raw Int16 numbers, not enum names.
        /// </summary>
        public virtual string Verbose()
        {
			StringBuilder sb = new StringBuilder();

            if (m_TPortBundleLineOutNumReplEntry.m_EntryID_Is_Null)
                sb.AppendLine("EntryID: DBNULL");
            else
                sb.AppendLine("EntryID: " + m_TPortBundleLineOutNumReplEntry.m_EntryID);

            if (m_TPortBundleLineOutNumReplEntry.m_PortBundleID_Is_Null)
                sb.AppendLine("PortBundleID: DBNULL");
            else
                sb.AppendLine("PortBundleID: " + m_TPortBundleLineOutNumReplEntry.m_PortBundleID);

            if (m_TPortBundleLineOutNumReplEntry.m_Number_Is_Null)
                sb.AppendLine("Number: DBNULL");
            else
                sb.AppendLine("Number: " + m_TPortBundleLineOutNumReplEntry.m_Number);

            if (m_TPortBundleLineOutNumReplEntry.m_PartyType_Is_Null)
                sb.AppendLine("PartyType: DBNULL");
            else
                sb.AppendLine("PartyType: " + m_TPortBundleLineOutNumReplEntry.m_PartyType);

            if (m_TPortBundleLineOutNumReplEntry.m_ReplacementType_Is_Null)
                sb.AppendLine("ReplacementType: DBNULL");
            else
                sb.AppendLine("ReplacementType: " + m_TPortBundleLineOutNumReplEntry.m_ReplacementType);

            if (m_TPortBundleLineOutNumReplEntry.m_Replacement_Is_Null)
                sb.AppendLine("Replacement: DBNULL");
            else
                sb.AppendLine("Replacement: " + m_TPortBundleLineOutNumReplEntry.m_Replacement);


            return sb.ToString();
        }
        /// <summary>
        /// Drops the parent link and resets DataRowId to Guid.Empty. The transport values stay, so
        /// a disposed entry can still be read, or added to a collection without a parent.
        /// </summary>
        public virtual void Dispose()
        {
			parentEntry = null;
			m_TPortBundleLineOutNumReplEntry.m_DataRowId = System.Guid.Empty;
        }

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DataProxy, typeof(PortBundleLineOutNumReplEntry));
	}

}
