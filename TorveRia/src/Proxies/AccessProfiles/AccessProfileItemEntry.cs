using System;
using System.Threading;
using System.Text;

using TorroTia.Tracing;
using TorroTia.Config;
using TorroTia.Exceptions;
using static TorveRia.WSAccessProfile.TAccessProfileItemEnum;

namespace TorveRia.Proxies.AccessProfiles
{


	///<summary>
	/// Class for AccessProfile item entries.
	///</summary>
	public class AccessProfileItemEntry : SObject, IDisposable
	{

		// trace object
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.WSCDSModule,
			typeof(AccessProfileItemEntry));

		/// <summary>
		/// Transport object holding the raw values and their null flags; every property reads and
		/// writes this instance directly, so callers sharing it see each other's changes.
		/// </summary>
		internal TAccessProfileItemEntry m_TAccessProfileItemEntry;
		internal AccessProfileEntry parentEntry;
		/// <summary>
		/// Doubles as the lock object for all accessors; when null no lock is taken.
		/// </summary>
		internal AccessProfileEnum m_AccessProfileEnum; // mark helper




		///<summary>
		/// Default Constructor.
		///</summary>
		public AccessProfileItemEntry() 
		{
			// mark helper
			m_AccessProfileEnum = null;

			// The fresh transport object is marked all-null here so a new entry starts with every
			// column DBNULL until a setter runs.
			SetTransportObject(new TAccessProfileItemEntry());
			m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null = true;
			m_TAccessProfileItemEntry.m_ProfileID_Is_Null = true;
			m_TAccessProfileItemEntry.m_CalledParty_Is_Null = true;
			m_TAccessProfileItemEntry.m_PortBundleID_Is_Null = true;
			m_TAccessProfileItemEntry.m_Deny_Is_Null = true;
			m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null = true;
			// An empty row id is what lets MonitorEnter run without an enumeration; a non-empty id
			// with no enumeration throws.
			m_TAccessProfileItemEntry.m_DataRowId = Guid.Empty;
			// Runs after the null flags are set, so an override can assign values that clear them.
			SetDefaultValues();
		}




		//
		// internal constructor
		//
		internal AccessProfileItemEntry(AccessProfileEnum inAccessProfileEnum,
			TAccessProfileItemEntry TEntry) 
		{
			// mark helper
			m_AccessProfileEnum = inAccessProfileEnum;

			// The transport object is taken as given, not copied, so it stays shared with whatever
			// array supplied it.
			SetTransportObject(TEntry);
		}


		// internal accessor
		internal virtual TAccessProfileItemEntry TAccessProfileItemEntry 
		{
			get 
			{
				return m_TAccessProfileItemEntry;
			}
		}


		///<summary>
		/// Gets a reference to the parent AccessProfile enumeration entry instance - 
		/// if this entry is member of a collection.
		///</summary>
		public virtual AccessProfileEntry ParentEntry
		{
			get
			{
				// MonitorEnter returns null when the entry has no enumeration, and MonitorExit
				// then does nothing, so a detached entry is read without a lock.
				object lckObj = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Gets the proxy number of the enumeration.
		///</summary>
		protected virtual long ProxyNumber 
		{
			get 
			{
				// A detached entry reports 0.
				if (m_AccessProfileEnum == null) 
					return 0;
				
				return m_AccessProfileEnum.ProxyNumber;
			}
		}


		///<summary>
		/// Get the <see cref="ProfileItemID"/> value for the entry.
		///</summary>
		public virtual System.Int32 ProfileItemID
		{
			get
			{
				object lckObj = MonitorEnter("ProfileItemID,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_ProfileItemID;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="ProfileItemID"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsProfileItemIDNull
		{
			get
			{
				object lckObj = MonitorEnter("IsProfileItemIDNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Get or Set the <see cref="ProfileID"/> value for the entry.
		///</summary>
		public virtual System.Int32 ProfileID
		{
			get
			{
				object lckObj = MonitorEnter("ProfileID,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_ProfileID;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
			set
			{
				object lckObj = MonitorEnter("ProfileID,Set");
				try
				{
					m_TAccessProfileItemEntry.m_ProfileID = value;
					m_TAccessProfileItemEntry.m_ProfileID_Is_Null = false;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="ProfileID"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsProfileIDNull
		{
			get
			{
				object lckObj = MonitorEnter("IsProfileIDNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_ProfileID_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Get or Set the <see cref="CalledParty"/> value for the entry.
		///</summary>
		public virtual System.String CalledParty
		{
			get
			{
				object lckObj = MonitorEnter("CalledParty,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_CalledParty;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
			set
			{
				object lckObj = MonitorEnter("CalledParty,Set");
				try
				{
					if (value == null) 
					{
						// Null is refused so that a null string and the DBNULL flag cannot
						// disagree; the flag is the only way to mark the value as missing.
						throw new SBaseException("Use SetNull() Method");
					}

					m_TAccessProfileItemEntry.m_CalledParty = value;
					m_TAccessProfileItemEntry.m_CalledParty_Is_Null = false;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="CalledParty"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsCalledPartyNull
		{
			get
			{
				object lckObj = MonitorEnter("IsCalledPartyNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_CalledParty_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Get or Set the <see cref="PortBundleID"/> value for the entry.
		///</summary>
		public virtual System.Int32 PortBundleID
		{
			get
			{
				object lckObj = MonitorEnter("PortBundleID,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_PortBundleID;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
			set
			{
				object lckObj = MonitorEnter("PortBundleID,Set");
				try
				{
					m_TAccessProfileItemEntry.m_PortBundleID = value;
					m_TAccessProfileItemEntry.m_PortBundleID_Is_Null = false;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="PortBundleID"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsPortBundleIDNull
		{
			get
			{
				object lckObj = MonitorEnter("IsPortBundleIDNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_PortBundleID_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Get or Set the <see cref="Deny"/> value for the entry.
		///</summary>
		public virtual System.Boolean Deny
		{
			get
			{
				object lckObj = MonitorEnter("Deny,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_Deny;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
			set
			{
				object lckObj = MonitorEnter("Deny,Set");
				try
				{
					m_TAccessProfileItemEntry.m_Deny = value;
					m_TAccessProfileItemEntry.m_Deny_Is_Null = false;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="Deny"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsDenyNull
		{
			get
			{
				object lckObj = MonitorEnter("IsDenyNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_Deny_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}




		///<summary>
		/// Get or Set the <see cref="PublicAccessPrefix"/> value for the entry.
		///</summary>
		public virtual System.String PublicAccessPrefix
		{
			get
			{
				object lckObj = MonitorEnter("PublicAccessPrefix,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_PublicAccessPrefix;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
			set
			{
				object lckObj = MonitorEnter("PublicAccessPrefix,Set");
				try
				{
					if (value == null) 
					{
						throw new SBaseException("Use SetNull() Method");
					}

					m_TAccessProfileItemEntry.m_PublicAccessPrefix = value;
					m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null = false;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}



		/// <summary>
		/// Gets the boolean flag that determines whether the
		/// <see cref="PublicAccessPrefix"/> value of the entry is DBNULL or not.
		/// </summary>
		public virtual System.Boolean IsPublicAccessPrefixNull
		{
			get
			{
				object lckObj = MonitorEnter("IsPublicAccessPrefixNull,Get");
				try
				{
					return m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null;
				} finally
				{
					MonitorExit(lckObj);
				}
			}
		}
		
		
		
		
		// internal set of object from transport object
		internal virtual void SetTransportObject(TAccessProfileItemEntry TEntry)
		{
			m_TAccessProfileItemEntry = TEntry;
		}




		/// <summary>
		/// Set the <see cref="PortBundleID"/> value for the entry to DBNULL.  Use this method 
		/// instead of the setter property if you want to create a DBNULL value for the 'PortBundleID'.
		/// </summary>
		public virtual void SetPortBundleIDNull()
		{
			object lckObj = MonitorEnter("SetPortBundleIDNull");
			try
			{
				// Only the flag changes; the old value stays in the field but readers should check
				// IsPortBundleIDNull first.
				m_TAccessProfileItemEntry.m_PortBundleID_Is_Null = true;
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		/// <summary>
		/// Set the <see cref="PublicAccessPrefix"/> value for the entry to DBNULL.  Use this method 
		/// instead of the setter property if you want to create a DBNULL value for the 'PublicAccessPrefix'.
		/// </summary>
		public virtual void SetPublicAccessPrefixNull()
		{
			object lckObj = MonitorEnter("SetPublicAccessPrefixNull");
			try
			{
				// The previous string is kept in the field; the flag alone marks it as DBNULL.
				m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null = true;
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		/// <summary>
		/// Assigns the values of the entry reference to the entry.  This method is neither type
		/// nor null safe!  Be aware of this when you use it.
		/// </summary>
		/// <param name="entry">The entry to take the values from.</param>
		/// <remarks>
		/// Use this method very carefully.  It is not type or null safe!  You can apply an entry
		/// of a different type.  If the entry contains DB_NULL values they are also assigned to the
		/// destination entry.  An error will not occur.
		/// </remarks>
		public virtual void ApplyData(AccessProfileItemEntry entry) 
		{
			// Only this entry's lock is held; the source entry is read without taking its own
			// lock.
			object lckObj = MonitorEnter("ApplyData");
			try
			{

				// ProfileItemID is not copied, so the target keeps its own primary key.
				m_TAccessProfileItemEntry.m_ProfileID_Is_Null = entry.m_TAccessProfileItemEntry.m_ProfileID_Is_Null;
				m_TAccessProfileItemEntry.m_ProfileID = entry.m_TAccessProfileItemEntry.m_ProfileID;
				m_TAccessProfileItemEntry.m_CalledParty_Is_Null = entry.m_TAccessProfileItemEntry.m_CalledParty_Is_Null;
				m_TAccessProfileItemEntry.m_CalledParty = entry.m_TAccessProfileItemEntry.m_CalledParty;
				m_TAccessProfileItemEntry.m_PortBundleID_Is_Null = entry.m_TAccessProfileItemEntry.m_PortBundleID_Is_Null;
				m_TAccessProfileItemEntry.m_PortBundleID = entry.m_TAccessProfileItemEntry.m_PortBundleID;
				m_TAccessProfileItemEntry.m_Deny_Is_Null = entry.m_TAccessProfileItemEntry.m_Deny_Is_Null;
				m_TAccessProfileItemEntry.m_Deny = entry.m_TAccessProfileItemEntry.m_Deny;
				m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null = entry.m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null;
				m_TAccessProfileItemEntry.m_PublicAccessPrefix = entry.m_TAccessProfileItemEntry.m_PublicAccessPrefix;
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		///<summary>
		/// Validates if all members which can't contain DBNULL values are set.
		/// If not an exception will be thrown.
		///</summary>
		public virtual void ValidateNotNullMembers()
		{
			object lckObj = MonitorEnter("ValidateNotNullMembers");
			try
			{
				// Only CalledParty and Deny are required; PortBundleID and PublicAccessPrefix may
				// stay DBNULL, and ProfileID is filled in by the collection before sending.
				if (m_TAccessProfileItemEntry.m_CalledParty_Is_Null) 
				{
					throw new SConfigDataException(SMessageResources.ConfigData_TheValueMustBeSetTo, "CalledParty");
				}
				if (m_TAccessProfileItemEntry.m_Deny_Is_Null) 
				{
					throw new SConfigDataException(SMessageResources.ConfigData_TheValueMustBeSetTo, "Deny");
				}
			} finally
			{
				MonitorExit(lckObj);
			}
		}
		
		
		

		/// <summary>
		/// Initializes the class with the default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{

		}




		/// <summary>
		/// Implements ToString to explain the content of the instance in a human readable form.
		/// </summary>
		/// <returns>A string describing the content of the instance.</returns>
		public override string ToString()
		{
			object lckObj = MonitorEnter("ToString");
			try
			{
				string rv = "";
				if (m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null) 
				{
					// With no ProfileItemID yet, the base object id keeps the text distinct
					// between unsaved entries.
					rv += SObjectID.ToString();
				} 
				else
				{
					rv += m_TAccessProfileItemEntry.m_ProfileItemID.ToString();
				}

				return rv;
			} finally
			{
				MonitorExit(lckObj);
			}
		}
		
		
		

		///<summary>
		/// Creates a deep copy of the AccessProfileItemEntry instance.  The returned instance has
		/// NO relationship to the parent enumeration of this entry and is a totaly independent
		/// object instance!  C# Object.MemeberWiseClone() = shallow copy!
		///</summary>
		///<returns>A deep copy (dublicate) of the current instance.</returns>
		public virtual AccessProfileItemEntry Clone()
		{
			object lckObj = MonitorEnter("Clone");
			try
			{
				// Built through the public constructor, so the copy has no enumeration, no parent
				// and an empty row id, and is therefore never locked.
				AccessProfileItemEntry entry = new AccessProfileItemEntry();

				entry.m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null = m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null;
				entry.m_TAccessProfileItemEntry.m_ProfileItemID = m_TAccessProfileItemEntry.m_ProfileItemID;
				entry.m_TAccessProfileItemEntry.m_ProfileID_Is_Null = m_TAccessProfileItemEntry.m_ProfileID_Is_Null;
				entry.m_TAccessProfileItemEntry.m_ProfileID = m_TAccessProfileItemEntry.m_ProfileID;
				entry.m_TAccessProfileItemEntry.m_CalledParty_Is_Null = m_TAccessProfileItemEntry.m_CalledParty_Is_Null;
				entry.m_TAccessProfileItemEntry.m_CalledParty = m_TAccessProfileItemEntry.m_CalledParty;
				entry.m_TAccessProfileItemEntry.m_PortBundleID_Is_Null = m_TAccessProfileItemEntry.m_PortBundleID_Is_Null;
				entry.m_TAccessProfileItemEntry.m_PortBundleID = m_TAccessProfileItemEntry.m_PortBundleID;
				entry.m_TAccessProfileItemEntry.m_Deny_Is_Null = m_TAccessProfileItemEntry.m_Deny_Is_Null;
				entry.m_TAccessProfileItemEntry.m_Deny = m_TAccessProfileItemEntry.m_Deny;
				entry.m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null = m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null;
				entry.m_TAccessProfileItemEntry.m_PublicAccessPrefix = m_TAccessProfileItemEntry.m_PublicAccessPrefix;

				return entry;
			} finally
			{
				MonitorExit(lckObj);
			}
		}
		
		
		

		///<summary>
		/// Implements Verbse to describe the content of the instance in a very extended
		/// human readable form.
		///</summary>
		///<returns>A text read to show the content of this instance.</returns>
		public virtual string Verbose()
		{
			object lckObj = MonitorEnter("Verbose");
			try
			{
				StringBuilder rv = new StringBuilder();
				if (m_TAccessProfileItemEntry.m_ProfileItemID_Is_Null) 
				{
					rv.AppendLine("ProfileItemID: DBNULL");
				} 
				else
				{
					rv.AppendLine("ProfileItemID: " + m_TAccessProfileItemEntry.m_ProfileItemID.ToString());
				}
				if (m_TAccessProfileItemEntry.m_ProfileID_Is_Null) 
				{
					rv.AppendLine("ProfileID: DBNULL");
				} 
				else
				{
					rv.AppendLine("ProfileID: " + m_TAccessProfileItemEntry.m_ProfileID.ToString());
				}
				if (m_TAccessProfileItemEntry.m_CalledParty_Is_Null) 
				{
					rv.AppendLine("CalledParty: DBNULL");
				} 
				else
				{
					// Reached only when the null flag is clear; since the setter refuses null, the
					// string is normally set whenever the flag is clear.
					rv.AppendLine("CalledParty: " + m_TAccessProfileItemEntry.m_CalledParty.ToString());
				}
				if (m_TAccessProfileItemEntry.m_PortBundleID_Is_Null) 
				{
					rv.AppendLine("PortBundleID: DBNULL");
				} 
				else
				{
					rv.AppendLine("PortBundleID: " + m_TAccessProfileItemEntry.m_PortBundleID.ToString());
				}
				if (m_TAccessProfileItemEntry.m_Deny_Is_Null) 
				{
					rv.AppendLine("Deny: DBNULL");
				} 
				else
				{
					rv.AppendLine("Deny: " + m_TAccessProfileItemEntry.m_Deny.ToString());
				}
				if (m_TAccessProfileItemEntry.m_PublicAccessPrefix_Is_Null) 
				{
					rv.AppendLine("PublicAccessPrefix: DBNULL");
				} 
				else
				{
					rv.AppendLine("PublicAccessPrefix: " + m_TAccessProfileItemEntry.m_PublicAccessPrefix.ToString());
				}

				return rv.ToString();
			} finally
			{
				MonitorExit(lckObj);
			}
		}




		///<summary>
		/// Unbind Entry from enumeartion reference.
		///</summary>
		public virtual void Dispose() 
		{
			object lckObj = MonitorEnter("Dispose");
			try
			{
				// Clearing the row id together with the enumeration keeps MonitorEnter from
				// throwing on later calls to this detached entry.
				m_AccessProfileEnum = null;
				parentEntry = null;
				m_TAccessProfileItemEntry.m_DataRowId = Guid.Empty;
			} finally
			{
				MonitorExit(lckObj);
			}
		}
		



		#region internal mutex Helpers


		internal virtual object MonitorEnter(
			string methodName
			)
		{
			object mutex = m_AccessProfileEnum;
			if (mutex == null) 
			{
				// An entry that has a row id but no enumeration is in an inconsistent state, so it
				// fails here instead of running unlocked.
				if (m_TAccessProfileItemEntry.m_DataRowId != Guid.Empty) 
				{
					// this is a serious code error so no defined SConfigDataMessages error code is given here!
					// This error should first be catched avoided before it occures in Productive mode ... 
					throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				return null;
			}
			Monitor.Enter(mutex);
			return mutex;
		}


		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null) return;
			Monitor.Exit(mutex);
		}


		#endregion internal mutex Helpers


	} // end public class AccessProfileItemEntry

} // end namespace
