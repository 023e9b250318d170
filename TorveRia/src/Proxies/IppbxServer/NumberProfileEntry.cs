using System;
using System.Text;

using static TorveRia.WSIppbxServerFacade.TNumberProfileEnum;

using TorroTia.Exceptions;

using TorroTia.Tracing;
using TorroTia.Profiles;

namespace TorveRia.Proxies.IppbxServer
{
  /// <summary>
	/// Summary description for NumberProfileEntry
	/// This is an object based entry to a NumberProfileEntry database object.
	/// </summary>
	public class NumberProfileEntry:SObject,IDisposable
	{
		/// <summary>
		/// Every property reads and writes this transport object directly; there is no separate
		/// copy of the values here.
		/// </summary>
		internal TNumberProfileEntry m_TNumberProfileEntry;
		
		/// <summary>
		/// Cache of the parsed Node text; unparsedProfile holds the Node value it was parsed from.
		/// </summary>
		protected GenericNumberFormatProfile parsedProfile;
		protected string unparsedProfile;
	  #region Class Constructors
    /// <summary>
		/// Creates a new NumberProfileEntry instance
		/// </summary>
		public NumberProfileEntry():base()
		{
			// The transport object must be set before the null flags are written, as they live on
			// it.
			SetTransportObject(new TNumberProfileEntry());
			m_TNumberProfileEntry.m_NumberProfileID_Is_Null=true;
			m_TNumberProfileEntry.m_ProfileID_Is_Null=true;
			m_TNumberProfileEntry.m_ProfileName_Is_Null=true;
			m_TNumberProfileEntry.m_FileID_Is_Null=true;
			m_TNumberProfileEntry.m_Node_Is_Null=true;
			// An empty row id is the value Dispose resets to, so a new entry starts in the same
			// state as a disposed one.
			m_TNumberProfileEntry.m_DataRowId=System.Guid.Empty;
			SetDefaultValues();
		}

    /// <summary>
		/// Creates a new NumberProfileEntry instance from TNumberProfileEntry
		/// </summary>
		internal NumberProfileEntry(TNumberProfileEntry TEntry):base()
		{
			// The given object is stored as is, so later changes through this entry are seen by
			// anyone else holding that transport object.
			SetTransportObject(TEntry);
		}
		#endregion

	  #region Public/Internal Properties
		internal virtual TNumberProfileEntry TNumberProfilesEntry
		{
			get{return m_TNumberProfileEntry;}
		}
    
    protected virtual long ProxyNumber
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
		/// Property for the NumberProfileID element in the DataBase
		/// DataBase web service reference will form initialize this property
		/// </summary>
		public virtual int NumberProfileID
		{
			get{return m_TNumberProfileEntry.m_NumberProfileID;}
		}
    
    /// <summary>
		/// Read only property indicates whether the underlying DB object is null
		/// </summary>
		public virtual bool IsNumberProfileIDNull
		{
			get{return m_TNumberProfileEntry.m_NumberProfileID_Is_Null;}
		}

    /// <summary>
		/// Property for the ProfileID element in the DataBase
		/// DataBase web service reference will form initialize this property
		/// </summary>
		public virtual string ProfileID
		{
			get{ return m_TNumberProfileEntry.m_ProfileID;}
			set{
				// A null value is refused because the null state is kept in the separate _Is_Null
				// flag, not in the string.
				if (value==null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TNumberProfileEntry.m_ProfileID=value;
				this.m_TNumberProfileEntry.m_ProfileID_Is_Null=false;
			}
		}
    
    /// <summary>
		/// Read only property indicates whether the underlying DB object is null
		/// </summary>
		public virtual bool IsProfileIDNull
		{
			get{return m_TNumberProfileEntry.m_ProfileID_Is_Null;}
		}

    /// <summary>
		/// Property for the ProfileName element in the DataBase
		/// DataBase web service reference will form initialize this property
		/// </summary>
		public virtual string ProfileName
		{
			get{ return m_TNumberProfileEntry.m_ProfileName;}
			set{
				if (value==null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TNumberProfileEntry.m_ProfileName=value;
				this.m_TNumberProfileEntry.m_ProfileName_Is_Null=false;
			}
		}
    
    /// <summary>
		/// Read only property indicates whether the underlying DB object is null
		/// </summary>
		public virtual bool IsProfileNameNull
		{
			get{return m_TNumberProfileEntry.m_ProfileName_Is_Null;}
		}

    /// <summary>
		/// Property for the FileID element in the DataBase
		/// DataBase web service reference will form initialize this property
		/// </summary>
		public virtual int FileID
		{
			get{ return m_TNumberProfileEntry.m_FileID;}
			set{
				this.m_TNumberProfileEntry.m_FileID=value;
				this.m_TNumberProfileEntry.m_FileID_Is_Null=false;
			}
		}
    
    /// <summary>
		/// Read only property indicates whether the underlying DB object is null
		/// </summary>
		public virtual bool IsFileIDNull
		{
			get{return m_TNumberProfileEntry.m_FileID_Is_Null;}
		}

    /// <summary>
		/// Property for the Node element in the DataBase
		/// DataBase web service reference will form initialize this property
		/// </summary>
		public virtual string Node
		{
			get{ return m_TNumberProfileEntry.m_Node;}
			set{
				if (value==null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				this.m_TNumberProfileEntry.m_Node=value;
				this.m_TNumberProfileEntry.m_Node_Is_Null=false;
			}
		}
    
    /// <summary>
		/// Read only property indicates whether the underlying DB object is null
		/// </summary>
		public virtual bool IsNodeNull
		{
			get{return m_TNumberProfileEntry.m_Node_Is_Null;}
		}

	
		/// <summary>
		/// Sets pointer to the TNumberProfileEntry transport Object
		/// </summary>
		internal virtual void SetTransportObject(TNumberProfileEntry TEntry)
		{
			m_TNumberProfileEntry=TEntry;
		}
		
		/// <summary>
		/// Copies all members from the parameter object to this Object
		/// </summary>
		public virtual void ApplyData(NumberProfileEntry entry)
		{
			// NumberProfileID and the row id are left untouched, so the target keeps its own
			// identity while taking the other entry's data.
			this.m_TNumberProfileEntry.m_ProfileID_Is_Null = entry.m_TNumberProfileEntry.m_ProfileID_Is_Null;
			this.m_TNumberProfileEntry.m_ProfileID = entry.m_TNumberProfileEntry.m_ProfileID;
			this.m_TNumberProfileEntry.m_ProfileName_Is_Null = entry.m_TNumberProfileEntry.m_ProfileName_Is_Null;
			this.m_TNumberProfileEntry.m_ProfileName = entry.m_TNumberProfileEntry.m_ProfileName;
			this.m_TNumberProfileEntry.m_FileID_Is_Null = entry.m_TNumberProfileEntry.m_FileID_Is_Null;
			this.m_TNumberProfileEntry.m_FileID = entry.m_TNumberProfileEntry.m_FileID;
			this.m_TNumberProfileEntry.m_Node_Is_Null = entry.m_TNumberProfileEntry.m_Node_Is_Null;
			this.m_TNumberProfileEntry.m_Node = entry.m_TNumberProfileEntry.m_Node;
		}
		
		/// <summary>
		/// Throws an exception for the first member that is marked not null but is null
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks run in field order and stop at the first null, so only one missing field is
			// reported per call.
			if (m_TNumberProfileEntry.m_ProfileID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.MarkedNotNullIsNull,new object[] {"ProfileID"});
			}
			
			if (m_TNumberProfileEntry.m_ProfileName_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.MarkedNotNullIsNull,new object[] {"ProfileName"});
			}
			
			if (m_TNumberProfileEntry.m_FileID_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.MarkedNotNullIsNull,new object[] {"FileID"});
			}
			
			if (m_TNumberProfileEntry.m_Node_Is_Null)
			{
				throw new TorroTia.Exceptions.SConfigDataException(SMessageResources.MarkedNotNullIsNull,new object[] {"Node"});
			}
			
		}
		
		/// <summary>
		/// Set default values in Entry constructor to stored procedure defaults or "null" values
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}
		
		/// <summary>
		/// Converts this to a string
		/// </summary>
		public override string ToString()
		{
			// An entry not yet given a NumberProfileID falls back to the SObjectID, e.g. 42 prints
			// "42" either way but the source differs.
			string Description="";
			
			if (m_TNumberProfileEntry.m_NumberProfileID_Is_Null)
			{
				Description+=base.SObjectID.ToString();
			}
			else{Description+=m_TNumberProfileEntry.m_NumberProfileID.ToString();}
			
			return Description;
		}
	  
	  /// <summary>
		/// Creates a copy of this instance
		/// </summary>
		/// <returns>Copy of this instance</returns>
		public virtual NumberProfileEntry Clone()
		{
			// The copy gets a new transport object and therefore an empty row id, not this entry's
			// row id.
			NumberProfileEntry newObject = new NumberProfileEntry();
			newObject.m_TNumberProfileEntry.m_NumberProfileID_Is_Null = this.m_TNumberProfileEntry.m_NumberProfileID_Is_Null;
			newObject.m_TNumberProfileEntry.m_NumberProfileID = this.m_TNumberProfileEntry.m_NumberProfileID;
			newObject.m_TNumberProfileEntry.m_ProfileID_Is_Null = this.m_TNumberProfileEntry.m_ProfileID_Is_Null;
			newObject.m_TNumberProfileEntry.m_ProfileID = this.m_TNumberProfileEntry.m_ProfileID;
			newObject.m_TNumberProfileEntry.m_ProfileName_Is_Null = this.m_TNumberProfileEntry.m_ProfileName_Is_Null;
			newObject.m_TNumberProfileEntry.m_ProfileName = this.m_TNumberProfileEntry.m_ProfileName;
			newObject.m_TNumberProfileEntry.m_FileID_Is_Null = this.m_TNumberProfileEntry.m_FileID_Is_Null;
			newObject.m_TNumberProfileEntry.m_FileID = this.m_TNumberProfileEntry.m_FileID;
			newObject.m_TNumberProfileEntry.m_Node_Is_Null = this.m_TNumberProfileEntry.m_Node_Is_Null;
			newObject.m_TNumberProfileEntry.m_Node = this.m_TNumberProfileEntry.m_Node;
			return newObject;
		}
		
		/// <summary>
		/// Creates a string representation of this Entry
		/// </summary>
		/// <returns>Value of all data base members</returns>
		public virtual string Verbose()
		{
			StringBuilder Descriptior = new StringBuilder();
			if (m_TNumberProfileEntry.m_NumberProfileID_Is_Null)
			{
				// Null fields print as "DBNULL" so they can be told apart from empty strings.
				Descriptior.AppendLine("NumberProfileID: DBNULL");
			}
			else{Descriptior.AppendLine("NumberProfileID: "+m_TNumberProfileEntry.m_NumberProfileID.ToString());}
			
			if (m_TNumberProfileEntry.m_ProfileID_Is_Null)
			{
				Descriptior.AppendLine("ProfileID: DBNULL");
			}
			else{Descriptior.AppendLine("ProfileID: "+m_TNumberProfileEntry.m_ProfileID.ToString());}
			
			if (m_TNumberProfileEntry.m_ProfileName_Is_Null)
			{
				Descriptior.AppendLine("ProfileName: DBNULL");
			}
			else{Descriptior.AppendLine("ProfileName: "+m_TNumberProfileEntry.m_ProfileName.ToString());}
			
			if (m_TNumberProfileEntry.m_FileID_Is_Null)
			{
				Descriptior.AppendLine("FileID: DBNULL");
			}
			else{Descriptior.AppendLine("FileID: "+m_TNumberProfileEntry.m_FileID.ToString());}
			
			if (m_TNumberProfileEntry.m_Node_Is_Null)
			{
				Descriptior.AppendLine("Node: DBNULL");
			}
			else{Descriptior.AppendLine("Node: "+m_TNumberProfileEntry.m_Node.ToString());}
			
			return Descriptior.ToString();
		}
		#endregion

    #region Implementing IDisposable
		/// <summary>
		/// Implements System.IDisposable interface. Resets the row id of the transport object.
		/// </summary>
		public virtual void Dispose()
		{
			this.m_TNumberProfileEntry.m_DataRowId = System.Guid.Empty;
		}
		#endregion

    #region Trace Members
    // ClassTrace is used to trace messages for this class        
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DefaultModule,typeof(NumberProfileEntry));
    #endregion

		/// <summary>
		/// The cached profile is reused only while Node still equals the text it was parsed from;
		/// any change to Node forces a reparse. Node must not be null here, since Equals is called
		/// on it.
		/// </summary>
		internal GenericNumberFormatProfile ParseProfile(IppbxServerFacade facade)
		{
			if (parsedProfile!=null && Node.Equals(unparsedProfile)) return parsedProfile;
            parsedProfile = new GenericNumberFormatProfile(NumberFormatProfile.CreateProfileObject(Node));
			unparsedProfile = Node;
			return parsedProfile;
		}
	}
}
