/*
 * Wraps a TPhoneControllerAddressRangeEntry transport object and exposes its fields as properties,
 * each paired with an _Is_Null flag kept in that transport object. Setters write the value and
 * clear its flag, and the string setters refuse null. The public constructor installs a fresh
 * transport object with every flag raised and an empty DataRowId, while the internal one adopts a
 * given transport object as it is. ApplyData and Clone copy the fields one by one,
 * ValidateNotNullMembers checks the required flags, ToString and Verbose render the values, and
 * Dispose detaches the parent and clears the DataRowId.
 */
using System;
using System.Text;
using static TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Every member reads and writes through m_TPhoneControllerAddressRangeEntry, so it must be set
	/// before any property is used; both constructors set it through SetTransportObject.
	/// </summary>
	public class PhoneControllerAddressRangeEntry : SObject, IDisposable
	{
		/// <summary>
		/// The wrapper keeps no copies of its values, so replacing this object through
		/// SetTransportObject swaps every value and flag at once.
		/// </summary>
		internal TPhoneControllerAddressRangeEntry m_TPhoneControllerAddressRangeEntry;
		/// <summary>
		/// Stays null until code outside this class assigns it; Dispose sets it back to null.
		/// </summary>
		internal PhoneControllerEntry parentEntry;
		public PhoneControllerAddressRangeEntry()
		{
			// The transport object must be installed first, because the flag assignments below
			// write through it.
			this.SetTransportObject(new TPhoneControllerAddressRangeEntry());

			// Every field starts flagged as null, including the read-only ID, so each IsXNull
			// property reports true until a value is set.
			m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null = true;
			m_TPhoneControllerAddressRangeEntry.m_DataRowId = Guid.Empty;

			// Runs after the flags are raised, so an override can set values, which clears their
			// flags. The base version does nothing.
			SetDefaultValues();
		}
		/// <summary>
		/// Neither resets flags nor calls SetDefaultValues, so the values, flags and DataRowId are
		/// exactly what TEntry holds.
		/// </summary>
		internal PhoneControllerAddressRangeEntry(TPhoneControllerAddressRangeEntry TEntry)
		{
			SetTransportObject(TEntry);
		}
		internal virtual TPhoneControllerAddressRangeEntry TPhoneControllerAddressRangeEntry { get { return m_TPhoneControllerAddressRangeEntry; } }
		public virtual PhoneControllerEntry ParentEntry
		{
			get { return parentEntry; }
		}
		/// <summary>
		/// The base version returns 0; subclasses can override it.
		/// </summary>
		protected virtual long ProxyNumber { get { return 0; } }
		/// <summary>
		/// A single trace descriptor shared by all instances, tied to the admin trace module and
		/// this type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.AdminModule, typeof(PhoneControllerAddressRangeEntry));
		/// <summary>
		/// Has no setter, so only the transport object, or Clone copying it, supplies this value.
		/// </summary>
		public virtual int PhoneControllerAddressRangeID { get { return m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID; } }
		public virtual bool IsPhoneControllerAddressRangeIDNull { get { return m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null; } }
		/// <summary>
		/// Any int, including 0, is accepted and clears the null flag.
		/// </summary>
		public virtual int PhoneControllerID
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID; }
			set
			{
				m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID = value;
				m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null = false;
			}
		}
		public virtual bool IsPhoneControllerIDNull { get { return m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null; } }
		/// <summary>
		/// Null is rejected with an SBaseException that points to SetNull(). An empty string is
		/// accepted and clears the flag. The getter returns the stored string whatever the flag
		/// says.
		/// </summary>
		public virtual string BeginAddress
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_BeginAddress; }
			set
			{
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TPhoneControllerAddressRangeEntry.m_BeginAddress = value;
				m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null = false;
			}
		}
		public virtual bool IsBeginAddressNull { get { return m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null; } }
		public virtual string EndAddress
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_EndAddress; }
			set
			{
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TPhoneControllerAddressRangeEntry.m_EndAddress = value;
				m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null = false;
			}
		}
		public virtual bool IsEndAddressNull { get { return m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null; } }
		public virtual string FallbackPhoneMgr
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr; }
			set
			{
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr = value;
				m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null = false;
			}
		}
		public virtual bool IsFallbackPhoneMgrNull { get { return m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null; } }
		/// <summary>
		/// Like PhoneControllerID, any int clears the null flag; this is separate from
		/// PhoneControllerAddressRangeID.
		/// </summary>
		public virtual int Id
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_Id; }
			set
			{
				m_TPhoneControllerAddressRangeEntry.m_Id = value;
				m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null = false;
			}
		}
		public virtual bool IsIdNull { get { return m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null; } }
		public virtual string PhoneMgr
		{
			get { return m_TPhoneControllerAddressRangeEntry.m_PhoneMgr; }
			set
			{
				if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TPhoneControllerAddressRangeEntry.m_PhoneMgr = value;
				m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null = false;
			}
		}
		public virtual bool IsPhoneMgrNull { get { return m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null; } }
		/// <summary>
		/// Stores the reference as given, with no flag reset, so the caller decides the object's
		/// starting state.
		/// </summary>
		internal virtual void SetTransportObject(TPhoneControllerAddressRangeEntry TEntry)
		{
			m_TPhoneControllerAddressRangeEntry = TEntry;
		}

		/// <summary>
		/// Copies the values and null flags of six fields, from PhoneControllerID through PhoneMgr.
		/// This entry's own PhoneControllerAddressRangeID, DataRowId and parent stay unchanged.
		/// Strings are shared by reference, and entry must not be null.
		/// </summary>
		public virtual void ApplyData(PhoneControllerAddressRangeEntry entry)
		{
			m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID = entry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID;
			m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_BeginAddress = entry.m_TPhoneControllerAddressRangeEntry.m_BeginAddress;
			m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_EndAddress = entry.m_TPhoneControllerAddressRangeEntry.m_EndAddress;
			m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr = entry.m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr;
			m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_Id = entry.m_TPhoneControllerAddressRangeEntry.m_Id;
			m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null = entry.m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null;
			m_TPhoneControllerAddressRangeEntry.m_PhoneMgr = entry.m_TPhoneControllerAddressRangeEntry.m_PhoneMgr;
		}

		/// <summary>
		/// Checks the flags in a fixed order and throws for the first missing field. For example, a
		/// new entry with only BeginAddress set fails on PhoneControllerID.
		/// PhoneControllerAddressRangeID is not checked, so an entry with no ID yet can pass.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "PhoneControllerID" }); }
			if (m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "BeginAddress" }); }
			if (m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "EndAddress" }); }
			if (m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "FallbackPhoneMgr" }); }
			if (m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "Id" }); }
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null) { throw new SConfigDataException(SMessageResources.DataEntryIncompleteException, new object[] { "PhoneMgr" }); }
		}
		public virtual void SetDefaultValues()
		{
		}
		/// <summary>
		/// Returns the PhoneControllerAddressRangeID as text, or falls back to the base SObjectID
		/// while that ID is flagged null.
		/// </summary>
		public override string ToString()
		{
			string strReturn = "";
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null) { strReturn += SObjectID.ToString(); }
			else { strReturn += m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID.ToString(); }
			return strReturn;
		}
		/// <summary>
		/// Builds the copy with the public constructor, so SetDefaultValues runs first, and then
		/// overwrites all seven values and flags, including the ID. The copy keeps an empty
		/// DataRowId and a null parent.
		/// </summary>
		public virtual PhoneControllerAddressRangeEntry Clone()
		{
			PhoneControllerAddressRangeEntry CopyEntry = new PhoneControllerAddressRangeEntry();

			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null = m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID = m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null = m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID = m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null = m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_BeginAddress = m_TPhoneControllerAddressRangeEntry.m_BeginAddress;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null = m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_EndAddress = m_TPhoneControllerAddressRangeEntry.m_EndAddress;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null = m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr = m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null = m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_Id = m_TPhoneControllerAddressRangeEntry.m_Id;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null = m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null;
			CopyEntry.m_TPhoneControllerAddressRangeEntry.m_PhoneMgr = m_TPhoneControllerAddressRangeEntry.m_PhoneMgr;

			return CopyEntry;
		}
		/// <summary>
		/// Produces one line per field, seven in all, printing DBNULL for flagged fields. A fresh
		/// entry therefore yields seven DBNULL lines.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder sRet = new StringBuilder();
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID_Is_Null) { sRet.AppendLine("PhoneControllerAddressRangeID: DBNULL"); }
			else { sRet.AppendLine("PhoneControllerAddressRangeID: " + m_TPhoneControllerAddressRangeEntry.m_PhoneControllerAddressRangeID.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID_Is_Null) { sRet.AppendLine("PhoneControllerID: DBNULL"); }
			else { sRet.AppendLine("PhoneControllerID: " + m_TPhoneControllerAddressRangeEntry.m_PhoneControllerID.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_BeginAddress_Is_Null) { sRet.AppendLine("BeginAddress: DBNULL"); }
			else { sRet.AppendLine("BeginAddress: " + m_TPhoneControllerAddressRangeEntry.m_BeginAddress.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_EndAddress_Is_Null) { sRet.AppendLine("EndAddress: DBNULL"); }
			else { sRet.AppendLine("EndAddress: " + m_TPhoneControllerAddressRangeEntry.m_EndAddress.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr_Is_Null) { sRet.AppendLine("FallbackPhoneMgr: DBNULL"); }
			else { sRet.AppendLine("FallbackPhoneMgr: " + m_TPhoneControllerAddressRangeEntry.m_FallbackPhoneMgr.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_Id_Is_Null) { sRet.AppendLine("Id: DBNULL"); }
			else { sRet.AppendLine("Id: " + m_TPhoneControllerAddressRangeEntry.m_Id.ToString()); }
			if (m_TPhoneControllerAddressRangeEntry.m_PhoneMgr_Is_Null) { sRet.AppendLine("PhoneMgr: DBNULL"); }
			else { sRet.AppendLine("PhoneMgr: " + m_TPhoneControllerAddressRangeEntry.m_PhoneMgr.ToString()); }
			return sRet.ToString();
		}
		/// <summary>
		/// Resets only the parent link and DataRowId; values and flags are left in place, so the
		/// entry can still be read afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentEntry = null;

			m_TPhoneControllerAddressRangeEntry.m_DataRowId = Guid.Empty;
		}
	}
}
