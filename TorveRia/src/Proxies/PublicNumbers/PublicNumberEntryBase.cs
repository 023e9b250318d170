/*
 * Represents one public number record whose field values and per-field null flags live in a
 * WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry transport object, which the properties read
 * and write. An entry is either detached, as made by the public constructor, or attached to a
 * PublicNumberEnum that serves both as its lock object and as the receiver of Update. Most members
 * take that lock through MonitorEnter and release it in a finally block through MonitorExit, and a
 * detached entry runs unlocked. Update checks the required fields, hands the entry to the enum,
 * and on failure repeats the call with validation off before rethrowing.
 */
namespace TorveRia.Proxies.PublicNumbers
{
using System;
using System.Threading;
using TorveRia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

public class PublicNumberEntryBase : SUpdateObject, IDisposable
{
    /// <summary>
    /// Transport object holding every field value together with its _Is_Null flag; its m_DataRowId
    /// also decides whether MonitorEnter may run without an enum.
    /// </summary>
    internal WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry m_TPublicNumberEntry;

    /// <summary>
    /// Owning enum, null while detached; it is the lock object for MonitorEnter and the receiver of
    /// Update, and Dispose and the collections' Add and indexer reassign it.
    /// </summary>
    internal PublicNumberEnum m_PublicNumberEnum;

	protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SM_CONFIGDATA, typeof(PublicNumberEntry));

	/// <summary>
	/// Builds a detached entry with every field null and then applies SetDefaultValues, which makes
	/// IsTeamsNumber false and non-null, so only PublicNumberID, InternalNumberID, Number and Hide
	/// start out null.
	/// </summary>
	public PublicNumberEntryBase()
	{
	    m_PublicNumberEnum = null;
	    SetTransportObject(new WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry());
        m_TPublicNumberEntry.m_PublicNumberID_Is_Null = true;
        m_TPublicNumberEntry.m_InternalNumberID_Is_Null = true;
        m_TPublicNumberEntry.m_Number_Is_Null = true;
        m_TPublicNumberEntry.m_Hide_Is_Null = true;
        m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = true;
		// Must come before SetDefaultValues, because with no enum MonitorEnter only lets the call
		// through while the row id is Guid.Empty.
		m_TPublicNumberEntry.m_DataRowId = Guid.Empty;
	    SetDefaultValues();
	}

	/// <summary>
	/// Takes the given transport object as it is, without resetting null flags or applying
	/// defaults.
	/// </summary>
	internal PublicNumberEntryBase(PublicNumberEnum PublicNumbersEnum, WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry TEntry)
	{
	    m_PublicNumberEnum = PublicNumbersEnum;
        SetTransportObject( TEntry );
	}


	internal virtual WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry TPublicNumbersEntry => m_TPublicNumberEntry;

    /// <summary>
    /// Yields 0 for a detached entry, otherwise the owning enum's value.
    /// </summary>
    protected virtual long ProxyNumber
    {
        get
        {
            if(m_PublicNumberEnum == null)
            {
                return 0;
            }
            return m_PublicNumberEnum.ProxyNumber;
        }
    }

    //---- Properties --------------

	public virtual int PublicNumberID
	{
		// Read-only: the ID arrives with the transport object and is copied by Clone, but not by
		// ApplyData.
		get
		{
			object mutex = MonitorEnter("PublicNumberID,Get");
            try
            {
				return m_TPublicNumberEntry.m_PublicNumberID;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get
	} //end prop PublicNumberID

	public virtual bool IsPublicNumberIDNull
	{
		get
		{
			object mutex = MonitorEnter("IsPublicNumberIDNull,Get");
            try
            {
				return m_TPublicNumberEntry.m_PublicNumberID_Is_Null;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get
	} //end prop PublicNumberID

	public virtual int InternalNumberID
	{
		get
		{
			object mutex = MonitorEnter("InternalNumberID,Get");
            try
            {
				return m_TPublicNumberEntry.m_InternalNumberID;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get

		// Any assignment, 0 included, clears the null flag; SetInternalNumberIDNull or ApplyData
		// can set it back.
		set
		{
			object mutex = MonitorEnter("InternalNumberID,Set");
            try
            {
				m_TPublicNumberEntry.m_InternalNumberID = value;
				m_TPublicNumberEntry.m_InternalNumberID_Is_Null = false;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end set
	} //end prop InternalNumberID

	public virtual bool IsInternalNumberIDNull
	{
		get
		{
			object mutex = MonitorEnter("IsInternalNumberIDNull,Get");
            try
            {
				return m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end get
	} //end prop InternalNumberID

	public virtual string Number
	{
		get
		{
			object mutex = MonitorEnter("Number,Get");
            try
            {
				return m_TPublicNumberEntry.m_Number;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get

		set
		{
			object mutex = MonitorEnter("Number,Set");
            try
            {
				// Null is refused; absence of a number is expressed by m_Number_Is_Null, which the
				// default constructor sets.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TPublicNumberEntry.m_Number = value;
				m_TPublicNumberEntry.m_Number_Is_Null = false;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end set
	} //end prop Number

	public virtual bool IsNumberNull
	{
		get
		{
			object mutex = MonitorEnter("IsNumberNull,Get");
            try
            {
				return m_TPublicNumberEntry.m_Number_Is_Null;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end get
	} //end prop Number

	public virtual bool Hide
	{
		get
		{
			object mutex = MonitorEnter("Hide,Get");
            try
            {
				return m_TPublicNumberEntry.m_Hide;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get

		set
		{
			object mutex = MonitorEnter("Hide,Set");
            try
            {
				m_TPublicNumberEntry.m_Hide = value;
				m_TPublicNumberEntry.m_Hide_Is_Null = false;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end set
	} //end prop Hide

	public virtual bool IsHideNull
	{
		get
		{
			object mutex = MonitorEnter("IsHideNull,Get");
            try
            {
				return m_TPublicNumberEntry.m_Hide_Is_Null;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end get
	} //end prop Hide

	public virtual bool IsTeamsNumber
	{
		get
		{
			object mutex = MonitorEnter("IsTeamsNumber,Get");
            try
            {
				return m_TPublicNumberEntry.m_IsTeamsNumber;
			}
			finally
			{
				MonitorExit(mutex);
			}
		} // end get

		set
		{
			object mutex = MonitorEnter("IsTeamsNumber,Set");
            try
            {
				m_TPublicNumberEntry.m_IsTeamsNumber = value;
				m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = false;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end set
	} //end prop IsTeamsNumber

	public virtual bool IsIsTeamsNumberNull
	{
		get
		{
			object mutex = MonitorEnter("IsIsTeamsNumberNull,Get");
            try
            {
				return m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
			}
			finally
			{
				MonitorExit(mutex);
			}

		} // end get
	} //end prop IsTeamsNumber

	//-----------------

	internal virtual void SetTransportObject(WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry TEntry)
	{
        // Replaces the transport object as a whole, so every later property access works on the
        // new one.
        m_TPublicNumberEntry  = TEntry;
	}

	/// <summary>
	/// Requires an attached entry that is a PublicNumberEntry instance, because the enum's Update
	/// takes that type and the cast below throws otherwise.
	/// </summary>
	public override void Update(Boolean validateAndSave)
	{
		object mutex = MonitorEnter("Update");
        try
        {
			if (validateAndSave)
			{
				// With validateAndSave true, a missing Number, Hide or IsTeamsNumber throws before
				// the enum is reached.
				ValidateNotNullMembers();
			}
			if( m_PublicNumberEnum == null)
            {
				throw new SBaseException("EntryObject is not part of an EnumObject.");
            }
            try
            {
                m_PublicNumberEnum.Update((PublicNumberEntry)this, validateAndSave);
            }
            catch (Exception)
            {
                // After a failed validating update the enum is called once more with
                // validateAndSave false, then the original exception is rethrown; with false the
                // failure simply propagates.
                if (validateAndSave)
                {
                    m_PublicNumberEnum.Update((PublicNumberEntry)this, false);
                }
                throw;
            }
        }
		finally
		{
			MonitorExit(mutex);
		}
	}

	/// <summary>
	/// Only the flag changes, so the getter still returns the old m_InternalNumberID value; callers
	/// check IsInternalNumberIDNull first.
	/// </summary>
	public virtual void SetInternalNumberIDNull()
	{
		object mutex = MonitorEnter("SetInternalNumberIDNull");
        try
        {
			m_TPublicNumberEntry.m_InternalNumberID_Is_Null = true;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	public virtual void SetIsTeamsNumberDefaultValue()
	{
		object mutex = MonitorEnter("SetIsTeamsNumberDefaultValue");
        try
        {
			// Runs the IsTeamsNumber setter while this method already holds the lock; Monitor is
			// reentrant, so taking the same enum lock twice on one thread does not block.
			IsTeamsNumber = false;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	/// <summary>
	/// Copies InternalNumberID, Number, Hide and IsTeamsNumber with their null flags from entry
	/// while keeping this entry's PublicNumberID and row id. Only this entry's lock is taken; the
	/// fields of entry are read directly.
	/// </summary>
	public virtual void ApplyData(PublicNumberEntry entry)
	{
        object mutex = MonitorEnter("ApplyData");
        try
        {
            m_TPublicNumberEntry.m_InternalNumberID_Is_Null = entry.m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
            m_TPublicNumberEntry.m_InternalNumberID = entry.m_TPublicNumberEntry.m_InternalNumberID;
            m_TPublicNumberEntry.m_Number_Is_Null = entry.m_TPublicNumberEntry.m_Number_Is_Null;
            m_TPublicNumberEntry.m_Number = entry.m_TPublicNumberEntry.m_Number;
            m_TPublicNumberEntry.m_Hide_Is_Null = entry.m_TPublicNumberEntry.m_Hide_Is_Null;
            m_TPublicNumberEntry.m_Hide = entry.m_TPublicNumberEntry.m_Hide;
            m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = entry.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
            m_TPublicNumberEntry.m_IsTeamsNumber = entry.m_TPublicNumberEntry.m_IsTeamsNumber;
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

	/// <summary>
	/// Checks in the order Number, Hide, IsTeamsNumber and throws for the first one still null, so
	/// at most one missing property is reported per call; PublicNumberID and InternalNumberID may
	/// stay null.
	/// </summary>
	public virtual void ValidateNotNullMembers()
	{
		object mutex = MonitorEnter("ValidateNotNullMembers");
        try
        {
            if (m_TPublicNumberEntry.m_Number_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.PROPERTY_MISSING, "Number");
            } //if
            if (m_TPublicNumberEntry.m_Hide_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.PROPERTY_MISSING, "Hide");
            } //if
            if (m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.PROPERTY_MISSING, "IsTeamsNumber");
            } //if
        }
        finally
        {
            MonitorExit(mutex);
        }
    } // ValidateNotNullMembers

	internal static void fillTransportObjectsCollections(WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry tEntry, PublicNumberEntry Entry)
	{
	}

	/// <summary>
	/// Called by the default constructor; it sets IsTeamsNumber to false and nothing else.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		object mutex = MonitorEnter("SetDefaultValues");
        try
        {
			SetIsTeamsNumberDefaultValue();
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	// overridden from object
	public override String ToString()
	{
		// Gives the PublicNumberID as text, e.g. "17", or falls back to SObjectID while the ID is
		// still null.
		object mutex = MonitorEnter("ToString");
        try
        {
			string str = "";
            if(m_TPublicNumberEntry.m_PublicNumberID_Is_Null)
            {
                str += SObjectID.ToString();
            }
            else
            {
				str += m_TPublicNumberEntry.m_PublicNumberID.ToString();
			}
			return str;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	/// <summary>
	/// Produces a new detached PublicNumberEntry with all five values and their null flags copied,
	/// PublicNumberID included; the copy has no enum and an empty row id, so it can be changed
	/// without taking the original's lock.
	/// </summary>
	public virtual PublicNumberEntry Clone()
	{
		object mutex = MonitorEnter("Clone");
        try
        {
			PublicNumberEntry result = new PublicNumberEntry();
			result.m_TPublicNumberEntry.m_PublicNumberID_Is_Null  = this.m_TPublicNumberEntry.m_PublicNumberID_Is_Null;
            result.m_TPublicNumberEntry.m_PublicNumberID          = this.m_TPublicNumberEntry.m_PublicNumberID;
			result.m_TPublicNumberEntry.m_InternalNumberID_Is_Null = this.m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
            result.m_TPublicNumberEntry.m_InternalNumberID        = this.m_TPublicNumberEntry.m_InternalNumberID;
			result.m_TPublicNumberEntry.m_Number_Is_Null          = this.m_TPublicNumberEntry.m_Number_Is_Null;
            result.m_TPublicNumberEntry.m_Number                  = this.m_TPublicNumberEntry.m_Number;
			result.m_TPublicNumberEntry.m_Hide_Is_Null            = this.m_TPublicNumberEntry.m_Hide_Is_Null;
            result.m_TPublicNumberEntry.m_Hide                    = this.m_TPublicNumberEntry.m_Hide;
			result.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null   = this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
            result.m_TPublicNumberEntry.m_IsTeamsNumber           = this.m_TPublicNumberEntry.m_IsTeamsNumber;
			return result;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	/// <summary>
	/// Writes one line per field in declaration order, showing DBNULL when the null flag is set,
	/// e.g. "Hide: True" or "Number: DBNULL".
	/// </summary>
	public virtual String Verbose()
    {
        object mutex = MonitorEnter("Verbose");
        try
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            if (m_TPublicNumberEntry.m_PublicNumberID_Is_Null)
            {
                str.AppendLine("PublicNumberID: DBNULL");
            }
            else
            {
                str.AppendLine("PublicNumberID: " + m_TPublicNumberEntry.m_PublicNumberID.ToString());
            }

            if (m_TPublicNumberEntry.m_InternalNumberID_Is_Null)
            {
                str.AppendLine("InternalNumberID: DBNULL");
            }
            else
            {
                str.AppendLine("InternalNumberID: " + m_TPublicNumberEntry.m_InternalNumberID.ToString());
            }

            if (m_TPublicNumberEntry.m_Number_Is_Null)
            {
                str.AppendLine("Number: DBNULL");
            }
            else
            {
                str.AppendLine("Number: " + m_TPublicNumberEntry.m_Number.ToString());
            }

            if (m_TPublicNumberEntry.m_Hide_Is_Null)
            {
                str.AppendLine("Hide: DBNULL");
            }
            else
            {
                str.AppendLine("Hide: " + m_TPublicNumberEntry.m_Hide.ToString());
            }

            if (m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null)
            {
                str.AppendLine("IsTeamsNumber: DBNULL");
            }
            else
            {
                str.AppendLine("IsTeamsNumber: " + m_TPublicNumberEntry.m_IsTeamsNumber.ToString());
            }

            return str.ToString();
        }
        finally
        {
            MonitorExit(mutex);
        }
    }

	//----- IDispose
	public virtual void Dispose()
	{
	    // Detaches the entry: with no enum and an empty row id, later MonitorEnter calls pass
	    // without a lock and Update throws.
	    object mutex = MonitorEnter("Dispose");
        try
        {
			m_PublicNumberEnum = null;
            m_TPublicNumberEntry.m_DataRowId = Guid.Empty;
		}
		finally
		{
			MonitorExit(mutex);
		}
	}

	//--------------------
	internal virtual object MonitorEnter(string methodName)
	{
		// Returns the object MonitorExit must release: the owning enum, locked here, or null. A
		// detached entry with an empty row id gets null and runs unlocked, while one with a row id
		// but no enum throws SSystemCodeException.
		object result = m_PublicNumberEnum;
		if (result != null)
		{
			Monitor.Enter(result);
		}
        else if (m_TPublicNumberEntry.m_DataRowId != Guid.Empty)
        {
            throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
        }//if
        return result;
    }

	internal virtual void MonitorExit(object mutex)
	{
		// Null means MonitorEnter took no lock, so there is nothing to release.
		if (mutex != null)
		{
			Monitor.Exit(mutex);
		}
	}

} //class PublicNumberEntryBase
} //namespace TorveRia.Proxies.PublicNumbers
