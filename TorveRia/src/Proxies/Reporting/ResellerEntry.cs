/*
 * Wraps one reseller transport record from the reporting facade and exposes its eight fields as
 * properties. Every field travels with a companion _Is_Null flag. Setters store the value and
 * clear the flag, the Is...Null properties read it, and ValidateNotNullMembers, ToString, Verbose,
 * ApplyData and Clone all check or copy the flag together with the value. The public constructor
 * builds a fresh record with every field flagged null, while the internal constructor adopts a
 * record from the facade as it is. All state lives in the record held in m_TResellerEntry, so
 * replacing it through SetTransportObject changes what every property reads.
 */
using System;
using System.Text;
using TorveRia;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Reporting
{
	//-------------------------------------------------------------------------------------------------
	public class ResellerEntry : SObject, IDisposable
    {
		//---------------------------------------------------------------------------------------------
		// static fields
		protected static STraceInfo	ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(ResellerEntry));

		//---------------------------------------------------------------------------------------------
		// non-static fields
		internal WSReportingFacade.TResellerEnum.TResellerEntry	m_TResellerEntry;

		//---------------------------------------------------------------------------------------------
		// constructors & destructors
		//---------------------------------------------------------------------------------------------
		public ResellerEntry() : base()
		{
			// A new transport record is installed first, and the flag and DataRowId writes below
			// go to that record.
			SetTransportObject(new WSReportingFacade.TResellerEnum.TResellerEntry());
				// Flagging every field null makes a fresh entry fail ValidateNotNullMembers until
				// each property has been assigned.
				m_TResellerEntry.m_ResellerID_Is_Null = true;
				m_TResellerEntry.m_Name_Is_Null = true;
				m_TResellerEntry.m_EMail_Is_Null = true;
				m_TResellerEntry.m_CompanyName_Is_Null = true;
				m_TResellerEntry.m_ContactName_Is_Null = true;
				m_TResellerEntry.m_Street_Is_Null = true;
				m_TResellerEntry.m_ZIPCode_Is_Null = true;
				m_TResellerEntry.m_City_Is_Null = true;
			// This is the same value Dispose writes back.
			m_TResellerEntry.m_DataRowId = Guid.Empty;
			// Runs after all fields are flagged null, so an override can assign defaults through
			// the setters, which clear those flags. The base version leaves every field null.
			SetDefaultValues();
		}

		//---------------------------------------------------------------------------------------------
		internal ResellerEntry(WSReportingFacade.TResellerEnum.TResellerEntry TEntry) : base()
		{
			// Adopts the given record without resetting its flags or DataRowId, so fields flagged
			// null in the facade data stay null here.
			SetTransportObject(TEntry);
		}

		//---------------------------------------------------------------------------------------------
		// methods
		//---------------------------------------------------------------------------------------------
		internal virtual WSReportingFacade.TResellerEnum.TResellerEntry TResellerEntry
		{
			// Returns the record that every property of this entry reads and writes.
			get { return(m_TResellerEntry); }
		}

		//---------------------------------------------------------------------------------------------
		protected virtual long ProxyNumber
		{
			// Fixed at 0 here. Because it is virtual, a derived proxy can return its own number.
			get { return(0); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual Guid ResellerID
		{
			// The getter ignores the null flag, so callers check IsResellerIDNull when the ID may
			// be unset. A Guid cannot be null, so the setter has no null check, and any assigned
			// value, Guid.Empty included, clears the flag.
			get { return (m_TResellerEntry.m_ResellerID); }
			set { m_TResellerEntry.m_ResellerID = value; m_TResellerEntry.m_ResellerID_Is_Null = false; }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsResellerIDNull
		{
			get { return (m_TResellerEntry.m_ResellerID_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string Name
		{
			get { return (m_TResellerEntry.m_Name); }
			// A null string is rejected with an SBaseException rather than stored, so only the
			// flag can mark the field null. An empty string is accepted and clears the flag. The
			// other string setters below follow the same rule.
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_Name = value; m_TResellerEntry.m_Name_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsNameNull
		{
			get { return (m_TResellerEntry.m_Name_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string EMail
		{
			get { return (m_TResellerEntry.m_EMail); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_EMail = value; m_TResellerEntry.m_EMail_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsEMailNull
		{
			get { return (m_TResellerEntry.m_EMail_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string CompanyName
		{
			get { return (m_TResellerEntry.m_CompanyName); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_CompanyName = value; m_TResellerEntry.m_CompanyName_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsCompanyNameNull
		{
			get { return (m_TResellerEntry.m_CompanyName_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string ContactName
		{
			get { return (m_TResellerEntry.m_ContactName); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_ContactName = value; m_TResellerEntry.m_ContactName_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsContactNameNull
		{
			get { return (m_TResellerEntry.m_ContactName_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string Street
		{
			get { return (m_TResellerEntry.m_Street); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_Street = value; m_TResellerEntry.m_Street_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsStreetNull
		{
			get { return (m_TResellerEntry.m_Street_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string ZIPCode
		{
			get { return (m_TResellerEntry.m_ZIPCode); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_ZIPCode = value; m_TResellerEntry.m_ZIPCode_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsZIPCodeNull
		{
			get { return (m_TResellerEntry.m_ZIPCode_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		public virtual string City
		{
			get { return (m_TResellerEntry.m_City); }
			set { if (value == null) { throw (new SBaseException("Use SetNull() Method")); } else { m_TResellerEntry.m_City = value; m_TResellerEntry.m_City_Is_Null = false; } }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool IsCityNull
		{
			get { return (m_TResellerEntry.m_City_Is_Null); }
		}

		//---------------------------------------------------------------------------------------------
		internal virtual void SetTransportObject(WSReportingFacade.TResellerEnum.TResellerEntry TEntry)
		{
			// Only swaps the held record. Flags and values in the new record are used as they are,
			// and nothing is carried over from the previous record.
			m_TResellerEntry = TEntry;
		}

		//---------------------------------------------------------------------------------------------
		public virtual void ApplyData(ResellerEntry entry)
		{
				// Copies each value together with its flag, so a field that is null in entry
				// becomes null here even if this entry had a value. DataRowId is not copied and
				// keeps its current value.
				m_TResellerEntry.m_ResellerID_Is_Null = entry.m_TResellerEntry.m_ResellerID_Is_Null;
				m_TResellerEntry.m_ResellerID = entry.m_TResellerEntry.m_ResellerID;
				m_TResellerEntry.m_Name_Is_Null = entry.m_TResellerEntry.m_Name_Is_Null;
				m_TResellerEntry.m_Name = entry.m_TResellerEntry.m_Name;
				m_TResellerEntry.m_EMail_Is_Null = entry.m_TResellerEntry.m_EMail_Is_Null;
				m_TResellerEntry.m_EMail = entry.m_TResellerEntry.m_EMail;
				m_TResellerEntry.m_CompanyName_Is_Null = entry.m_TResellerEntry.m_CompanyName_Is_Null;
				m_TResellerEntry.m_CompanyName = entry.m_TResellerEntry.m_CompanyName;
				m_TResellerEntry.m_ContactName_Is_Null = entry.m_TResellerEntry.m_ContactName_Is_Null;
				m_TResellerEntry.m_ContactName = entry.m_TResellerEntry.m_ContactName;
				m_TResellerEntry.m_Street_Is_Null = entry.m_TResellerEntry.m_Street_Is_Null;
				m_TResellerEntry.m_Street = entry.m_TResellerEntry.m_Street;
				m_TResellerEntry.m_ZIPCode_Is_Null = entry.m_TResellerEntry.m_ZIPCode_Is_Null;
				m_TResellerEntry.m_ZIPCode = entry.m_TResellerEntry.m_ZIPCode;
				m_TResellerEntry.m_City_Is_Null = entry.m_TResellerEntry.m_City_Is_Null;
				m_TResellerEntry.m_City = entry.m_TResellerEntry.m_City;
		}

		//---------------------------------------------------------------------------------------------
		public virtual void ValidateNotNullMembers()
		{
			// Checks run in declaration order and stop at the first null field. Example: with Name
			// and City both null, the exception names only Name, and a second call after setting
			// Name reports City.
			if (m_TResellerEntry.m_ResellerID_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"ResellerID"}));
			if (m_TResellerEntry.m_Name_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"Name"}));
			if (m_TResellerEntry.m_EMail_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"EMail"}));
			if (m_TResellerEntry.m_CompanyName_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"CompanyName"}));
			if (m_TResellerEntry.m_ContactName_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"ContactName"}));
			if (m_TResellerEntry.m_Street_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"Street"}));
			if (m_TResellerEntry.m_ZIPCode_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"ZIPCode"}));
			if (m_TResellerEntry.m_City_Is_Null)
				throw (new SConfigDataException(SMessageResources.Validate_IsNull, new Object[] {"City"}));
		}

		//---------------------------------------------------------------------------------------------
		public virtual void SetDefaultValues()
		{
		}

		//---------------------------------------------------------------------------------------------
		public override string ToString()
		{
			// Uses the ResellerID text when an ID is set. Otherwise it uses the inherited
			// SObjectID, so entries without an ID still get a label.
			string s = "";
			if (m_TResellerEntry.m_ResellerID_Is_Null)
				s += SObjectID.ToString();
			else
				s += m_TResellerEntry.m_ResellerID.ToString();
			return s;
		}

		//---------------------------------------------------------------------------------------------
		public virtual ResellerEntry Clone()
		{
			// The copy is created through the public constructor, so it is a plain ResellerEntry
			// whatever the source's runtime type. It starts with a new record whose DataRowId is
			// Guid.Empty, and it runs SetDefaultValues, whose assignments the copies below then
			// overwrite.
			ResellerEntry cloned = new ResellerEntry();
				cloned.m_TResellerEntry.m_ResellerID_Is_Null = m_TResellerEntry.m_ResellerID_Is_Null;
				cloned.m_TResellerEntry.m_ResellerID = m_TResellerEntry.m_ResellerID;
				cloned.m_TResellerEntry.m_Name_Is_Null = m_TResellerEntry.m_Name_Is_Null;
				cloned.m_TResellerEntry.m_Name = m_TResellerEntry.m_Name;
				cloned.m_TResellerEntry.m_EMail_Is_Null = m_TResellerEntry.m_EMail_Is_Null;
				cloned.m_TResellerEntry.m_EMail = m_TResellerEntry.m_EMail;
				cloned.m_TResellerEntry.m_CompanyName_Is_Null = m_TResellerEntry.m_CompanyName_Is_Null;
				cloned.m_TResellerEntry.m_CompanyName = m_TResellerEntry.m_CompanyName;
				cloned.m_TResellerEntry.m_ContactName_Is_Null = m_TResellerEntry.m_ContactName_Is_Null;
				cloned.m_TResellerEntry.m_ContactName = m_TResellerEntry.m_ContactName;
				cloned.m_TResellerEntry.m_Street_Is_Null = m_TResellerEntry.m_Street_Is_Null;
				cloned.m_TResellerEntry.m_Street = m_TResellerEntry.m_Street;
				cloned.m_TResellerEntry.m_ZIPCode_Is_Null = m_TResellerEntry.m_ZIPCode_Is_Null;
				cloned.m_TResellerEntry.m_ZIPCode = m_TResellerEntry.m_ZIPCode;
				cloned.m_TResellerEntry.m_City_Is_Null = m_TResellerEntry.m_City_Is_Null;
				cloned.m_TResellerEntry.m_City = m_TResellerEntry.m_City;
			return cloned;
		}

		//---------------------------------------------------------------------------------------------
		public virtual string Verbose()
		{
			// Writes one line per field in declaration order, with DBNULL for fields flagged null.
			// Example: a fresh entry yields eight lines, each ending in DBNULL.
			StringBuilder str = new StringBuilder();
			if (m_TResellerEntry.m_ResellerID_Is_Null)
				str.AppendLine("ResellerID: DBNULL");
			else
				str.AppendLine("ResellerID: " + m_TResellerEntry.m_ResellerID.ToString());
			if (m_TResellerEntry.m_Name_Is_Null)
				str.AppendLine("Name: DBNULL");
			else
				str.AppendLine("Name: " + m_TResellerEntry.m_Name.ToString());
			if (m_TResellerEntry.m_EMail_Is_Null)
				str.AppendLine("EMail: DBNULL");
			else
				str.AppendLine("EMail: " + m_TResellerEntry.m_EMail.ToString());
			if (m_TResellerEntry.m_CompanyName_Is_Null)
				str.AppendLine("CompanyName: DBNULL");
			else
				str.AppendLine("CompanyName: " + m_TResellerEntry.m_CompanyName.ToString());
			if (m_TResellerEntry.m_ContactName_Is_Null)
				str.AppendLine("ContactName: DBNULL");
			else
				str.AppendLine("ContactName: " + m_TResellerEntry.m_ContactName.ToString());
			if (m_TResellerEntry.m_Street_Is_Null)
				str.AppendLine("Street: DBNULL");
			else
				str.AppendLine("Street: " + m_TResellerEntry.m_Street.ToString());
			if (m_TResellerEntry.m_ZIPCode_Is_Null)
				str.AppendLine("ZIPCode: DBNULL");
			else
				str.AppendLine("ZIPCode: " + m_TResellerEntry.m_ZIPCode.ToString());
			if (m_TResellerEntry.m_City_Is_Null)
				str.AppendLine("City: DBNULL");
			else
				str.AppendLine("City: " + m_TResellerEntry.m_City.ToString());
			return str.ToString();
		}

		//---------------------------------------------------------------------------------------------
		public virtual void Dispose()
		{
			// Only resets DataRowId. Field values and flags stay readable after disposal.
			m_TResellerEntry.m_DataRowId = Guid.Empty;
		}
	}
}
