/*
 * Wraps a fax forwarding transport record as an editable entity with explicit null tracking. Every
 * field sits next to an _Is_Null flag in the transport object: getters return the stored value,
 * setters store a value and clear the flag, and SetAddressNull or SetDataNull raise the flag
 * instead. New entries start with every field flagged null, while the internal constructor adopts
 * a transport object received from the service. ApplyData, Clone, ValidateNotNullMembers, ToString
 * and Verbose read or copy these field-and-flag pairs.
 */
using System;
using System.Text;

using TorroTia.Tracing;

using TorveRia.Proxies;
using TorveRia.WSFaxServerFacade;
using TorroTia.Exceptions;
using TorroTia.SystemSettings;

namespace TorveRia.Proxies.FaxServer
{
    public class FaxForwardingEntry : SObject, IDisposable
	{
        /// <summary>
        /// Holds all field values and their null flags; every property and method works through it,
        /// and SetTransportObject is the only place the reference is assigned.
        /// </summary>
        internal TFaxForwardingEnum.TFaxForwardingEntry m_TFaxForwardingEntry;

        #region Class Property Declarations
        internal virtual TFaxForwardingEnum.TFaxForwardingEntry TFaxForwardingEntry
		{
			get 
			{ 
				return(m_TFaxForwardingEntry);
			}
		}

        /// <summary>
        /// Returns 0; derived types may override it.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                return (0);
            }
        }

        	/// <summary>The FaxForwardingID property of the Entity FaxForwarding<br>
	/// </summary>
	/// <remarks>Mapped on column FaxForwarding.FaxForwardingID</remarks>
	public virtual System.Int32 FaxForwardingID
	{
		// Has no setter: the ID can only come from a transport object passed to the internal
		// constructor or from Clone.
		get
		{
			return m_TFaxForwardingEntry.m_FaxForwardingID;
		}
	}
	
	/// <summary>Function which returns true if property FaxForwardingID is null, false otherwise</summary>
	public virtual System.Boolean IsFaxForwardingIDNull
	{
		get
		{
			return m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null;
		}
	}

	/// <summary>The UserID property of the Entity FaxForwarding<br>
	/// </summary>
	/// <remarks>Mapped on column FaxForwarding.UserID</remarks>
	public virtual System.Int32 UserID
	{
		get
		{
			// Returns the stored value even when the null flag is set, so callers check
			// IsUserIDNull first; after the default constructor that value is whatever the new
			// transport object holds.
			return m_TFaxForwardingEntry.m_UserID;
		}
		// Assigning any value, including 0, marks the field as present.
		set
		{
			m_TFaxForwardingEntry.m_UserID = value;
			m_TFaxForwardingEntry.m_UserID_Is_Null = false;
		}
	}
	
	/// <summary>Function which returns true if property UserID is null, false otherwise</summary>
	public virtual System.Boolean IsUserIDNull
	{
		get
		{
			return m_TFaxForwardingEntry.m_UserID_Is_Null;
		}
	}

	/// <summary>The Type property of the Entity FaxForwarding<br>
	/// </summary>
	/// <remarks>Mapped on column FaxForwarding.Type</remarks>
	public virtual System.Int16 Type
	{
		get
		{
			return m_TFaxForwardingEntry.m_Type;
		}
		set
		{
			m_TFaxForwardingEntry.m_Type = value;
			m_TFaxForwardingEntry.m_Type_Is_Null = false;
		}
	}
	
	/// <summary>Function which returns true if property Type is null, false otherwise</summary>
	public virtual System.Boolean IsTypeNull
	{
		get
		{
			return m_TFaxForwardingEntry.m_Type_Is_Null;
		}
	}

	/// <summary>The Address property of the Entity FaxForwarding<br>
	/// </summary>
	/// <remarks>Mapped on column FaxForwarding.Address</remarks>
	public virtual System.String Address
	{
		get
		{
			return m_TFaxForwardingEntry.m_Address;
		}
		set
		{
			// Null is rejected because null state lives in the separate flag; SetAddressNull is
			// the way to clear the field.
			if(value == null)
			{
				throw new SBaseException("Use SetNull() Method");
			}
			m_TFaxForwardingEntry.m_Address = value;
			m_TFaxForwardingEntry.m_Address_Is_Null = false;
		}
	}
	
	/// <summary>Function which returns true if property Address is null, false otherwise</summary>
	public virtual System.Boolean IsAddressNull
	{
		get
		{
			return m_TFaxForwardingEntry.m_Address_Is_Null;
		}
	}

	/// <summary>The Data property of the Entity FaxForwarding<br>
	/// </summary>
	/// <remarks>Mapped on column FaxForwarding.Data</remarks>
	public virtual System.String Data
	{
		get
		{
			return m_TFaxForwardingEntry.m_Data;
		}
		set
		{
			if(value == null)
			{
				throw new SBaseException("Use SetNull() Method");
			}
			m_TFaxForwardingEntry.m_Data = value;
			m_TFaxForwardingEntry.m_Data_Is_Null = false;
		}
	}
	
	/// <summary>Function which returns true if property Data is null, false otherwise</summary>
	public virtual System.Boolean IsDataNull
	{
		get
		{
			return m_TFaxForwardingEntry.m_Data_Is_Null;
		}
	}
        #endregion Class Property Declarations

        #region Constructors


        #region Constructor!s
        /// <summary>
        /// A new entry has every field flagged null and an empty row GUID before SetDefaultValues
        /// runs, so any field it leaves unset stays null.
        /// </summary>
        public FaxForwardingEntry()
		{
			SetTransportObject(new TFaxForwardingEnum.TFaxForwardingEntry());
			m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null = true;
			m_TFaxForwardingEntry.m_UserID_Is_Null = true;
			m_TFaxForwardingEntry.m_Type_Is_Null = true;
			m_TFaxForwardingEntry.m_Address_Is_Null = true;
			m_TFaxForwardingEntry.m_Data_Is_Null = true;
			m_TFaxForwardingEntry.m_DataRowId = System.Guid.Empty;

			SetDefaultValues();
		}

		/// <summary>
		/// Adopts the given transport object with its values and null flags as they are, without
		/// resetting anything.
		/// </summary>
		internal FaxForwardingEntry(TFaxForwardingEnum.TFaxForwardingEntry TEntry)
		{
			SetTransportObject(TEntry);
		}
		#endregion Constructor!s
        #endregion Constructors

        #region Methods

        internal virtual void SetTransportObject(TFaxForwardingEnum.TFaxForwardingEntry TEntry)
		{
			m_TFaxForwardingEntry = TEntry;
		}

	    /// Use to set a memberfield to null
	    public virtual void SetAddressNull()
	    {
		    // Only raises the flag; the old string stays in the transport object and is still
		    // returned by the Address getter and copied by ApplyData and Clone.
		    m_TFaxForwardingEntry.m_Address_Is_Null = true;
	    }

	    /// Use to set a memberfield to null
	    public virtual void SetDataNull()
	    {
		    m_TFaxForwardingEntry.m_Data_Is_Null = true;
	    }

	    /// apply the data of the argument entry
		public virtual void ApplyData(FaxForwardingEntry entry)
		{
			// Copies every field except FaxForwardingID and the row GUID, so the target keeps its
			// own identity; the source's null flags come along, so a null source field makes the
			// target field null too.
			m_TFaxForwardingEntry.m_UserID_Is_Null = entry.m_TFaxForwardingEntry.m_UserID_Is_Null;
			m_TFaxForwardingEntry.m_UserID = entry.m_TFaxForwardingEntry.m_UserID;
			m_TFaxForwardingEntry.m_Type_Is_Null = entry.m_TFaxForwardingEntry.m_Type_Is_Null;
			m_TFaxForwardingEntry.m_Type = entry.m_TFaxForwardingEntry.m_Type;
			m_TFaxForwardingEntry.m_Address_Is_Null = entry.m_TFaxForwardingEntry.m_Address_Is_Null;
			m_TFaxForwardingEntry.m_Address = entry.m_TFaxForwardingEntry.m_Address;
			m_TFaxForwardingEntry.m_Data_Is_Null = entry.m_TFaxForwardingEntry.m_Data_Is_Null;
			m_TFaxForwardingEntry.m_Data = entry.m_TFaxForwardingEntry.m_Data;
		}

	    /// Validates not null members.
	    /// <exception cref="SConfigDataException">Thrown when a necessary memberfield is null</exception>
        public virtual void ValidateNotNullMembers()
	    {
		    // Only UserID and Type are required; Address and Data may stay null. The first missing
		    // field found is the one reported.
		    if (m_TFaxForwardingEntry.m_UserID_Is_Null)
		    {
		        throw new SConfigDataException(SMessageResources.ArgumentOverVC, new object[] {"UserID"});
		    }
		    if (m_TFaxForwardingEntry.m_Type_Is_Null)
		    {
		        throw new SConfigDataException(SMessageResources.ArgumentOverVC, new object[] {"Type"});
		    }
		}

		/// Sets the default values as defined in the dictionary for new objects
		public virtual void SetDefaultValues()
		{
		}

		public override string ToString()
		{
			string output = "";
			// An entry with no ID yet, such as a new one, is labelled by its SObjectID instead; an
			// entry with ID 42 yields "42".
			if (m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null)
			{
				output += SObjectID.ToString();
			} 
			else 
			{
				output += m_TFaxForwardingEntry.m_FaxForwardingID.ToString();
			}
			return(output);
		}

		public virtual FaxForwardingEntry Clone()
		{
			// Starting from the default constructor gives the clone a fresh transport object with
			// an empty row GUID; the copies below then overwrite every field, the ID included,
			// together with its flag.
			FaxForwardingEntry _clone = new FaxForwardingEntry();

			_clone.m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null = m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null;
			_clone.m_TFaxForwardingEntry.m_FaxForwardingID = m_TFaxForwardingEntry.m_FaxForwardingID;
			_clone.m_TFaxForwardingEntry.m_UserID_Is_Null = m_TFaxForwardingEntry.m_UserID_Is_Null;
			_clone.m_TFaxForwardingEntry.m_UserID = m_TFaxForwardingEntry.m_UserID;
			_clone.m_TFaxForwardingEntry.m_Type_Is_Null = m_TFaxForwardingEntry.m_Type_Is_Null;
			_clone.m_TFaxForwardingEntry.m_Type = m_TFaxForwardingEntry.m_Type;
			_clone.m_TFaxForwardingEntry.m_Address_Is_Null = m_TFaxForwardingEntry.m_Address_Is_Null;
			_clone.m_TFaxForwardingEntry.m_Address = m_TFaxForwardingEntry.m_Address;
			_clone.m_TFaxForwardingEntry.m_Data_Is_Null = m_TFaxForwardingEntry.m_Data_Is_Null;
			_clone.m_TFaxForwardingEntry.m_Data = m_TFaxForwardingEntry.m_Data;

			return _clone;
		}

        public virtual string Verbose()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            // Produces one line per field, writing DBNULL for a flagged field, for example
            // "UserID: DBNULL" on a new entry.
            if (m_TFaxForwardingEntry.m_FaxForwardingID_Is_Null)
            {
                builder.AppendLine("FaxForwardingID: DBNULL");
            }
            else
            {
                builder.AppendLine("FaxForwardingID: " + m_TFaxForwardingEntry.m_FaxForwardingID.ToString());
            }
            if (m_TFaxForwardingEntry.m_UserID_Is_Null)
            {
                builder.AppendLine("UserID: DBNULL");
            }
            else
            {
                builder.AppendLine("UserID: " + m_TFaxForwardingEntry.m_UserID.ToString());
            }
            if (m_TFaxForwardingEntry.m_Type_Is_Null)
            {
                builder.AppendLine("Type: DBNULL");
            }
            else
            {
                builder.AppendLine("Type: " + m_TFaxForwardingEntry.m_Type.ToString());
            }
            if (m_TFaxForwardingEntry.m_Address_Is_Null)
            {
                builder.AppendLine("Address: DBNULL");
            }
            else
            {
                builder.AppendLine("Address: " + m_TFaxForwardingEntry.m_Address.ToString());
            }
            if (m_TFaxForwardingEntry.m_Data_Is_Null)
            {
                builder.AppendLine("Data: DBNULL");
            }
            else
            {
                builder.AppendLine("Data: " + m_TFaxForwardingEntry.m_Data.ToString());
            }
            
            return builder.ToString();
        }

        public virtual void Dispose()
		{
			// Only clears the row GUID in the transport object; the field values and flags are
			// left in place.
			this.m_TFaxForwardingEntry.m_DataRowId = System.Guid.Empty;

		}

        #endregion Methods

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.FaxServer, typeof(FaxForwardingEntry));
    }//EOF
}//EOP
