#region Using directives

using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

using TorroTia.Exceptions;
using TorroTia.Tracing;

using PortableDeclarations=TorveRia.WSIppbxServerFacade;

#endregion

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// This class is a facade for the Entry class and allows an objective access to the 
	///  member variables.
	/// </summary>
	public class SignalRelationEntry : SObject, IDisposable
	{
		#region Constructors, Destructors

		/// <summary>
		/// Constructor 1. Used to create a new Entry. This constructor will create
		/// the internal Transport object
		/// </summary>
		public SignalRelationEntry()
		{
			// Set the underlying TEntry.
			SetTransportObject( new PortableDeclarations.TSignalRelationEntry());
			// Set all the 'IsNull' flags to true to ensure a valid entry.
			m_TSignalRelationEntry.m_SigRelID_Is_Null = true;
			// Every attribute starts out null, so only values later assigned through a setter
			// count as present. Each setter clears its own flag.
			m_TSignalRelationEntry.m_UserId_Is_Null = true;
			m_TSignalRelationEntry.m_GroupId_Is_Null = true;
			m_TSignalRelationEntry.m_Type_Is_Null = true;
			m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
			m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
			// just to be sure, set the ID type fields to the proper values again
			m_TSignalRelationEntry.m_DataRowId = Guid.Empty ;
			// set default values
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor 2. Used to create an entry facade from a transport entry
		/// It is internal because only other facades will create Entries on their own.
		/// </summary>
		/// <param name="TEntry">The filled Transport Entry</param>
		internal SignalRelationEntry(PortableDeclarations.TSignalRelationEntry TEntry)
		{
			// The transport object is stored by reference, not copied. Changes made through this
			// facade show up in the given transport entry, and the reverse is also true.
			SetTransportObject(TEntry);
		}

		#endregion

		#region Member Variables

		#region Constants

		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.Undefined, typeof(SignalRelationEntry));
		protected static STraceInfo ClassTraceMT = new STraceInfo( "SignalRelationFacade_MT", typeof(SignalRelationEntry));

		#endregion		

		internal PortableDeclarations.TSignalRelationEntry m_TSignalRelationEntry;

		#endregion

		#region Properties

		internal PerfTracer	PTrace	= null;

		internal virtual PortableDeclarations.TSignalRelationEntry TSignalRelationsEntry
		// Property to access the transport entry (read-only)
		{
			get
			{
				// This returns the live transport object, so callers can change flags and values
				// directly, bypassing the setters.
				return ( m_TSignalRelationEntry );
			}
		}

		/// <summary>
		/// Each facade has to have an Proxynumber of the class type it represents
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		#region 'per Data Attribute' Properties



		// Attribut SigRelID ( Type: Primary, Domain: Default, Property: Layer1 )
		public virtual int SigRelID
		{
			get
			{
				// SigRelID has no setter and no SetNull method. It changes only through the
				// transport object or Clone.
				return ( m_TSignalRelationEntry.m_SigRelID );
			}
			// no write access
		}

		public virtual bool IsSigRelIDNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_SigRelID_Is_Null );
			}
		}


		// Attribut UserId ( Type: Normal, Domain: Default, Property: Layer1 )
		public virtual int UserId
		{
			get
			{
				return ( m_TSignalRelationEntry.m_UserId );
			}
			set
			{
				if ( value.GetType().IsPrimitive == false && value.Equals(null) )
				{
					throw new SBaseException( "Use SetNull() Method");
				}
				// Assigning a value always marks the attribute as present. Only SetUserIdNull
				// marks it as null again.
				m_TSignalRelationEntry.m_UserId = value;
				m_TSignalRelationEntry.m_UserId_Is_Null = false ;
			}
		}

		public virtual bool IsUserIdNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_UserId_Is_Null );
			}
		}


		// Attribut GroupId ( Type: Normal, Domain: Default, Property: Layer1 )
		public virtual int GroupId
		{
			get
			{
				return ( m_TSignalRelationEntry.m_GroupId );
			}
			set
			{
				if ( value.GetType().IsPrimitive == false && value.Equals(null) )
				{
					throw new SBaseException( "Use SetNull() Method");
				}
				m_TSignalRelationEntry.m_GroupId = value;
				m_TSignalRelationEntry.m_GroupId_Is_Null = false ;
			}
		}

		public virtual bool IsGroupIdNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_GroupId_Is_Null );
			}
		}


		// Attribut Type ( Type: Normal, Domain: Enumeration, Property: Layer1 )
		public virtual SignalType Type
		{
			get
			{
				return ( (SignalType)(m_TSignalRelationEntry.m_Type));
			}
			set
			{
				if ( value.GetType().IsPrimitive == false && value.Equals(null) )
				{
					throw new SBaseException( "Use SetNull() Method");
				}
				m_TSignalRelationEntry.m_Type = (int)value ;
				m_TSignalRelationEntry.m_Type_Is_Null = false ;
			}
		}

		public virtual bool IsTypeNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_Type_Is_Null );
			}
		}


		// Attribut SignalToUserId ( Type: Normal, Domain: Default, Property: Layer1 )
		public virtual int SignalToUserId
		{
			get
			{
				return ( m_TSignalRelationEntry.m_SignalToUserId );
			}
			set
			{
				if ( value.GetType().IsPrimitive == false && value.Equals(null) )
				{
					throw new SBaseException( "Use SetNull() Method");
				}
				m_TSignalRelationEntry.m_SignalToUserId = value;
				m_TSignalRelationEntry.m_SignalToUserId_Is_Null = false ;
			}
		}

		public virtual bool IsSignalToUserIdNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_SignalToUserId_Is_Null );
			}
		}


		// Attribut SignalToGroupId ( Type: Normal, Domain: Default, Property: Layer1 )
		public virtual int SignalToGroupId
		{
			get
			{
				return ( m_TSignalRelationEntry.m_SignalToGroupId );
			}
			set
			{
				if ( value.GetType().IsPrimitive == false && value.Equals(null) )
				{
					throw new SBaseException( "Use SetNull() Method");
				}
				m_TSignalRelationEntry.m_SignalToGroupId = value;
				m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = false ;
			}
		}

		public virtual bool IsSignalToGroupIdNull
		{
			get
			{
				return ( m_TSignalRelationEntry.m_SignalToGroupId_Is_Null );
			}
		}


		#endregion

		#endregion

		#region Public methods

		/// <summary>
		/// Sets the TransportEntry of this facade to a new object. Used for updates
		/// </summary>
		/// <param name="TEntry"></param>
		internal virtual void SetTransportObject( PortableDeclarations.TSignalRelationEntry TEntry)
		{
			m_TSignalRelationEntry = TEntry;
		}

		/// <summary>
		/// Sets the Value of attribute UserId to NULL
		/// </summary>
		public virtual void SetUserIdNull()
		{			
			// Only the flag changes. The old UserId value stays in the transport entry and is
			// still returned by the getter.
			m_TSignalRelationEntry.m_UserId_Is_Null = true;
		}

		/// <summary>
		/// Sets the Value of attribute GroupId to NULL
		/// </summary>
		public virtual void SetGroupIdNull()
		{			
			m_TSignalRelationEntry.m_GroupId_Is_Null = true;
		}

		/// <summary>
		/// Sets the Value of attribute SignalToUserId to NULL
		/// </summary>
		public virtual void SetSignalToUserIdNull()
		{			
			m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
		}

		/// <summary>
		/// Sets the Value of attribute SignalToGroupId to NULL
		/// </summary>
		public virtual void SetSignalToGroupIdNull()
		{			
			m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
		}

		/// <summary>
		/// Checks if afacade is completely filled.
		/// Throws a Exception if m_xxx_Is_Null is found.   
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Type is the only attribute checked here. UserId, GroupId and the SignalTo attributes
			// may still be null after this passes.
			if (m_TSignalRelationEntry.m_Type_Is_Null)
				throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.MSG_ATTRIBUTE_CANT_BE_DBNULL_10, "Type");
		}

		/// <summary>
		/// Method to set the attributes to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}


		public override string ToString()
		{
			string Result = "";
			// The text is the SigRelID once one is set, for example "42" for SigRelID 42. Before
			// that it falls back to SObjectID.
			if( m_TSignalRelationEntry.m_SigRelID_Is_Null )
				Result += SObjectID.ToString();
			else
				Result += m_TSignalRelationEntry.m_SigRelID.ToString();
			return Result;
		}

		public virtual SignalRelationEntry Clone()
		{
			// The copy gets its own new transport object, so later changes to either entry do not
			// affect the other. Each value is copied together with its null flag. The copy keeps
			// the Guid.Empty DataRowId set by the constructor, and its PTrace is not taken over.
			SignalRelationEntry t = new SignalRelationEntry();
			t.m_TSignalRelationEntry.m_SigRelID_Is_Null = this.m_TSignalRelationEntry.m_SigRelID_Is_Null;
			t.m_TSignalRelationEntry.m_SigRelID = this.m_TSignalRelationEntry.m_SigRelID;
			t.m_TSignalRelationEntry.m_UserId_Is_Null = this.m_TSignalRelationEntry.m_UserId_Is_Null;
			t.m_TSignalRelationEntry.m_UserId = this.m_TSignalRelationEntry.m_UserId;
			t.m_TSignalRelationEntry.m_GroupId_Is_Null = this.m_TSignalRelationEntry.m_GroupId_Is_Null;
			t.m_TSignalRelationEntry.m_GroupId = this.m_TSignalRelationEntry.m_GroupId;
			t.m_TSignalRelationEntry.m_Type_Is_Null = this.m_TSignalRelationEntry.m_Type_Is_Null;
			t.m_TSignalRelationEntry.m_Type = this.m_TSignalRelationEntry.m_Type;
			t.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
			t.m_TSignalRelationEntry.m_SignalToUserId = this.m_TSignalRelationEntry.m_SignalToUserId;
			t.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
			t.m_TSignalRelationEntry.m_SignalToGroupId = this.m_TSignalRelationEntry.m_SignalToGroupId;
			return t;
		}

		public virtual string Verbose()
		{
			StringBuilder Result = new StringBuilder();
			// Only Type is written, as its raw int value. It prints "DBNULL" while Type is null.
			if (m_TSignalRelationEntry.m_Type_Is_Null)
				Result.AppendLine("Type: DBNULL");
			else
				Result.AppendLine("Type: " + m_TSignalRelationEntry.m_Type);
			return Result.ToString();
		}

		public virtual void Dispose()
		{
			// cleanup the transport object to make the referenced objects collectible
			m_TSignalRelationEntry.m_DataRowId = Guid.Empty ;

			PTrace = null;
		}

		#endregion

	}

	/// <summary>
	/// The collection class for SignalRelation
	/// </summary>
	public class SignalRelationPrimaryCollection : SArrayListFacade
	{
	#region Constructors and Destructors
		public SignalRelationPrimaryCollection() : base()
		{
			// An empty collection reports Valid as false. Only the constructor that wraps a
			// transport array sets it to true.
			valid = false;
		}

		/// <summary>
		/// This constructor provides the conversion from transport to the local facades Entry
		/// </summary>
		/// <param name="tEntries"></param>
		internal SignalRelationPrimaryCollection( PortableDeclarations.TSignalRelationEntry[] tEntries) : this()
		{
			// A null array throws a NullReferenceException here, and valid stays false. Each
			// element is wrapped, not copied, so the entries share their transport objects with
			// the array.
			for ( int i = 0; i < tEntries.Length; i ++ )
			{
				this.Add( new SignalRelationEntry(tEntries[i]) ) ;
			}
			valid = true;
		}


	#endregion

	#region Member Variables

		#region Constants

		protected static STraceInfo ClassTrace = new STraceInfo( TraceModules.Undefined, typeof(SignalRelationPrimaryCollection));
		protected static STraceInfo ClassTraceMT = new STraceInfo( "SignalRelationFacade_MT", typeof(SignalRelationEntry));

	#endregion

		internal bool 		valid;
		internal PerfTracer	PTrace	= null;

	#endregion

	#region Properties
		/// <summary>
		/// Each facade has to have an Proxynumber of the class type it represents
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		public virtual bool Valid
		{
			get
			{
				return ( valid );
			}
		}

	#endregion

	#region Index Operator(s)
		public virtual SignalRelationEntry this[int Index]
		{
			get
			{
				return ( (SignalRelationEntry)(this.getItem(Index)) );
			}
			set
			{
				this.setItem(Index, value);
			}
		}
	#endregion

	#region Public methods


		public virtual void Remove( SignalRelationEntry entry)
		{
		base.Remove (entry);
		}

		public virtual void Add( SignalRelationEntry entry)
		{
			base.Add (entry);
		}

		public virtual void Add(SignalRelationPrimaryCollection Collection)
		{			
			for (int i = 0; i < Collection.Count; i++)
				this.Add(Collection[i]);
		}
		
		public virtual SignalRelationEntrySortableCollection
		CreateSortableFilterCollection()
		{
			return new SignalRelationEntrySortableCollection(this);
		}

		public virtual SignalRelationEntry GetObjectByPrimaryKey( int SigRelID)
		{
			string sKey = "";
			// The lookup key is the decimal text of the id, so SigRelID 7 is looked up as "7".
			sKey += SigRelID.ToString();
			return (SignalRelationEntry)GetObjectByKey(sKey);
		}

		public virtual bool ContainsObjectByPrimaryKey( int SigRelID)
		{
			string sKey = "";
			sKey += SigRelID.ToString();
			return ContainsObjectByKey(sKey);
		}    

		internal override void AddToKeyDictionaries(object entry)
		{
			// This collection registers no keys of its own when entries are added or removed.
			SignalRelationEntry t = (SignalRelationEntry)entry;
			// no primary dictionary items here
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			SignalRelationEntry t = (SignalRelationEntry)entry;
			// no primary dictionary items here
		}

		internal override void ClearKeyDictionaries()
		{
			// no primary dictionary items here
		}

		/// <summary>
		/// No lock is taken, so callers must serialize access to this collection themselves.
		/// </summary>
		internal override object MonitorEnter( string methodName)
		{
			//Not used for MT
			return null;
		}


		internal override void MonitorExit(object mutex)
		{
			//Not used for MT
		}

	#endregion

	}

	/// <summary>
	/// Sortable Collection for SignalRelation
	/// </summary>
	public class SignalRelationEntrySortableCollection : List<SignalRelationEntry>
	{
		public enum SortableAttributes
		{
			SigRelID,
			UserId,
			GroupId,
			Type,
			SignalToUserId,
			SignalToGroupId
		}

		protected SignalRelationPrimaryCollection m_OrigCollection;

		public SignalRelationEntrySortableCollection() : base()
		{
			m_OrigCollection = null;
		}

		internal SignalRelationEntrySortableCollection( SignalRelationPrimaryCollection EntryCollection) : this()
		{
			m_OrigCollection = EntryCollection;
			// The view is filled once, at construction. Later changes to the primary collection
			// appear only after another call to FillFromPrimaryCollection.
			FillFromPrimaryCollection();
		}

		// ********  IComparers  ********

		public class SigRelIDComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				// Null values sort before all set values, and two nulls compare as equal. For
				// example, the UserIds null, 5 and 2 sort as null, 2, 5.
				if( x.IsSigRelIDNull && y.IsSigRelIDNull)
					return 0;
				if( x.IsSigRelIDNull)
					return -1;
				if( y.IsSigRelIDNull)
					return 1;
				return x.SigRelID.CompareTo(y.SigRelID) ;
 			}

			#endregion
		}

		public class UserIdComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if( x.IsUserIdNull && y.IsUserIdNull)
					return 0;
				if( x.IsUserIdNull)
					return -1;
				if( y.IsUserIdNull)
					return 1;
				return x.UserId.CompareTo(y.UserId) ;
 			}

			#endregion
		}

		public class GroupIdComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if( x.IsGroupIdNull && y.IsGroupIdNull)
					return 0;
				if( x.IsGroupIdNull)
					return -1;
				if( y.IsGroupIdNull)
					return 1;
				return x.GroupId.CompareTo(y.GroupId) ;
 			}

			#endregion
		}

		public class TypeComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if( x.IsTypeNull && y.IsTypeNull)
					return 0;
				if( x.IsTypeNull)
					return -1;
				if( y.IsTypeNull)
					return 1;
				// Comparing the enum compares the underlying int values.
				return x.Type.CompareTo(y.Type) ;
 			}

			#endregion
		}

		public class SignalToUserIdComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if( x.IsSignalToUserIdNull && y.IsSignalToUserIdNull)
					return 0;
				if( x.IsSignalToUserIdNull)
					return -1;
				if( y.IsSignalToUserIdNull)
					return 1;
				return x.SignalToUserId.CompareTo(y.SignalToUserId) ;
 			}

			#endregion
		}

		public class SignalToGroupIdComparer : Comparer<SignalRelationEntry>
		{
			#region IComparer Members

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if( x.IsSignalToGroupIdNull && y.IsSignalToGroupIdNull)
					return 0;
				if( x.IsSignalToGroupIdNull)
					return -1;
				if( y.IsSignalToGroupIdNull)
					return 1;
				return x.SignalToGroupId.CompareTo(y.SignalToGroupId) ;
 			}

			#endregion
		}

		public virtual void FillFromPrimaryCollection()
		{
			// Clearing first lets repeated calls rebuild the view without duplicating entries.
			// Without an original collection, the view is left empty.
			this.Clear();
			if ( m_OrigCollection == null )
				return;
			
			for (int i = 0; i < m_OrigCollection.Count; i++)
				this.Add(m_OrigCollection[i]);
		}
		
		/// <summary>
		/// Sorts the collection by the given attribute in ascending order.
		/// </summary>
		/// <param name="sorting"></param>
		public virtual void Sort( SortableAttributes sorting)
		{
			// If the value matches none of the cases below, the comparer stays null, and List.Sort
			// falls back to the default comparer for SignalRelationEntry.
			IComparer<SignalRelationEntry> comparer = null;
			
			if ( sorting == SortableAttributes.SigRelID)
				comparer = new SigRelIDComparer();
			else if ( sorting == SortableAttributes.UserId)
				comparer = new UserIdComparer();
			else if ( sorting == SortableAttributes.GroupId)
				comparer = new GroupIdComparer();
			else if ( sorting == SortableAttributes.Type)
				comparer = new TypeComparer();
			else if ( sorting == SortableAttributes.SignalToUserId)
				comparer = new SignalToUserIdComparer();
			else if ( sorting == SortableAttributes.SignalToGroupId)
				comparer = new SignalToGroupIdComparer();

			// List.Sort is not stable, so entries with equal keys, including several nulls, may
			// come out in any order.
			base.Sort( comparer);
		}

	}

}
