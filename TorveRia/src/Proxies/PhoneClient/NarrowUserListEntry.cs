/*
 * Wraps one transport record of a narrow user list so client code reads and writes its fields
 * through properties that track nullness apart from values. Each field has a paired _Is_Null flag:
 * setters clear it, the SetNull methods raise it, and the Is...Null properties report it. The
 * public constructor starts a blank record with every flag raised, while the internal constructor
 * adopts a received record as it is. ApplyData, Clone, Verbose and ValidateNotNullMembers read the
 * flags straight from the wrapped record rather than through the properties.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
	public class NarrowUserListEntry : SObject, IDisposable
  {
	  /// <summary>
	  /// Holds the wrapped record. Both constructors assign it through SetTransportObject, and
	  /// every member below reads and writes it directly.
	  /// </summary>
	  internal TNarrowUserListEnum.TNarrowUserListEntry m_TNarrowUserListEntry; // internal to have easy access to the data without using all the properties
		/// <summary>
		/// Builds an empty entry. All eight null flags, UserID included, are raised before
		/// SetDefaultValues runs, so an override of that virtual method sets its defaults on an
		/// all-null record, before any derived constructor body.
		/// </summary>
		public NarrowUserListEntry()
		{
		  this.SetTransportObject(new TNarrowUserListEnum.TNarrowUserListEntry());
		  this.m_TNarrowUserListEntry.m_UserID_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_Name_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_Comment_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_ShortName_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_Locked_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_FaxType_Is_Null = true;
		  this.m_TNarrowUserListEntry.m_LoginTime_Is_Null = true;
			this.m_TNarrowUserListEntry.m_DataRowId = Guid.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Adopts a received record unchanged: its flags and values are kept, and SetDefaultValues
		/// is not called.
		/// </summary>
		internal NarrowUserListEntry(TNarrowUserListEnum.TNarrowUserListEntry TEntry)
		{
 		  this.SetTransportObject(TEntry);
		}

		internal virtual TNarrowUserListEnum.TNarrowUserListEntry TNarrowUserListEntry { get { return this.m_TNarrowUserListEntry; } }

    protected virtual long ProxyNumber { get { return 0; } }

		/// <summary>
		/// Read-only through this class. Within it, a UserID value arrives with the adopted record
		/// or through Clone.
		/// </summary>
		public virtual int UserID { get { return this.m_TNarrowUserListEntry.m_UserID; } }
		public virtual bool IsUserIDNull { get { return this.m_TNarrowUserListEntry.m_UserID_Is_Null; } }
		/// <summary>
		/// A null string is rejected with SBaseException, and any other string clears the null
		/// flag. Comment, EMailAddr and ShortName follow the same pattern.
		/// </summary>
		public virtual string Name
		{
			get { return this.m_TNarrowUserListEntry.m_Name; }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_Name = value;
				this.m_TNarrowUserListEntry.m_Name_Is_Null = false;
			}
		}
		public virtual bool IsNameNull { get { return this.m_TNarrowUserListEntry.m_Name_Is_Null; } }
		public virtual string Comment
		{
			get { return this.m_TNarrowUserListEntry.m_Comment; }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_Comment = value;
				this.m_TNarrowUserListEntry.m_Comment_Is_Null = false;
			}
		}
		public virtual bool IsCommentNull { get { return this.m_TNarrowUserListEntry.m_Comment_Is_Null; } }
		public virtual string EMailAddr
		{
			get { return this.m_TNarrowUserListEntry.m_EMailAddr; }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_EMailAddr = value;
				this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null = false;
			}
		}
		public virtual bool IsEMailAddrNull { get { return this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null; } }
		public virtual string ShortName
		{
			get { return this.m_TNarrowUserListEntry.m_ShortName; }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_ShortName = value;
				this.m_TNarrowUserListEntry.m_ShortName_Is_Null = false;
			}
		}
		public virtual bool IsShortNameNull { get { return this.m_TNarrowUserListEntry.m_ShortName_Is_Null; } }
		/// <summary>
		/// Value types cannot be null, so the Locked and FaxType setters skip the check. Name,
		/// Locked and FaxType have no SetNull method, and they are the three fields
		/// ValidateNotNullMembers requires.
		/// </summary>
		public virtual bool Locked
		{
			get { return this.m_TNarrowUserListEntry.m_Locked; }
			set
			{
				this.m_TNarrowUserListEntry.m_Locked = value;
				this.m_TNarrowUserListEntry.m_Locked_Is_Null = false;
			}
		}
		public virtual bool IsLockedNull { get { return this.m_TNarrowUserListEntry.m_Locked_Is_Null; } }
		public virtual byte FaxType
		{
			get { return this.m_TNarrowUserListEntry.m_FaxType; }
			set
			{
				this.m_TNarrowUserListEntry.m_FaxType = value;
				this.m_TNarrowUserListEntry.m_FaxType_Is_Null = false;
			}
		}
		public virtual bool IsFaxTypeNull { get { return this.m_TNarrowUserListEntry.m_FaxType_Is_Null; } }
		/// <summary>
		/// Stores and returns m_LoginTime without conversion, so callers must pass a UTC value. The
		/// getter wraps the value even while the null flag is raised.
		/// </summary>
		public virtual SDateTime LoginTimeUTC
		{
			get { return new SDateTime(this.m_TNarrowUserListEntry.m_LoginTime); }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_LoginTime = value.DateTime;
				this.m_TNarrowUserListEntry.m_LoginTime_Is_Null = false;
			}
		}
		/// <summary>
		/// ToLocalTime treats a DateTime of Unspecified kind as UTC, which matches what the setters
		/// store.
		/// </summary>
		public virtual SDateTime LoginTimeLocal
		{
			get { return new SDateTime(this.m_TNarrowUserListEntry.m_LoginTime.ToLocalTime()); }
			set
			{
				if(value == null) throw new SBaseException("Use SetNull() Method");
				this.m_TNarrowUserListEntry.m_LoginTime = value.DateTime;  //careful! ToUniversalTime assumes DateTimes to be either Local or UTC. If we dont say anything, it assumes the user gave us a local time!
				this.m_TNarrowUserListEntry.m_LoginTime_Is_Null = false;
				// The conversion runs in place after the assignment. An Unspecified input is
				// treated as local, so 10:00 entered at UTC+2 is stored as 08:00.
				this.m_TNarrowUserListEntry.m_LoginTime = this.m_TNarrowUserListEntry.m_LoginTime.ToUniversalTime();
			}
		}
		public virtual bool IsLoginTimeNull { get { return this.m_TNarrowUserListEntry.m_LoginTime_Is_Null; } }

    /// <summary>
    /// Both constructors call this. Because it is virtual, a derived override runs even during
    /// construction.
    /// </summary>
    internal virtual void SetTransportObject(TNarrowUserListEnum.TNarrowUserListEntry TEntry)
    {
			m_TNarrowUserListEntry = TEntry;
    }
		/// <summary>
		/// Only raises the flag; the old value stays in the record. Comment still returns it, while
		/// IsCommentNull and Verbose report null. The other SetNull methods behave the same way.
		/// </summary>
		public virtual void SetCommentNull()
		{
			this.m_TNarrowUserListEntry.m_Comment_Is_Null = true;
		}
		public virtual void SetEMailAddrNull()
		{
			this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null = true;
		}
		public virtual void SetShortNameNull()
		{
			this.m_TNarrowUserListEntry.m_ShortName_Is_Null = true;
		}
		public virtual void SetLoginTimeNull()
		{
			this.m_TNarrowUserListEntry.m_LoginTime_Is_Null = true;
		}
		/// <summary>
		/// Copies every value and flag except UserID and the row id, so the target keeps its own
		/// identity. entry must not be null.
		/// </summary>
		public virtual void ApplyData(NarrowUserListEntry entry)
		{
			this.m_TNarrowUserListEntry.m_Name_Is_Null = entry.m_TNarrowUserListEntry.m_Name_Is_Null;
			this.m_TNarrowUserListEntry.m_Name = entry.m_TNarrowUserListEntry.m_Name;
			this.m_TNarrowUserListEntry.m_Comment_Is_Null = entry.m_TNarrowUserListEntry.m_Comment_Is_Null;
			this.m_TNarrowUserListEntry.m_Comment = entry.m_TNarrowUserListEntry.m_Comment;
			this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null = entry.m_TNarrowUserListEntry.m_EMailAddr_Is_Null;
			this.m_TNarrowUserListEntry.m_EMailAddr = entry.m_TNarrowUserListEntry.m_EMailAddr;
			this.m_TNarrowUserListEntry.m_ShortName_Is_Null = entry.m_TNarrowUserListEntry.m_ShortName_Is_Null;
			this.m_TNarrowUserListEntry.m_ShortName = entry.m_TNarrowUserListEntry.m_ShortName;
			this.m_TNarrowUserListEntry.m_Locked_Is_Null = entry.m_TNarrowUserListEntry.m_Locked_Is_Null;
			this.m_TNarrowUserListEntry.m_Locked = entry.m_TNarrowUserListEntry.m_Locked;
			this.m_TNarrowUserListEntry.m_FaxType_Is_Null = entry.m_TNarrowUserListEntry.m_FaxType_Is_Null;
			this.m_TNarrowUserListEntry.m_FaxType = entry.m_TNarrowUserListEntry.m_FaxType;
			this.m_TNarrowUserListEntry.m_LoginTime_Is_Null = entry.m_TNarrowUserListEntry.m_LoginTime_Is_Null;
			this.m_TNarrowUserListEntry.m_LoginTime = entry.m_TNarrowUserListEntry.m_LoginTime;
		}
		/// <summary>
		/// Throws SConfigDataException naming the first required field whose flag is still raised,
		/// checked as Name, Locked, FaxType. A freshly built entry of this class fails on Name.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if(this.m_TNarrowUserListEntry.m_Name_Is_Null) throw new SConfigDataException(SMessageResources.pwExceptionMSG_SUBFIELD_NEEDS_TO_BE_SET, new object[] {"Name"});
			if(this.m_TNarrowUserListEntry.m_Locked_Is_Null) throw new SConfigDataException(SMessageResources.pwExceptionMSG_SUBFIELD_NEEDS_TO_BE_SET, new object[] {"Locked"});
			if(this.m_TNarrowUserListEntry.m_FaxType_Is_Null) throw new SConfigDataException(SMessageResources.pwExceptionMSG_SUBFIELD_NEEDS_TO_BE_SET, new object[] {"FaxType"});
		}
		public virtual void SetDefaultValues()
		{	  
		}

		/// <summary>
		/// Identifies the entry by UserID and falls back to the base SObjectID while UserID is
		/// null. For example, UserID 42 gives "42".
		/// </summary>
		public override string ToString()
		{
		  string s = "";
		  if(this.m_TNarrowUserListEntry.m_UserID_Is_Null) s += this.SObjectID.ToString();
		  else s += this.m_TNarrowUserListEntry.m_UserID.ToString();
		  return s;
		}
		/// <summary>
		/// Starts from the public constructor, so the copy keeps that constructor's row id and
		/// defaults. It then overwrites all eight value and flag pairs, UserID included.
		/// </summary>
		public virtual NarrowUserListEntry Clone()
		{	  
			NarrowUserListEntry copy = new NarrowUserListEntry();
			
			copy.m_TNarrowUserListEntry.m_UserID_Is_Null = this.m_TNarrowUserListEntry.m_UserID_Is_Null;
			copy.m_TNarrowUserListEntry.m_UserID = this.m_TNarrowUserListEntry.m_UserID;
			copy.m_TNarrowUserListEntry.m_Name_Is_Null = this.m_TNarrowUserListEntry.m_Name_Is_Null;
			copy.m_TNarrowUserListEntry.m_Name = this.m_TNarrowUserListEntry.m_Name;
			copy.m_TNarrowUserListEntry.m_Comment_Is_Null = this.m_TNarrowUserListEntry.m_Comment_Is_Null;
			copy.m_TNarrowUserListEntry.m_Comment = this.m_TNarrowUserListEntry.m_Comment;
			copy.m_TNarrowUserListEntry.m_EMailAddr_Is_Null = this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null;
			copy.m_TNarrowUserListEntry.m_EMailAddr = this.m_TNarrowUserListEntry.m_EMailAddr;
			copy.m_TNarrowUserListEntry.m_ShortName_Is_Null = this.m_TNarrowUserListEntry.m_ShortName_Is_Null;
			copy.m_TNarrowUserListEntry.m_ShortName = this.m_TNarrowUserListEntry.m_ShortName;
			copy.m_TNarrowUserListEntry.m_Locked_Is_Null = this.m_TNarrowUserListEntry.m_Locked_Is_Null;
			copy.m_TNarrowUserListEntry.m_Locked = this.m_TNarrowUserListEntry.m_Locked;
			copy.m_TNarrowUserListEntry.m_FaxType_Is_Null = this.m_TNarrowUserListEntry.m_FaxType_Is_Null;
			copy.m_TNarrowUserListEntry.m_FaxType = this.m_TNarrowUserListEntry.m_FaxType;
			copy.m_TNarrowUserListEntry.m_LoginTime_Is_Null = this.m_TNarrowUserListEntry.m_LoginTime_Is_Null;
			copy.m_TNarrowUserListEntry.m_LoginTime = this.m_TNarrowUserListEntry.m_LoginTime;

			return copy;
		}
		/// <summary>
		/// Writes one line per field in declaration order. It prints DBNULL whenever a flag is
		/// raised, whatever value is still stored.
		/// </summary>
		public virtual string Verbose()
		{
		  System.Text.StringBuilder s = new System.Text.StringBuilder();
		  if(this.m_TNarrowUserListEntry.m_UserID_Is_Null) s.AppendLine("UserID: DBNULL");
		  else s.AppendLine("UserID: " + this.m_TNarrowUserListEntry.m_UserID.ToString());
		  if(this.m_TNarrowUserListEntry.m_Name_Is_Null) s.AppendLine("Name: DBNULL");
		  else s.AppendLine("Name: " + this.m_TNarrowUserListEntry.m_Name.ToString());
		  if(this.m_TNarrowUserListEntry.m_Comment_Is_Null) s.AppendLine("Comment: DBNULL");
		  else s.AppendLine("Comment: " + this.m_TNarrowUserListEntry.m_Comment.ToString());
		  if(this.m_TNarrowUserListEntry.m_EMailAddr_Is_Null) s.AppendLine("EMailAddr: DBNULL");
		  else s.AppendLine("EMailAddr: " + this.m_TNarrowUserListEntry.m_EMailAddr.ToString());
		  if(this.m_TNarrowUserListEntry.m_ShortName_Is_Null) s.AppendLine("ShortName: DBNULL");
		  else s.AppendLine("ShortName: " + this.m_TNarrowUserListEntry.m_ShortName.ToString());
		  if(this.m_TNarrowUserListEntry.m_Locked_Is_Null) s.AppendLine("Locked: DBNULL");
		  else s.AppendLine("Locked: " + this.m_TNarrowUserListEntry.m_Locked.ToString());
		  if(this.m_TNarrowUserListEntry.m_FaxType_Is_Null) s.AppendLine("FaxType: DBNULL");
		  else s.AppendLine("FaxType: " + this.m_TNarrowUserListEntry.m_FaxType.ToString());
		  if(this.m_TNarrowUserListEntry.m_LoginTime_Is_Null) s.AppendLine("LoginTime: DBNULL");
		  else s.AppendLine("LoginTime: " + this.m_TNarrowUserListEntry.m_LoginTime.ToString());
			return s.ToString();
		}
#region IDisposable Members
    /// <summary>
    /// Only resets the row id to the value the public constructor assigns. Values and flags stay
    /// untouched, so the entry remains readable afterwards.
    /// </summary>
    public virtual void Dispose()
    {
			this.m_TNarrowUserListEntry.m_DataRowId = Guid.Empty;
    }
#endregion
		
    #region member variables
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProtocolClientEvents, typeof(NarrowUserListEntry));
    #endregion   
	}
}
