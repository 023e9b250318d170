/*
 * Wraps one report document record held in a WSReportingFacade transport object and exposes its
 * fields as properties with separate null flags. Each field is paired with an _Is_Null flag:
 * setters store the value and clear the flag, while getters return the stored value whatever the
 * flag says. Callers must therefore check the matching Is...Null property before reading. The UTC
 * date properties pass values through unchanged, and the Local ones convert on the way in and out.
 * ApplyData and Clone copy all seven field/flag pairs, ValidateNotNullMembers enforces the
 * required ones, and parentEntry links the entry to the ReportListEntry whose collection holds it.
 */
using System;
using System.Text;

using TorroTia;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.Reporting
{
	public class ReportDocEntry : SObject, IDisposable
	{
    #region member variables

    /// <summary>
    /// Transport object that holds the raw values and null flags; every property reads and writes
    /// it directly. Its m_DataRowId is checked by ReportDocEntryCollection.Add.
    /// </summary>
    internal WSReportingFacade.TReportDocEnum.TReportDocEntry m_TReportDocEntry;
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXIES_MODULE, typeof(ReportDocEntry));
    /// <summary>
    /// Set by ReportDocEntryCollection when the entry is added or assigned through its indexer. It
    /// is null for a standalone entry and after Dispose.
    /// </summary>
    internal ReportListEntry parentEntry;
    #endregion member variables

    #region functions

    /// <summary>
    /// Constructor, positively not for external use
    /// Sets the member objects, not to be called by a user without member objects
    /// </summary>
    public ReportDocEntry()
    {
      // Starts from a fresh transport object with all seven fields flagged null and an empty
      // DataRowId, so a new entry is not bound to a data row. SetDefaultValues runs last, after
      // these flags are set.
      SetTransportObject(new WSReportingFacade.TReportDocEnum.TReportDocEntry());
      this.m_TReportDocEntry.m_ReportDocID_Is_Null = true;
      this.m_TReportDocEntry.m_ReportID_Is_Null = true;
      this.m_TReportDocEntry.m_Status_Is_Null = true;
      this.m_TReportDocEntry.m_SendDateFirst_Is_Null = true;
      this.m_TReportDocEntry.m_SendDateLast_Is_Null = true;
      this.m_TReportDocEntry.m_Recipient_Is_Null = true;
      this.m_TReportDocEntry.m_MailRecipient_Is_Null = true;
      this.m_TReportDocEntry.m_DataRowId = Guid.Empty;
      SetDefaultValues();
    }
    /// <summary>
    /// Wraps a transport object as is, keeping its values, null flags and DataRowId. parentEntry
    /// stays null until a collection sets it.
    /// </summary>
    internal ReportDocEntry(WSReportingFacade.TReportDocEnum.TReportDocEntry TEntry)
    {
      SetTransportObject(TEntry);
    }


    #endregion functions

    #region properties
    internal virtual WSReportingFacade.TReportDocEnum.TReportDocEntry TReportDocEntry
    {
      get
      {
        return this.m_TReportDocEntry;
      }
    }

    public virtual ReportListEntry ParentEntry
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

    public virtual System.Guid ReportDocID
    {
      get
      {
        return this.m_TReportDocEntry.m_ReportDocID;
      }
      set
      {
        this.m_TReportDocEntry.m_ReportDocID = value;
        this.m_TReportDocEntry.m_ReportDocID_Is_Null = false;
      }
    }

    public virtual bool IsReportDocIDNull
    {
      get
      {
        return this.m_TReportDocEntry.m_ReportDocID_Is_Null;
      }
    }

    public virtual System.Guid ReportID
    {
      get
      {
        return this.m_TReportDocEntry.m_ReportID;
      }
      set
      {
        this.m_TReportDocEntry.m_ReportID = value;
        this.m_TReportDocEntry.m_ReportID_Is_Null = false;
      }
    }

    public virtual bool IsReportIDNull
    {
      get
      {
        return this.m_TReportDocEntry.m_ReportID_Is_Null;
      }
    }

    /// <summary>
    /// Stored as a short in the transport object. The getter casts it to ReportDocStatus without
    /// checking that the number is a defined member.
    /// </summary>
    public virtual ReportDocStatus Status
    {
      get
      {
        return ((ReportDocStatus)this.m_TReportDocEntry.m_Status);
      }
      set
      {
        this.m_TReportDocEntry.m_Status = (short)value;
        this.m_TReportDocEntry.m_Status_Is_Null = false;
      }
    }

    public virtual bool IsStatusNull
    {
      get
      {
        return this.m_TReportDocEntry.m_Status_Is_Null;
      }
    }

    /// <summary>
    /// The getter wraps the stored DateTime in a new SDateTime on each call. The setter takes the
    /// value's DateTime unchanged, so the value must already be UTC. Null is rejected with
    /// SBaseException, because a null date is expressed through SetSendDateFirstNull.
    /// </summary>
    public virtual SDateTime SendDateFirstUTC
    {
      get
      {
        return new SDateTime(this.m_TReportDocEntry.m_SendDateFirst);
      }
      set
      {
        if (value == null)
        {
          throw new SBaseException("Use SetNull() Method");
        }
        this.m_TReportDocEntry.m_SendDateFirst = value.DateTime;
        this.m_TReportDocEntry.m_SendDateFirst_Is_Null = false;
      }
    }

    /// <summary>
    /// The getter converts the stored value with DateTime.ToLocalTime. The setter stores the value,
    /// clears the flag, then replaces it with its ToUniversalTime result. Under DateTime rules a
    /// Kind of Local or Unspecified is shifted, so 14:00 at UTC+2 becomes 12:00, while a Kind of
    /// Utc is kept.
    /// </summary>
    public virtual SDateTime SendDateFirstLocal
    {
      get
      {
        return new SDateTime(this.m_TReportDocEntry.m_SendDateFirst.ToLocalTime());
      }
      set
      {
        if (value == null)
        {
          throw new SBaseException("Use SetNull() Method");
        }
        this.m_TReportDocEntry.m_SendDateFirst = value.DateTime;
        this.m_TReportDocEntry.m_SendDateFirst_Is_Null = false;

        this.m_TReportDocEntry.m_SendDateFirst = this.m_TReportDocEntry.m_SendDateFirst.ToUniversalTime();
      }
    }

    public virtual bool IsSendDateFirstNull
    {
      get
      {
        return this.m_TReportDocEntry.m_SendDateFirst_Is_Null;
      }
    }

    /// <summary>
    /// Same contract as SendDateFirstUTC, applied to the last send date.
    /// </summary>
    public virtual SDateTime SendDateLastUTC
    {
      get
      {
        return new SDateTime(this.m_TReportDocEntry.m_SendDateLast);
      }
      set
      {
        if (value == null)
        {
          throw new SBaseException("Use SetNull() Method");
        }
        this.m_TReportDocEntry.m_SendDateLast = value.DateTime;
        this.m_TReportDocEntry.m_SendDateLast_Is_Null = false;
      }
    }

    /// <summary>
    /// Same conversion as SendDateFirstLocal: the value is written first and then replaced by its
    /// ToUniversalTime result.
    /// </summary>
    public virtual SDateTime SendDateLastLocal
    {
      get
      {
        return new SDateTime(this.m_TReportDocEntry.m_SendDateLast.ToLocalTime());
      }
      set
      {
        if (value == null)
        {
          throw new SBaseException("Use SetNull() Method");
        }
        this.m_TReportDocEntry.m_SendDateLast = value.DateTime;
        this.m_TReportDocEntry.m_SendDateLast_Is_Null = false;

        this.m_TReportDocEntry.m_SendDateLast = this.m_TReportDocEntry.m_SendDateLast.ToUniversalTime();
      }
    }

    public virtual bool IsSendDateLastNull
    {
      get
      {
        return this.m_TReportDocEntry.m_SendDateLast_Is_Null;
      }
    }

    public virtual short Recipient
    {
      get
      {
        return this.m_TReportDocEntry.m_Recipient;
      }
      set
      {
        this.m_TReportDocEntry.m_Recipient = value;
        this.m_TReportDocEntry.m_Recipient_Is_Null = false;
      }
    }

    public virtual bool IsRecipientNull
    {
      get
      {
        return this.m_TReportDocEntry.m_Recipient_Is_Null;
      }
    }

    /// <summary>
    /// Null is refused with SBaseException. An empty string is accepted and clears the null flag.
    /// </summary>
    public virtual string MailRecipient
    {
      get
      {
        return this.m_TReportDocEntry.m_MailRecipient;
      }
      set
      {
        if (value == null)
        {
          throw new SBaseException("Use SetNull() Method");
        }
        this.m_TReportDocEntry.m_MailRecipient = value;
        this.m_TReportDocEntry.m_MailRecipient_Is_Null = false;
      }
    }

    public virtual bool IsMailRecipientNull
    {
      get
      {
        return this.m_TReportDocEntry.m_MailRecipient_Is_Null;
      }
    }

    #endregion properties

    #region Methods

    /// <summary>
    /// Replaces the wrapped transport object without touching parentEntry; both constructors go
    /// through here.
    /// </summary>
    internal virtual void SetTransportObject(WSReportingFacade.TReportDocEnum.TReportDocEntry TEntry)
    {
      this.m_TReportDocEntry = TEntry;
    }

    /// <summary>
    /// Only sets the flag. The old date stays in the transport object and the getters still return
    /// it.
    /// </summary>
    public virtual void SetSendDateFirstNull()
    {
      this.m_TReportDocEntry.m_SendDateFirst_Is_Null = true;
    }
    public virtual void SetSendDateLastNull()
    {
      this.m_TReportDocEntry.m_SendDateLast_Is_Null = true;
    }

    /// <summary>
    /// Copies every field/flag pair from entry into this entry's transport object, leaving this
    /// entry's DataRowId and parentEntry unchanged. entry must not be null.
    /// </summary>
    public virtual void ApplyData(ReportDocEntry entry)
    {

      this.m_TReportDocEntry.m_ReportDocID_Is_Null = entry.m_TReportDocEntry.m_ReportDocID_Is_Null;
      this.m_TReportDocEntry.m_ReportDocID = entry.m_TReportDocEntry.m_ReportDocID;

      this.m_TReportDocEntry.m_ReportID_Is_Null = entry.m_TReportDocEntry.m_ReportID_Is_Null;
      this.m_TReportDocEntry.m_ReportID = entry.m_TReportDocEntry.m_ReportID;

      this.m_TReportDocEntry.m_Status_Is_Null = entry.m_TReportDocEntry.m_Status_Is_Null;
      this.m_TReportDocEntry.m_Status = entry.m_TReportDocEntry.m_Status;

      this.m_TReportDocEntry.m_SendDateFirst_Is_Null = entry.m_TReportDocEntry.m_SendDateFirst_Is_Null;
      this.m_TReportDocEntry.m_SendDateFirst = entry.m_TReportDocEntry.m_SendDateFirst;

      this.m_TReportDocEntry.m_SendDateLast_Is_Null = entry.m_TReportDocEntry.m_SendDateLast_Is_Null;
      this.m_TReportDocEntry.m_SendDateLast = entry.m_TReportDocEntry.m_SendDateLast;

      this.m_TReportDocEntry.m_Recipient_Is_Null = entry.m_TReportDocEntry.m_Recipient_Is_Null;
      this.m_TReportDocEntry.m_Recipient = entry.m_TReportDocEntry.m_Recipient;

      this.m_TReportDocEntry.m_MailRecipient_Is_Null = entry.m_TReportDocEntry.m_MailRecipient_Is_Null;
      this.m_TReportDocEntry.m_MailRecipient = entry.m_TReportDocEntry.m_MailRecipient;
    }

    /// <summary>
    /// Throws SConfigDataException for the first required field still flagged null, checked in the
    /// order ReportDocID, ReportID, Status, Recipient, MailRecipient. The two send dates may stay
    /// null.
    /// </summary>
    public virtual void ValidateNotNullMembers()
    {
      if (this.m_TReportDocEntry.m_ReportDocID_Is_Null)
      {
        throw new SConfigDataException(SMessageResources.ERR_NOTNULLVIOLATION_XML1, new Object[] { "ReportDocID" });
      }
      if (this.m_TReportDocEntry.m_ReportID_Is_Null)
      {
        throw new SConfigDataException(SMessageResources.ERR_NOTNULLVIOLATION_XML1, new Object[] { "ReportID" });
      }
      if (this.m_TReportDocEntry.m_Status_Is_Null)
      {
        throw new SConfigDataException(SMessageResources.ERR_NOTNULLVIOLATION_XML1, new Object[] { "Status" });
      }

      if (this.m_TReportDocEntry.m_Recipient_Is_Null)
      {
        throw new SConfigDataException(SMessageResources.ERR_NOTNULLVIOLATION_XML1, new Object[] { "Recipient" });
      }
      if (this.m_TReportDocEntry.m_MailRecipient_Is_Null)
      {
        throw new SConfigDataException(SMessageResources.ERR_NOTNULLVIOLATION_XML1, new Object[] { "MailRecipient" });
      }
    }

    /// <summary>
    /// Virtual hook called at the end of the parameterless constructor; it sets nothing in this
    /// class.
    /// </summary>
    public virtual void SetDefaultValues()
    {
    }

    /// <summary>
    /// Uses ReportDocID when it is set and otherwise the base class's SObjectID, so an entry
    /// without an ID still yields a string.
    /// </summary>
    public override string ToString()
    {
      string returnString = "";
      if (this.m_TReportDocEntry.m_ReportDocID_Is_Null)
      {
        returnString += this.SObjectID.ToString();
      }
      else
      {
        returnString += this.m_TReportDocEntry.m_ReportDocID.ToString();
      }

      return returnString;
    }


    /// <summary>
    /// Builds the copy with the parameterless constructor, which gives it its own transport object,
    /// an empty DataRowId and no parent. It then copies the seven field/flag pairs. Because the
    /// DataRowId is empty, the clone can be added to a ReportDocEntryCollection that has no parent.
    /// </summary>
    public virtual ReportDocEntry Clone()
    {
      ReportDocEntry retEntry = new ReportDocEntry();

      retEntry.m_TReportDocEntry.m_ReportDocID_Is_Null = this.m_TReportDocEntry.m_ReportDocID_Is_Null;
      retEntry.m_TReportDocEntry.m_ReportDocID = this.m_TReportDocEntry.m_ReportDocID;

      retEntry.m_TReportDocEntry.m_ReportID_Is_Null = this.m_TReportDocEntry.m_ReportID_Is_Null;
      retEntry.m_TReportDocEntry.m_ReportID = this.m_TReportDocEntry.m_ReportID;

      retEntry.m_TReportDocEntry.m_Status_Is_Null = this.m_TReportDocEntry.m_Status_Is_Null;
      retEntry.m_TReportDocEntry.m_Status = this.m_TReportDocEntry.m_Status;

      retEntry.m_TReportDocEntry.m_SendDateFirst_Is_Null = this.m_TReportDocEntry.m_SendDateFirst_Is_Null;
      retEntry.m_TReportDocEntry.m_SendDateFirst = this.m_TReportDocEntry.m_SendDateFirst;

      retEntry.m_TReportDocEntry.m_SendDateLast_Is_Null = this.m_TReportDocEntry.m_SendDateLast_Is_Null;
      retEntry.m_TReportDocEntry.m_SendDateLast = this.m_TReportDocEntry.m_SendDateLast;

      retEntry.m_TReportDocEntry.m_Recipient_Is_Null = this.m_TReportDocEntry.m_Recipient_Is_Null;
      retEntry.m_TReportDocEntry.m_Recipient = this.m_TReportDocEntry.m_Recipient;

      retEntry.m_TReportDocEntry.m_MailRecipient_Is_Null = this.m_TReportDocEntry.m_MailRecipient_Is_Null;
      retEntry.m_TReportDocEntry.m_MailRecipient = this.m_TReportDocEntry.m_MailRecipient;

      return retEntry;
    }

    /// <summary>
    /// Produces one line per field as "Name: value", or "Name: DBNULL" when the field's flag is
    /// set. Status is printed as its raw short number, for example "Status: 2", not as the enum
    /// name. Dates use DateTime.ToString with the current culture.
    /// </summary>
    public virtual string Verbose()
    {
      StringBuilder result = new StringBuilder();
      if (this.m_TReportDocEntry.m_ReportDocID_Is_Null)
      {
        result.AppendLine("ReportDocID: DBNULL");
      }
      else
      {
        result.AppendLine("ReportDocID: " + this.m_TReportDocEntry.m_ReportDocID.ToString());
      }

      if (this.m_TReportDocEntry.m_ReportID_Is_Null)
      {
        result.AppendLine("ReportID: DBNULL");
      }
      else
      {
        result.AppendLine("ReportID: " + this.m_TReportDocEntry.m_ReportID.ToString());
      }

      if (this.m_TReportDocEntry.m_Status_Is_Null)
      {
        result.AppendLine("Status: DBNULL");
      }
      else
      {
        result.AppendLine("Status: " + this.m_TReportDocEntry.m_Status.ToString());
      }

      if (this.m_TReportDocEntry.m_SendDateFirst_Is_Null)
      {
        result.AppendLine("SendDateFirst: DBNULL");
      }
      else
      {
        result.AppendLine("SendDateFirst: " + this.m_TReportDocEntry.m_SendDateFirst.ToString());
      }

      if (this.m_TReportDocEntry.m_SendDateLast_Is_Null)
      {
        result.AppendLine("SendDateLast: DBNULL");
      }
      else
      {
        result.AppendLine("SendDateLast: " + this.m_TReportDocEntry.m_SendDateLast.ToString());
      }

      if (this.m_TReportDocEntry.m_Recipient_Is_Null)
      {
        result.AppendLine("Recipient: DBNULL");
      }
      else
      {
        result.AppendLine("Recipient: " + this.m_TReportDocEntry.m_Recipient.ToString());
      }

      if (this.m_TReportDocEntry.m_MailRecipient_Is_Null)
      {
        result.AppendLine("MailRecipient: DBNULL");
      }
      else
      {
        result.AppendLine("MailRecipient: " + this.m_TReportDocEntry.m_MailRecipient.ToString());
      }


      return result.ToString();
    }

    /// <summary>
    /// Drops the parent link and resets DataRowId to Guid.Empty while leaving the field values in
    /// place. Afterwards the entry can be added to a collection that has no parent.
    /// </summary>
    public virtual void Dispose()
    {
      this.parentEntry = null;
      this.m_TReportDocEntry.m_DataRowId = Guid.Empty;
    }
    #endregion Methods
  }
}
