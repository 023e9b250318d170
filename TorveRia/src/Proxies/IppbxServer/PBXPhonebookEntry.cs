using System;
using static TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum;
using System.Text;
using TorroTia.Exceptions;
using TorroTia.Tracing;


namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
  /// Summary description for PBXPhonebookEntry.
	/// </summary>
  public class PBXPhonebookEntry: SObject, IDisposable
	{
    /// <summary>
    /// Trace info shared by all instances of this class.
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PBX_PHONEBOOK_SERVER_MANAGEMENT_PROXY,
      typeof(PBXPhonebookEntry));
		#region [ public data members ]

    /// <summary>
    /// Every field of the transport entry has a matching _Is_Null flag. A field's value counts only
    /// while its flag is false.
    /// </summary>
    internal TPBXPhonebookEntry m_TPBXPhonebookEntry;

		#endregion [ public Data members ]

    #region [ public Constructors ]
    /// <summary>
    /// default Constructor
    /// </summary>
    public PBXPhonebookEntry()
    {
      // Every field starts out flagged null. SetDefaultValues then sets UserStatus to 3 and clears
      // its flag, so a new entry has UserStatus as its only non-null field.
      SetTransportObject(new TPBXPhonebookEntry());
      m_TPBXPhonebookEntry.m_UserID_Is_Null = true;
      m_TPBXPhonebookEntry.m_Name_Is_Null = true;
      m_TPBXPhonebookEntry.m_Number_Is_Null = true;
      m_TPBXPhonebookEntry.m_Hide_Is_Null = true;
      m_TPBXPhonebookEntry.m_Editable_Is_Null = true;
      m_TPBXPhonebookEntry.m_Description_Is_Null = true;
      m_TPBXPhonebookEntry.m_EditableEntryID_Is_Null = true;
      m_TPBXPhonebookEntry.m_UserStatus_Is_Null = true;
      // Guid.Empty is the same value Dispose writes when it detaches the entry from its data row.
      m_TPBXPhonebookEntry.m_DataRowId = Guid.Empty;

      SetDefaultValues();
    }
    /// <summary>
    /// Wraps the given transport entry as it is. No defaults are applied, and its null flags stay
    /// as received.
    /// </summary>
    internal PBXPhonebookEntry( TPBXPhonebookEntry TEntry )
    {
      SetTransportObject(TEntry);
    }
    #endregion [ public Constructors ]

    #region [ public properties ]

    internal virtual TPBXPhonebookEntry TPBXPhonebookEntry
    {
      get
      {
        return(m_TPBXPhonebookEntry);
      }
    }

    /// <summary>
    /// Always 0 here.
    /// </summary>
    protected virtual long ProxyNumber
    {
      get
      {
        return(0L);
      }
    }
		/// <summary>
		/// Gets the user ID.
		/// </summary>
		/// <value>The user ID.</value>
    public virtual int UserID
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_UserID);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is user ID null.
		/// </summary>
		/// <value><c>true</c> if this instance is user ID null; otherwise, <c>false</c>.</value>
    public virtual bool IsUserIDNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_UserID_Is_Null);
      }
    }
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
    public virtual string Name
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Name);
      }
      set
      { 
        // Null is refused here. Any assigned value, including an empty string, clears the null
        // flag.
        if ( value == null )
        {
          throw new SBaseException("Use SetNull() Method");
        }
        m_TPBXPhonebookEntry.m_Name = value;
        m_TPBXPhonebookEntry.m_Name_Is_Null = false; 
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is name null.
		/// </summary>
		/// <value><c>true</c> if this instance is name null; otherwise, <c>false</c>.</value>
    public virtual bool IsNameNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Name_Is_Null);
      }
    }
		/// <summary>
		/// Gets the number.
		/// </summary>
		/// <value>The number.</value>
    public virtual string Number
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Number);
      }
   }
		/// <summary>
		/// Gets a value indicating whether this instance is number null.
		/// </summary>
		/// <value><c>true</c> if this instance is number null; otherwise, <c>false</c>.</value>
    public virtual bool IsNumberNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Number_Is_Null);
      }
    }
		/// <summary>
		/// Gets the hide.
		/// </summary>
		/// <value>The hide.</value>
    public virtual int Hide
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Hide);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is hide null.
		/// </summary>
		/// <value><c>true</c> if this instance is hide null; otherwise, <c>false</c>.</value>
    public virtual bool IsHideNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Hide_Is_Null);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this <see cref="PBXPhonebookEntry"/> is editable.
		/// </summary>
		/// <value><c>true</c> if editable; otherwise, <c>false</c>.</value>
    public virtual bool Editable
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Editable);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is editable null.
		/// </summary>
		/// <value><c>true</c> if this instance is editable null; otherwise, <c>false</c>.</value>
    public virtual bool IsEditableNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Editable_Is_Null);
      }
    }
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
    public virtual string Description
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Description);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is description null.
		/// </summary>
		/// <value><c>true</c> if this instance is description null; otherwise, <c>false</c>.</value>
    public virtual bool IsDescriptionNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_Description_Is_Null);
      }
    }
		/// <summary>
		/// Gets the editable entry ID.
		/// </summary>
		/// <value>The editable entry ID.</value>
    public virtual int EditableEntryID
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_EditableEntryID);
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is editable entry ID null.
		/// </summary>
		/// <value><c>true</c> if this instance is editable entry ID null; otherwise, <c>false</c>.</value>
    public virtual bool IsEditableEntryIDNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_EditableEntryID_Is_Null);
      }
    }
		/// <summary>
		/// Gets or sets the user status.
		/// </summary>
		/// <value>The user status.</value>
    public virtual Int16 UserStatus
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_UserStatus);
      }
      // Assigning a value clears the null flag. SetUserStatusNull is the only way shown to mark it
      // null again.
      set
      { 
        m_TPBXPhonebookEntry.m_UserStatus = value;
        m_TPBXPhonebookEntry.m_UserStatus_Is_Null = false; 
      }
    }
		/// <summary>
		/// Gets a value indicating whether this instance is user status null.
		/// </summary>
		/// <value><c>true</c> if this instance is user status null; otherwise, <c>false</c>.</value>
    public virtual bool IsUserStatusNull
    {
      get
      {
        return(m_TPBXPhonebookEntry.m_UserStatus_Is_Null);
      }
    }
    #endregion [ public properties ]

    #region [ protected Methods ]

    internal virtual void SetTransportObject( TPBXPhonebookEntry TEntry )
    {
      m_TPBXPhonebookEntry = TEntry;
    }

		/// <summary>
		/// Sets the user status default value.
		/// </summary>
    public virtual void SetUserStatusDefaultValue ()
    {
       // This default is what every entry built with the public constructor starts with.
       UserStatus = 3;
    } 
		/// <summary>
		/// Sets the user status to DBNull.
		/// </summary>
    public virtual void SetUserStatusNull ()
    {
      // Only the flag is set, and the old number stays in m_UserStatus. Readers must check
      // IsUserStatusNull before trusting UserStatus.
      m_TPBXPhonebookEntry.m_UserStatus_Is_Null = true; 
    } 
		/// <summary>
		/// Applies the data.
		/// </summary>
		/// <param name="entry">The entry.</param>
    public virtual void ApplyData( PBXPhonebookEntry entry )
    {
      // Copies only Name and UserStatus, together with their null flags, so a null state carries
      // over as well. Other fields keep their current values, and the entry passed in must not be
      // null.
      m_TPBXPhonebookEntry.m_Name_Is_Null = entry.m_TPBXPhonebookEntry.m_Name_Is_Null;
      m_TPBXPhonebookEntry.m_Name = entry.m_TPBXPhonebookEntry.m_Name;
      m_TPBXPhonebookEntry.m_UserStatus_Is_Null = entry.m_TPBXPhonebookEntry.m_UserStatus_Is_Null;
      m_TPBXPhonebookEntry.m_UserStatus = entry.m_TPBXPhonebookEntry.m_UserStatus;
    }
		/// <summary>
		/// Validates the not null members.
		/// </summary>

    public virtual void ValidateNotNullMembers()
    {
      // Name is the only field this check requires. An entry with a null Name throws, whatever the
      // other fields hold.
      if (m_TPBXPhonebookEntry.m_Name_Is_Null)
      {
          throw new SConfigDataException(SMessageResources.CONSTRAINT_VIOLATION,new object[]{"Name"});
      }
    }

    #endregion [ protected Methods ]

    #region [ internal Methods ]

    public virtual void SetDefaultValues()
    {
      this.SetUserStatusDefaultValue (); 
    }
		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
    public override String ToString()
    {
      String returnString = "";
      // Returns SObjectID from the SObject base, not the field contents. Use Verbose to see the
      // data.
      returnString = SObjectID.ToString();
      return(returnString);
    }
    /// <summary>
    /// Creates a new object that is a copy of the current instance.
    /// </summary>
    /// <returns>
    /// A new object that is a copy of this instance.
    /// </returns>

    public virtual PBXPhonebookEntry Clone()
    {
      // Starts from the public constructor, which applies the defaults, then overwrites every
      // field together with its null flag. A null UserStatus in the source stays null in the
      // clone. m_DataRowId is not copied and stays Guid.Empty.
      PBXPhonebookEntry newEntry = new PBXPhonebookEntry();

				newEntry.m_TPBXPhonebookEntry.m_UserID_Is_Null = this.m_TPBXPhonebookEntry.m_UserID_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_UserID = this.m_TPBXPhonebookEntry.m_UserID;
				newEntry.m_TPBXPhonebookEntry.m_Name_Is_Null = this.m_TPBXPhonebookEntry.m_Name_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_Name = this.m_TPBXPhonebookEntry.m_Name;
				newEntry.m_TPBXPhonebookEntry.m_Number_Is_Null = this.m_TPBXPhonebookEntry.m_Number_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_Number = this.m_TPBXPhonebookEntry.m_Number;
				newEntry.m_TPBXPhonebookEntry.m_Hide_Is_Null = this.m_TPBXPhonebookEntry.m_Hide_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_Hide = this.m_TPBXPhonebookEntry.m_Hide;
				newEntry.m_TPBXPhonebookEntry.m_Editable_Is_Null = this.m_TPBXPhonebookEntry.m_Editable_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_Editable = this.m_TPBXPhonebookEntry.m_Editable;
				newEntry.m_TPBXPhonebookEntry.m_Description_Is_Null = this.m_TPBXPhonebookEntry.m_Description_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_Description = this.m_TPBXPhonebookEntry.m_Description;
				newEntry.m_TPBXPhonebookEntry.m_EditableEntryID_Is_Null = this.m_TPBXPhonebookEntry.m_EditableEntryID_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_EditableEntryID = this.m_TPBXPhonebookEntry.m_EditableEntryID;
				newEntry.m_TPBXPhonebookEntry.m_UserStatus_Is_Null = this.m_TPBXPhonebookEntry.m_UserStatus_Is_Null;
				newEntry.m_TPBXPhonebookEntry.m_UserStatus = this.m_TPBXPhonebookEntry.m_UserStatus;

      return (newEntry);
      
    }
		/// <summary>
		/// Return a Verbose of all data in PBXPhonebookEntry
		/// </summary>
    public virtual string Verbose()
    {
      StringBuilder verbosed = new StringBuilder();
      // A field flagged null is printed as "DBNULL" whatever value is stored. Output has one line
      // per field, in declaration order.
      if ((m_TPBXPhonebookEntry.m_UserID_Is_Null))
      {
        verbosed.AppendLine("UserID: DBNULL");
      }
      else
      {
        verbosed.AppendLine("UserID: " + (m_TPBXPhonebookEntry.m_UserID).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_Name_Is_Null))
      {
        verbosed.AppendLine("Name: DBNULL");
      }
      else
      {
        verbosed.AppendLine("Name: " + (m_TPBXPhonebookEntry.m_Name).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_Number_Is_Null))
      {
        verbosed.AppendLine("Number: DBNULL");
      }
      else
      {
        verbosed.AppendLine("Number: " + (m_TPBXPhonebookEntry.m_Number).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_Hide_Is_Null))
      {
        verbosed.AppendLine("Hide: DBNULL");
      }
      else
      {
        verbosed.AppendLine("Hide: " + (m_TPBXPhonebookEntry.m_Hide).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_Editable_Is_Null))
      {
        verbosed.AppendLine("Editable: DBNULL");
      }
      else
      {
        verbosed.AppendLine("Editable: " + (m_TPBXPhonebookEntry.m_Editable).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_Description_Is_Null))
      {
        verbosed.AppendLine("Description: DBNULL");
      }
      else
      {
        verbosed.AppendLine("Description: " + (m_TPBXPhonebookEntry.m_Description).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_EditableEntryID_Is_Null))
      {
        verbosed.AppendLine("EditableEntryID: DBNULL");
      }
      else
      {
        verbosed.AppendLine("EditableEntryID: " + (m_TPBXPhonebookEntry.m_EditableEntryID).ToString());
      }
      if ((m_TPBXPhonebookEntry.m_UserStatus_Is_Null))
      {
        verbosed.AppendLine("UserStatus: DBNULL");
      }
      else
      {
        verbosed.AppendLine("UserStatus: " + (m_TPBXPhonebookEntry.m_UserStatus).ToString());
      }
      return(verbosed.ToString());
    }

    #endregion [ internal Methods ]

    #region [ Dispose ]

    /// <summary>
    /// Detaches the transport object from its data row.
    /// </summary>
    public virtual void Dispose()
    {
      // Only resets the data row id. The entry and its field values can still be read afterwards.
      m_TPBXPhonebookEntry.m_DataRowId	= Guid.Empty;
    }

    #endregion
	}
}
