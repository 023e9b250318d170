/*
 * Holds one internal number record (number, hide flag, owning user or group, fax flag and an
 * encrypted PIN) in a transport object, and pairs every field with an _Is_Null flag. Setters write
 * the value and clear its flag, the SetXNull methods only raise the flag, and the reference-typed
 * setters reject null, so clearing a value must go through the explicit methods. ApplyChanges
 * pulls values from a TInternalNumber, and ApplyData and Clone copy field by field between
 * entries. ValidateNotNullMembers enforces the required fields, and Dispose detaches the entry
 * from its parent UserEntry.
 */
using System;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using static TorveRia.WSIppbxServerFacade.TInternalNumberEnum;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Profiles;
using TorroTia.Security;
using TorroTia.Tracing;
using TInternalNumberEntry = TorveRia.WSIppbxServerFacade.TInternalNumberEnum.TInternalNumberEntry;

namespace TorveRia.Proxies.IppbxServer
{
	public class InternalNumberEntry : SObject, IDisposable
	{
		#region ClassTrace
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataModule, typeof(InternalNumberEntry));
		#endregion ClassTrace


		/// <summary>
		/// Every property reads and writes this object directly; both constructors set it through
		/// SetTransportObject.
		/// </summary>
		internal TInternalNumberEntry m_TInternalNumberEntry;
		/// <summary>
		/// Back link to the owning UserEntry; within this class only Dispose assigns it, and
		/// Dispose sets it to null.
		/// </summary>
		internal UserEntry parentEntry;

		/// <summary>
		/// Pin is handled after the general property copy because its setter throws on null, so a
		/// null config.Pin marks the PIN as unset instead.
		/// </summary>
		public void ApplyChanges(TInternalNumber config) 
        {
            CallbackEventArgs.ApplyPropertyValues(this, config);
            if (config.Pin == null)
                SetPinNull();
            else
                Pin = config.Pin;
        }

        /// <summary>
        /// An empty or null candidate matches only when no PIN is stored. Otherwise the stored
        /// bytes are decrypted with SCrypt.DecryptDES and compared to the candidate by
        /// case-sensitive ordinal equality. For example, '1234' returns true against a stored PIN
        /// that decrypts to '1234' and false against an unset PIN.
        /// </summary>
        public bool IsPinValid(string pin)
        {
            if(string.IsNullOrEmpty(pin))
                return IsPinNull;

            if (IsPinNull)
                return false;

            SCrypt crypt = new SCrypt();
            string s = crypt.DecryptDES(Pin);
            return pin.Equals(s);
        }

        /// <summary>
        /// A fresh entry starts with every field flagged null and an empty row id, so
        /// ValidateNotNullMembers fails until Number, Hide and IsFaxNumber are set.
        /// SetDefaultValues runs last, so an override sees these flags and may fill in defaults.
        /// </summary>
        public InternalNumberEntry()
		{
			SetTransportObject(new TInternalNumberEntry());

			m_TInternalNumberEntry.m_InternalNumberID_Is_Null = true;
			m_TInternalNumberEntry.m_Number_Is_Null = true;
			m_TInternalNumberEntry.m_Hide_Is_Null = true;
			m_TInternalNumberEntry.m_UserID_Is_Null = true;
			m_TInternalNumberEntry.m_GroupID_Is_Null = true;
			m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = true;
			m_TInternalNumberEntry.m_Pin_Is_Null = true;
            m_TInternalNumberEntry.m_DataRowId = Guid.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Adopts the given transport object as it is, flags included, without resetting anything
		/// or calling SetDefaultValues.
		/// </summary>
		internal InternalNumberEntry(TInternalNumberEntry TEntry) 
		{
			SetTransportObject(TEntry);
		}

		#region Internal public properties

		internal virtual TInternalNumberEntry TInternalNumbersEntry { get { return m_TInternalNumberEntry; } }
		#endregion Internal public properties

		#region Public Properties

		public virtual UserEntry ParentEntry { get { return parentEntry; } }
	
		protected virtual long ProxyNumber { get { return 0;}}

		public virtual int InternalNumberID { get { return m_TInternalNumberEntry.m_InternalNumberID; } }
		public virtual bool IsInternalNumberIDNull { get { return m_TInternalNumberEntry.m_InternalNumberID_Is_Null; } }
		/// <summary>
		/// Rejects null with SBaseException; assigning any string, even an empty one, clears the
		/// null flag.
		/// </summary>
		public virtual string Number { get { return m_TInternalNumberEntry.m_Number; }
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}

				m_TInternalNumberEntry.m_Number = value;
				m_TInternalNumberEntry.m_Number_Is_Null = false;
			}
		}
		public virtual bool IsNumberNull { get { return m_TInternalNumberEntry.m_Number_Is_Null; } }
		public virtual bool Hide { get { return m_TInternalNumberEntry.m_Hide; }
			set {
				m_TInternalNumberEntry.m_Hide = value;
				m_TInternalNumberEntry.m_Hide_Is_Null = false;
			}
		}
		public virtual bool IsHideNull { get { return m_TInternalNumberEntry.m_Hide_Is_Null; } }
		public virtual int UserID { get { return m_TInternalNumberEntry.m_UserID; }
			set {
				m_TInternalNumberEntry.m_UserID = value;
				m_TInternalNumberEntry.m_UserID_Is_Null = false;
			}
		}
		public virtual bool IsUserIDNull { get { return m_TInternalNumberEntry.m_UserID_Is_Null; } }
		public virtual int GroupID { get { return m_TInternalNumberEntry.m_GroupID; }
			set {
				m_TInternalNumberEntry.m_GroupID = value;
				m_TInternalNumberEntry.m_GroupID_Is_Null = false;
			}
		}
		public virtual bool IsGroupIDNull { get { return m_TInternalNumberEntry.m_GroupID_Is_Null; } }
		public virtual bool IsFaxNumber { get { return m_TInternalNumberEntry.m_IsFaxNumber; }
			set {
				m_TInternalNumberEntry.m_IsFaxNumber = value;
				m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = false;
			}
		}
		public virtual bool IsIsFaxNumberNull { get { return m_TInternalNumberEntry.m_IsFaxNumber_Is_Null; } }
		/// <summary>
		/// Holds the encrypted PIN bytes that IsPinValid decrypts; as with Number, null is refused
		/// and SetPinNull must be used instead.
		/// </summary>
		public virtual byte[] Pin { get { return m_TInternalNumberEntry.m_Pin; }
			set {
				if (value == null) {
					throw new SBaseException("Use SetNull() Method");
				}

				m_TInternalNumberEntry.m_Pin = value;
				m_TInternalNumberEntry.m_Pin_Is_Null = false;
			}
		}
		public virtual bool IsPinNull { get { return m_TInternalNumberEntry.m_Pin_Is_Null; } }

		internal virtual void SetTransportObject(TInternalNumberEntry TEntry) 
		{
			m_TInternalNumberEntry = TEntry;
		}

		/// <summary>
		/// The SetXNull methods only raise the flag and leave the old value in place, so readers
		/// must check the Is...Null property before using the value.
		/// </summary>
		public virtual void SetUserIDNull() {
			m_TInternalNumberEntry.m_UserID_Is_Null = true;
		}
		public virtual void SetGroupIDNull() {
			m_TInternalNumberEntry.m_GroupID_Is_Null = true;
		}
		public virtual void SetPinNull() {
			m_TInternalNumberEntry.m_Pin_Is_Null = true;
		}

		/// <summary>
		/// Copies value and flag for every field except InternalNumberID and the row id, so the
		/// target keeps its own identity while taking the source's data.
		/// </summary>
		public virtual void ApplyData(InternalNumberEntry entry) {
			
			m_TInternalNumberEntry.m_Number_Is_Null = entry.m_TInternalNumberEntry.m_Number_Is_Null;
			m_TInternalNumberEntry.m_Number = entry.m_TInternalNumberEntry.m_Number;
			m_TInternalNumberEntry.m_Hide_Is_Null = entry.m_TInternalNumberEntry.m_Hide_Is_Null;
			m_TInternalNumberEntry.m_Hide = entry.m_TInternalNumberEntry.m_Hide;
			m_TInternalNumberEntry.m_UserID_Is_Null = entry.m_TInternalNumberEntry.m_UserID_Is_Null;
			m_TInternalNumberEntry.m_UserID = entry.m_TInternalNumberEntry.m_UserID;
			m_TInternalNumberEntry.m_GroupID_Is_Null = entry.m_TInternalNumberEntry.m_GroupID_Is_Null;
			m_TInternalNumberEntry.m_GroupID = entry.m_TInternalNumberEntry.m_GroupID;
			m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = entry.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
			m_TInternalNumberEntry.m_IsFaxNumber = entry.m_TInternalNumberEntry.m_IsFaxNumber;
			m_TInternalNumberEntry.m_Pin_Is_Null = entry.m_TInternalNumberEntry.m_Pin_Is_Null;
			m_TInternalNumberEntry.m_Pin = entry.m_TInternalNumberEntry.m_Pin;
		}

		/// <summary>
		/// Only Number, Hide and IsFaxNumber are required; UserID, GroupID and Pin may stay null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if(m_TInternalNumberEntry.m_Number_Is_Null)
				throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, new object[]{"Number"});
			if(m_TInternalNumberEntry.m_Hide_Is_Null)
				throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, new object[]{"Hide"});
			if(m_TInternalNumberEntry.m_IsFaxNumber_Is_Null)
				throw new SConfigDataException(SMessageResources.S_ERR_MUST_NOT_BE_NULL, new object[]{"IsFaxNumber"});
		}

		public virtual void SetDefaultValues()
		{
		}

		#endregion Public Properties

		/// <summary>
		/// Uses the record's InternalNumberID when it is set, and otherwise falls back to the
		/// inherited SObjectID.
		/// </summary>
		public override string  ToString()
		{
			string strNumbersEntry = "";

			if(m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
				strNumbersEntry += SObjectID.ToString();
			else
				strNumbersEntry += m_TInternalNumberEntry.m_InternalNumberID.ToString();

			return strNumbersEntry;
		}

		/// <summary>
		/// Starts from the public constructor, so the copy has a null parent and an empty row id,
		/// then copies every field including InternalNumberID. The Pin array reference is assigned,
		/// not duplicated.
		/// </summary>
		public virtual InternalNumberEntry Clone()
		{
			InternalNumberEntry entry = new InternalNumberEntry();
			
			entry.m_TInternalNumberEntry.m_InternalNumberID_Is_Null = m_TInternalNumberEntry.m_InternalNumberID_Is_Null;
			entry.m_TInternalNumberEntry.m_InternalNumberID = m_TInternalNumberEntry.m_InternalNumberID;
			entry.m_TInternalNumberEntry.m_Number_Is_Null = m_TInternalNumberEntry.m_Number_Is_Null;
			entry.m_TInternalNumberEntry.m_Number = m_TInternalNumberEntry.m_Number;
			entry.m_TInternalNumberEntry.m_Hide_Is_Null = m_TInternalNumberEntry.m_Hide_Is_Null;
			entry.m_TInternalNumberEntry.m_Hide = m_TInternalNumberEntry.m_Hide;
			entry.m_TInternalNumberEntry.m_UserID_Is_Null = m_TInternalNumberEntry.m_UserID_Is_Null;
			entry.m_TInternalNumberEntry.m_UserID = m_TInternalNumberEntry.m_UserID;
			entry.m_TInternalNumberEntry.m_GroupID_Is_Null = m_TInternalNumberEntry.m_GroupID_Is_Null;
			entry.m_TInternalNumberEntry.m_GroupID = m_TInternalNumberEntry.m_GroupID;
			entry.m_TInternalNumberEntry.m_IsFaxNumber_Is_Null = m_TInternalNumberEntry.m_IsFaxNumber_Is_Null;
			entry.m_TInternalNumberEntry.m_IsFaxNumber = m_TInternalNumberEntry.m_IsFaxNumber;
			entry.m_TInternalNumberEntry.m_Pin_Is_Null = m_TInternalNumberEntry.m_Pin_Is_Null;
			entry.m_TInternalNumberEntry.m_Pin = m_TInternalNumberEntry.m_Pin;

			return entry;
		}

		/// <summary>
		/// Writes one 'Name: value' line per field, printing DBNULL for each field whose flag is
		/// set.
		/// </summary>
		public virtual string  Verbose()
		{	
			System.Text.StringBuilder strNumbersEntry = new System.Text.StringBuilder();

			if(m_TInternalNumberEntry.m_InternalNumberID_Is_Null)
				strNumbersEntry.AppendLine("InternalNumberID: DBNULL");
			else
				strNumbersEntry.AppendLine("InternalNumberID: " + m_TInternalNumberEntry.m_InternalNumberID.ToString());

			if(m_TInternalNumberEntry.m_Number_Is_Null)
				strNumbersEntry.AppendLine("Number: DBNULL");
			else
				strNumbersEntry.AppendLine("Number: " + m_TInternalNumberEntry.m_Number.ToString());

			if(m_TInternalNumberEntry.m_Hide_Is_Null)
				strNumbersEntry.AppendLine("Hide: DBNULL");
			else
				strNumbersEntry.AppendLine("Hide: " + m_TInternalNumberEntry.m_Hide.ToString());

			if(m_TInternalNumberEntry.m_UserID_Is_Null)
				strNumbersEntry.AppendLine("UserID: DBNULL");
			else
				strNumbersEntry.AppendLine("UserID: " + m_TInternalNumberEntry.m_UserID.ToString());

			if(m_TInternalNumberEntry.m_GroupID_Is_Null)
				strNumbersEntry.AppendLine("GroupID: DBNULL");
			else
				strNumbersEntry.AppendLine("GroupID: " + m_TInternalNumberEntry.m_GroupID.ToString());

			if(m_TInternalNumberEntry.m_IsFaxNumber_Is_Null)
				strNumbersEntry.AppendLine("IsFaxNumber: DBNULL");
			else
				strNumbersEntry.AppendLine("IsFaxNumber: " + m_TInternalNumberEntry.m_IsFaxNumber.ToString());

			if(m_TInternalNumberEntry.m_Pin_Is_Null)
				strNumbersEntry.AppendLine("Pin: DBNULL");
			else
				strNumbersEntry.AppendLine("Pin: " + m_TInternalNumberEntry.m_Pin.ToString());
			return strNumbersEntry.ToString();
		}

        /// <summary>
        /// Breaks the link to the parent entry and clears the row id; the field values and flags
        /// are left as they were.
        /// </summary>
        public virtual void Dispose()
        {
            parentEntry = null;
            m_TInternalNumberEntry.m_DataRowId = Guid.Empty;
        }
	}
}
