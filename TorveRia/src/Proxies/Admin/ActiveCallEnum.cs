/*
 * Wraps one active-call record held in a TActiveCallEntry transport object and exposes its
 * fourteen fields as properties that read and write that object directly. Each field has a paired
 * flag: assigning a value clears it, the Set...Null methods raise it, and the Is...Null properties
 * report it, so callers must consult the flag to know whether a value counts. The parameterless
 * constructor builds a fresh transport object with every flag raised, while the internal
 * constructor adopts one supplied from outside as it is. ApplyData and Clone copy values and flags
 * field by field, Verbose renders them as text, and Dispose only resets the row id.
 */
using System;
using System.Text;
using TorveRia;
using TorveRia.WSAdminFacade;
using static TorveRia.WSAdminFacade.TActiveCallEnum;
using TorroTia;
using TorroTia.Diagnostics;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Contracts.Repository;
using TorroTia.Contracts.Admin;
using TorroTia.Contracts.Admin.ActiveCalls; 
using TActiveCallEntry = TorveRia.WSAdminFacade.TActiveCallEnum.TActiveCallEntry;

namespace TorveRia.Proxies.Admin
{	public class ActiveCallEntry : SObject, IDisposable
	{  
	#region Class Members
		/// <summary>
		/// A single trace descriptor shared by all instances, built from the proxy trace module and
		/// this type.
		/// </summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.PROXY_TRACE_MODULE, typeof(ActiveCallEntry));
		/// <summary>
		/// Every property and method goes through this reference. It stays null until
		/// SetTransportObject runs, and both constructors call that first, before anything else
		/// touches the entry.
		/// </summary>
		internal TActiveCallEntry m_TActiveCallEntry = null;
	#endregion

	#region Class Constructor(s)
		 //FOR PK Collections Functionality
		public ActiveCallEntry()
		{	SetTransportObject(new TActiveCallEntry());

			// All fourteen flags start raised. The values themselves are whatever a new
			// TActiveCallEntry holds, so on a fresh entry only the Is...Null properties say
			// anything useful.
			m_TActiveCallEntry.m_OriginationNumber_Is_Null = true;
			m_TActiveCallEntry.m_DestinationNumber_Is_Null = true;
			m_TActiveCallEntry.m_OriginationName_Is_Null = true;
			m_TActiveCallEntry.m_DestinationName_Is_Null = true;
			m_TActiveCallEntry.m_OriginationDeviceName_Is_Null = true;
			m_TActiveCallEntry.m_DestinationDeviceName_Is_Null = true;
			m_TActiveCallEntry.m_CallStatus_Is_Null = true;
			m_TActiveCallEntry.m_Charges_Is_Null = true;
			m_TActiveCallEntry.m_Start_Is_Null = true;
			m_TActiveCallEntry.m_Duration_Is_Null = true;
			m_TActiveCallEntry.m_ProjectNumber_Is_Null = true;
			m_TActiveCallEntry.m_CalledNumber_Is_Null = true;
			m_TActiveCallEntry.m_CalledName_Is_Null = true;
			m_TActiveCallEntry.m_CallID_Is_Null = true;

			// Dispose writes this same value back, so a new entry and a disposed one cannot be
			// told apart by DataRowId.
			m_TActiveCallEntry.m_DataRowId = Guid.Empty;
			// This runs after the null flags are set, so an override can assign values and clear
			// those flags through the setters.
			this.SetDefaultValues();
		}
	   
		/// <summary>
		/// Wraps the server's transport object as it arrives: its null flags and values are kept,
		/// and nothing is reset or defaulted. The entry works on the same object rather than a
		/// copy, so changes made through it show in the transport data too.
		/// </summary>
		internal ActiveCallEntry(TActiveCallEntry TEntry)
		{	SetTransportObject(TEntry);
		}
	#endregion

		/// <summary>
		/// Hands out the wrapped object itself, not a copy, so a caller holding it sees and can
		/// change the same fields and flags this entry uses.
		/// </summary>
		internal virtual TActiveCallEntry TActiveCallsEntry
		{	get { return this.m_TActiveCallEntry; }
		}

		 //FOR PK Collections Functionality
		protected virtual long ProxyNumber
		{	get { return 0; }
		}

	#region Data Members

		public virtual String OriginationNumber
		{	get 
			{	return this.m_TActiveCallEntry.m_OriginationNumber; 
			}
			// Null is refused so that null is only ever expressed through the flag. Clear a field
			// with SetOriginationNumberNull() instead; every other string setter and Start follow
			// the same rule.
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				// The value and the flag are written together, so IsOriginationNumberNull is false
				// exactly while an assigned value is held. An empty string passes the null check
				// and counts as a value: setting "" clears the flag.
				m_TActiveCallEntry.m_OriginationNumber = value;
				m_TActiveCallEntry.m_OriginationNumber_Is_Null = false;
			}
		}
		/// <summary>
		/// Reads the flag alone; the getter above returns the stored string whatever this says.
		/// </summary>
		public virtual bool IsOriginationNumberNull
		{	get { return this.m_TActiveCallEntry.m_OriginationNumber_Is_Null; }
		}

		public virtual String DestinationNumber
		{	get 
			{	return this.m_TActiveCallEntry.m_DestinationNumber; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_DestinationNumber = value;
				m_TActiveCallEntry.m_DestinationNumber_Is_Null = false;
			}
		}
		public virtual bool IsDestinationNumberNull
		{	get { return this.m_TActiveCallEntry.m_DestinationNumber_Is_Null; }
		}

		public virtual String OriginationName
		{	get 
			{	return this.m_TActiveCallEntry.m_OriginationName; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_OriginationName = value;
				m_TActiveCallEntry.m_OriginationName_Is_Null = false;
			}
		}
		public virtual bool IsOriginationNameNull
		{	get { return this.m_TActiveCallEntry.m_OriginationName_Is_Null; }
		}

		public virtual String DestinationName
		{	get 
			{	return this.m_TActiveCallEntry.m_DestinationName; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_DestinationName = value;
				m_TActiveCallEntry.m_DestinationName_Is_Null = false;
			}
		}
		public virtual bool IsDestinationNameNull
		{	get { return this.m_TActiveCallEntry.m_DestinationName_Is_Null; }
		}

		public virtual String OriginationDeviceName
		{	get 
			{	return this.m_TActiveCallEntry.m_OriginationDeviceName; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_OriginationDeviceName = value;
				m_TActiveCallEntry.m_OriginationDeviceName_Is_Null = false;
			}
		}
		public virtual bool IsOriginationDeviceNameNull
		{	get { return this.m_TActiveCallEntry.m_OriginationDeviceName_Is_Null; }
		}

		public virtual String DestinationDeviceName
		{	get 
			{	return this.m_TActiveCallEntry.m_DestinationDeviceName; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_DestinationDeviceName = value;
				m_TActiveCallEntry.m_DestinationDeviceName_Is_Null = false;
			}
		}
		public virtual bool IsDestinationDeviceNameNull
		{	get { return this.m_TActiveCallEntry.m_DestinationDeviceName_Is_Null; }
		}

		/// <summary>
		/// The stored int is cast to CallStatus unchecked, so a number with no matching enum member
		/// comes back as that raw value rather than failing.
		/// </summary>
		public virtual CallStatus CallStatus
		{	get 
			{	return (CallStatus)this.m_TActiveCallEntry.m_CallStatus; 
			}
			set
			{	this.m_TActiveCallEntry.m_CallStatus = (int)value;
				m_TActiveCallEntry.m_CallStatus_Is_Null = false;
			}
		}
		public virtual bool IsCallStatusNull
		{	get { return this.m_TActiveCallEntry.m_CallStatus_Is_Null; }
		}

		/// <summary>
		/// Charges is held as text, so no number format or range is checked. Any non-null string,
		/// such as "0.00" or "", is stored exactly as given.
		/// </summary>
		public virtual String Charges
		{	get 
			{	return this.m_TActiveCallEntry.m_Charges; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_Charges = value;
				m_TActiveCallEntry.m_Charges_Is_Null = false;
			}
		}
		public virtual bool IsChargesNull
		{	get { return this.m_TActiveCallEntry.m_Charges_Is_Null; }
		}

		/// <summary>
		/// Each read wraps the stored value in a new SDateTime, so changing the returned object
		/// does not change the entry; assign Start again to store a change.
		/// </summary>
		public virtual SDateTime Start
		{	get 
			{	return new SDateTime(this.m_TActiveCallEntry.m_Start); 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				// Only what value.DateTime returns is kept; the SDateTime object passed in is not
				// held by the entry.
				m_TActiveCallEntry.m_Start = value.DateTime;
				m_TActiveCallEntry.m_Start_Is_Null = false;
			}
		}
		public virtual bool IsStartNull
		{	get { return this.m_TActiveCallEntry.m_Start_Is_Null; }
		}

		public virtual long Duration
		{	get 
			{	return this.m_TActiveCallEntry.m_Duration; 
			}
			// Duration, CallStatus and CallID are value types, so their setters need no null
			// check; any value they receive clears the matching null flag.
			set
			{	this.m_TActiveCallEntry.m_Duration = value;
				// Negative values are accepted as well. DurationTimeSpan then yields a negative
				// span, since TimeSpan allows negative ticks.
				m_TActiveCallEntry.m_Duration_Is_Null = false;
			}
		}
		public virtual bool IsDurationNull
		{	get { return this.m_TActiveCallEntry.m_Duration_Is_Null; }
		}

		public virtual String ProjectNumber
		{	get 
			{	return this.m_TActiveCallEntry.m_ProjectNumber; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_ProjectNumber = value;
				m_TActiveCallEntry.m_ProjectNumber_Is_Null = false;
			}
		}
		public virtual bool IsProjectNumberNull
		{	get { return this.m_TActiveCallEntry.m_ProjectNumber_Is_Null; }
		}

		/// <summary>
		/// CalledNumber is stored separately from DestinationNumber, and nothing in this class
		/// keeps the two in step.
		/// </summary>
		public virtual String CalledNumber
		{	get 
			{	return this.m_TActiveCallEntry.m_CalledNumber; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_CalledNumber = value;
				m_TActiveCallEntry.m_CalledNumber_Is_Null = false;
			}
		}
		public virtual bool IsCalledNumberNull
		{	get { return this.m_TActiveCallEntry.m_CalledNumber_Is_Null; }
		}

		public virtual String CalledName
		{	get 
			{	return this.m_TActiveCallEntry.m_CalledName; 
			}
			set
			{	if (value == null) { throw new SBaseException("Use SetNull() Method"); }
				m_TActiveCallEntry.m_CalledName = value;
				m_TActiveCallEntry.m_CalledName_Is_Null = false;
			}
		}
		public virtual bool IsCalledNameNull
		{	get { return this.m_TActiveCallEntry.m_CalledName_Is_Null; }
		}

		/// <summary>
		/// CallID is unsigned, so it ranges from 0 to 4,294,967,295 and can never be negative.
		/// </summary>
		public virtual uint CallID
		{	get 
			{	return this.m_TActiveCallEntry.m_CallID; 
			}
			set
			{	this.m_TActiveCallEntry.m_CallID = value;
				m_TActiveCallEntry.m_CallID_Is_Null = false;
			}
		}
		public virtual bool IsCallIDNull
		{	get { return this.m_TActiveCallEntry.m_CallID_Is_Null; }
		}

		#endregion

		/// <summary>
		/// Replaces the reference without copying anything. Because the constructors call this
		/// virtual method, a subclass override runs before the subclass's own constructor body. It
		/// must still assign m_TActiveCallEntry, or the flag writes that follow in the
		/// parameterless constructor throw NullReferenceException.
		/// </summary>
		internal virtual void SetTransportObject(TActiveCallEntry TEntry)
		{	m_TActiveCallEntry = TEntry;	
		}

		/// <summary>
		/// The Set...Null methods only raise the flag and leave the stored value in place, so the
		/// property getter still returns the old value. Check the Is...Null property before
		/// trusting a getter.
		/// </summary>
		public virtual void SetOriginationNumberNull()
		{	this.m_TActiveCallEntry.m_OriginationNumber_Is_Null = true;
		}

		public virtual void SetDestinationNumberNull()
		{	this.m_TActiveCallEntry.m_DestinationNumber_Is_Null = true;
		}

		public virtual void SetOriginationNameNull()
		{	this.m_TActiveCallEntry.m_OriginationName_Is_Null = true;
		}

		public virtual void SetDestinationNameNull()
		{	this.m_TActiveCallEntry.m_DestinationName_Is_Null = true;
		}

		public virtual void SetOriginationDeviceNameNull()
		{	this.m_TActiveCallEntry.m_OriginationDeviceName_Is_Null = true;
		}

		public virtual void SetDestinationDeviceNameNull()
		{	this.m_TActiveCallEntry.m_DestinationDeviceName_Is_Null = true;
		}

		/// <summary>
		/// The CallStatus getter keeps casting the old int after this. For example, a stored 2
		/// still reads as (CallStatus)2 while IsCallStatusNull is true.
		/// </summary>
		public virtual void SetCallStatusNull()
		{	this.m_TActiveCallEntry.m_CallStatus_Is_Null = true;
		}

		public virtual void SetChargesNull()
		{	this.m_TActiveCallEntry.m_Charges_Is_Null = true;
		}

		/// <summary>
		/// Start keeps building an SDateTime from the old stored time after this call.
		/// </summary>
		public virtual void SetStartNull()
		{	this.m_TActiveCallEntry.m_Start_Is_Null = true;
		}

		/// <summary>
		/// Duration and DurationTimeSpan both keep reporting the old tick count after this call.
		/// </summary>
		public virtual void SetDurationNull()
		{	this.m_TActiveCallEntry.m_Duration_Is_Null = true;
		}

		public virtual void SetProjectNumberNull()
		{	this.m_TActiveCallEntry.m_ProjectNumber_Is_Null = true;
		}

		public virtual void SetCalledNumberNull()
		{	this.m_TActiveCallEntry.m_CalledNumber_Is_Null = true;
		}

		public virtual void SetCalledNameNull()
		{	this.m_TActiveCallEntry.m_CalledName_Is_Null = true;
		}

		/// <summary>
		/// The flag is cleared again only by assigning CallID, or by ApplyData from an entry whose
		/// CallID flag is clear.
		/// </summary>
		public virtual void SetCallIDNull()
		{	this.m_TActiveCallEntry.m_CallID_Is_Null = true;
		}

	   
		/// <summary>
		/// Copies each null flag together with its value, so a field that is null in the source
		/// also reads as null here. The transport object itself stays this entry's own and is not
		/// replaced.
		/// </summary>
		public virtual void ApplyData(ActiveCallEntry entry)
		{	m_TActiveCallEntry.m_OriginationNumber_Is_Null = entry.m_TActiveCallEntry.m_OriginationNumber_Is_Null;
			// The string fields end up referring to the source's string instances. Strings are
			// immutable, so a later assignment on either entry leaves the other one unchanged.
			m_TActiveCallEntry.m_OriginationNumber = entry.m_TActiveCallEntry.m_OriginationNumber;
			m_TActiveCallEntry.m_DestinationNumber_Is_Null = entry.m_TActiveCallEntry.m_DestinationNumber_Is_Null;
			m_TActiveCallEntry.m_DestinationNumber = entry.m_TActiveCallEntry.m_DestinationNumber;
			m_TActiveCallEntry.m_OriginationName_Is_Null = entry.m_TActiveCallEntry.m_OriginationName_Is_Null;
			m_TActiveCallEntry.m_OriginationName = entry.m_TActiveCallEntry.m_OriginationName;
			m_TActiveCallEntry.m_DestinationName_Is_Null = entry.m_TActiveCallEntry.m_DestinationName_Is_Null;
			m_TActiveCallEntry.m_DestinationName = entry.m_TActiveCallEntry.m_DestinationName;
			m_TActiveCallEntry.m_OriginationDeviceName_Is_Null = entry.m_TActiveCallEntry.m_OriginationDeviceName_Is_Null;
			m_TActiveCallEntry.m_OriginationDeviceName = entry.m_TActiveCallEntry.m_OriginationDeviceName;
			m_TActiveCallEntry.m_DestinationDeviceName_Is_Null = entry.m_TActiveCallEntry.m_DestinationDeviceName_Is_Null;
			m_TActiveCallEntry.m_DestinationDeviceName = entry.m_TActiveCallEntry.m_DestinationDeviceName;
			m_TActiveCallEntry.m_CallStatus_Is_Null = entry.m_TActiveCallEntry.m_CallStatus_Is_Null;
			// CallStatus is copied as its raw int, so a number with no named member survives the
			// copy unchanged.
			m_TActiveCallEntry.m_CallStatus = entry.m_TActiveCallEntry.m_CallStatus;
			m_TActiveCallEntry.m_Charges_Is_Null = entry.m_TActiveCallEntry.m_Charges_Is_Null;
			m_TActiveCallEntry.m_Charges = entry.m_TActiveCallEntry.m_Charges;
			m_TActiveCallEntry.m_Start_Is_Null = entry.m_TActiveCallEntry.m_Start_Is_Null;
			m_TActiveCallEntry.m_Start = entry.m_TActiveCallEntry.m_Start;
			m_TActiveCallEntry.m_Duration_Is_Null = entry.m_TActiveCallEntry.m_Duration_Is_Null;
			m_TActiveCallEntry.m_Duration = entry.m_TActiveCallEntry.m_Duration;
			m_TActiveCallEntry.m_ProjectNumber_Is_Null = entry.m_TActiveCallEntry.m_ProjectNumber_Is_Null;
			m_TActiveCallEntry.m_ProjectNumber = entry.m_TActiveCallEntry.m_ProjectNumber;
			m_TActiveCallEntry.m_CalledNumber_Is_Null = entry.m_TActiveCallEntry.m_CalledNumber_Is_Null;
			m_TActiveCallEntry.m_CalledNumber = entry.m_TActiveCallEntry.m_CalledNumber;
			m_TActiveCallEntry.m_CalledName_Is_Null = entry.m_TActiveCallEntry.m_CalledName_Is_Null;
			m_TActiveCallEntry.m_CalledName = entry.m_TActiveCallEntry.m_CalledName;
			m_TActiveCallEntry.m_CallID_Is_Null = entry.m_TActiveCallEntry.m_CallID_Is_Null;
			// After this last pair, both entries report the same value and flag for all fourteen
			// fields. DataRowId and the transport reference are not touched, so this entry keeps
			// its own row link.
			m_TActiveCallEntry.m_CallID = entry.m_TActiveCallEntry.m_CallID;
		}
		
		/// <summary>
		/// The body is empty, so on this class every combination of null flags passes and nothing
		/// is thrown.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{	
		}

		/// <summary>
		/// The parameterless constructor calls this at its end; with this empty body, a new entry
		/// keeps all fourteen flags raised. An override runs before any subclass constructor body,
		/// so subclass fields set in that body are not yet assigned when it runs.
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Returns the identity held by the base object, not any call data; use Verbose for the
		/// field values.
		/// </summary>
		public override String ToString()
		{	String retVal = "";
			retVal = this.SObjectID.ToString();
			return retVal;
		} 

		/// <summary>
		/// The constructor sets every flag to null, and each one is then overwritten from this
		/// entry, so the copy matches field for field. DataRowId is not copied and stays empty in
		/// the clone.
		/// </summary>
		public virtual ActiveCallEntry Clone()
		{	ActiveCallEntry entry = new ActiveCallEntry();
			// This always constructs the base ActiveCallEntry, so a subclass that does not
			// override Clone gets back a base-type copy. That copy runs the base SetDefaultValues,
			// not the subclass's override.
			entry.m_TActiveCallEntry.m_OriginationNumber_Is_Null = this.m_TActiveCallEntry.m_OriginationNumber_Is_Null;
			entry.m_TActiveCallEntry.m_OriginationNumber = this.m_TActiveCallEntry.m_OriginationNumber;
			entry.m_TActiveCallEntry.m_DestinationNumber_Is_Null = this.m_TActiveCallEntry.m_DestinationNumber_Is_Null;
			entry.m_TActiveCallEntry.m_DestinationNumber = this.m_TActiveCallEntry.m_DestinationNumber;
			entry.m_TActiveCallEntry.m_OriginationName_Is_Null = this.m_TActiveCallEntry.m_OriginationName_Is_Null;
			entry.m_TActiveCallEntry.m_OriginationName = this.m_TActiveCallEntry.m_OriginationName;
			entry.m_TActiveCallEntry.m_DestinationName_Is_Null = this.m_TActiveCallEntry.m_DestinationName_Is_Null;
			entry.m_TActiveCallEntry.m_DestinationName = this.m_TActiveCallEntry.m_DestinationName;
			entry.m_TActiveCallEntry.m_OriginationDeviceName_Is_Null = this.m_TActiveCallEntry.m_OriginationDeviceName_Is_Null;
			entry.m_TActiveCallEntry.m_OriginationDeviceName = this.m_TActiveCallEntry.m_OriginationDeviceName;
			entry.m_TActiveCallEntry.m_DestinationDeviceName_Is_Null = this.m_TActiveCallEntry.m_DestinationDeviceName_Is_Null;
			entry.m_TActiveCallEntry.m_DestinationDeviceName = this.m_TActiveCallEntry.m_DestinationDeviceName;
			entry.m_TActiveCallEntry.m_CallStatus_Is_Null = this.m_TActiveCallEntry.m_CallStatus_Is_Null;
			entry.m_TActiveCallEntry.m_CallStatus = this.m_TActiveCallEntry.m_CallStatus;
			entry.m_TActiveCallEntry.m_Charges_Is_Null = this.m_TActiveCallEntry.m_Charges_Is_Null;
			entry.m_TActiveCallEntry.m_Charges = this.m_TActiveCallEntry.m_Charges;
			entry.m_TActiveCallEntry.m_Start_Is_Null = this.m_TActiveCallEntry.m_Start_Is_Null;
			entry.m_TActiveCallEntry.m_Start = this.m_TActiveCallEntry.m_Start;
			entry.m_TActiveCallEntry.m_Duration_Is_Null = this.m_TActiveCallEntry.m_Duration_Is_Null;
			entry.m_TActiveCallEntry.m_Duration = this.m_TActiveCallEntry.m_Duration;
			entry.m_TActiveCallEntry.m_ProjectNumber_Is_Null = this.m_TActiveCallEntry.m_ProjectNumber_Is_Null;
			entry.m_TActiveCallEntry.m_ProjectNumber = this.m_TActiveCallEntry.m_ProjectNumber;
			entry.m_TActiveCallEntry.m_CalledNumber_Is_Null = this.m_TActiveCallEntry.m_CalledNumber_Is_Null;
			entry.m_TActiveCallEntry.m_CalledNumber = this.m_TActiveCallEntry.m_CalledNumber;
			entry.m_TActiveCallEntry.m_CalledName_Is_Null = this.m_TActiveCallEntry.m_CalledName_Is_Null;
			entry.m_TActiveCallEntry.m_CalledName = this.m_TActiveCallEntry.m_CalledName;
			entry.m_TActiveCallEntry.m_CallID_Is_Null = this.m_TActiveCallEntry.m_CallID_Is_Null;
			entry.m_TActiveCallEntry.m_CallID = this.m_TActiveCallEntry.m_CallID;
			// The clone owns a separate transport object, so later changes to it never reach this
			// entry or the data this entry wraps.
			return entry;
		}

		/// <summary>
		/// Prints "DBNULL" whenever a flag is set, whatever value is still stored. This matches how
		/// the Is...Null properties report, not the getters.
		/// </summary>
		public virtual String Verbose()
		{	StringBuilder retVal = new StringBuilder();
			// A clear flag is taken to mean the string is present. If a clear flag sits beside a
			// null string, for example one adopted through the internal constructor, the ToString
			// call in the else branch throws NullReferenceException.
			if(m_TActiveCallEntry.m_OriginationNumber_Is_Null)
			{	retVal.AppendLine("OriginationNumber: DBNULL"); 
			}else{
				retVal.AppendLine("OriginationNumber: " + m_TActiveCallEntry.m_OriginationNumber.ToString()); 
			}

			if(m_TActiveCallEntry.m_DestinationNumber_Is_Null)
			{	retVal.AppendLine("DestinationNumber: DBNULL"); 
			}else{
				retVal.AppendLine("DestinationNumber: " + m_TActiveCallEntry.m_DestinationNumber.ToString()); 
			}

			if(m_TActiveCallEntry.m_OriginationName_Is_Null)
			{	retVal.AppendLine("OriginationName: DBNULL"); 
			}else{
				retVal.AppendLine("OriginationName: " + m_TActiveCallEntry.m_OriginationName.ToString()); 
			}

			if(m_TActiveCallEntry.m_DestinationName_Is_Null)
			{	retVal.AppendLine("DestinationName: DBNULL"); 
			}else{
				retVal.AppendLine("DestinationName: " + m_TActiveCallEntry.m_DestinationName.ToString()); 
			}

			if(m_TActiveCallEntry.m_OriginationDeviceName_Is_Null)
			{	retVal.AppendLine("OriginationDeviceName: DBNULL"); 
			}else{
				retVal.AppendLine("OriginationDeviceName: " + m_TActiveCallEntry.m_OriginationDeviceName.ToString()); 
			}

			if(m_TActiveCallEntry.m_DestinationDeviceName_Is_Null)
			{	retVal.AppendLine("DestinationDeviceName: DBNULL"); 
			}else{
				retVal.AppendLine("DestinationDeviceName: " + m_TActiveCallEntry.m_DestinationDeviceName.ToString()); 
			}

			if(m_TActiveCallEntry.m_CallStatus_Is_Null)
			{	retVal.AppendLine("CallStatus: DBNULL"); 
			}else{
				// CallStatus is printed as its raw int, not the enum name. For example, a stored 2
				// gives the line "CallStatus: 2".
				retVal.AppendLine("CallStatus: " + m_TActiveCallEntry.m_CallStatus.ToString()); 
			}

			if(m_TActiveCallEntry.m_Charges_Is_Null)
			{	retVal.AppendLine("Charges: DBNULL"); 
			}else{
				retVal.AppendLine("Charges: " + m_TActiveCallEntry.m_Charges.ToString()); 
			}

			if(m_TActiveCallEntry.m_Start_Is_Null)
			{	retVal.AppendLine("Start: DBNULL"); 
			}else{
				// The stored time is printed with its own ToString, not through the SDateTime
				// wrapper that the Start property returns.
				retVal.AppendLine("Start: " + m_TActiveCallEntry.m_Start.ToString()); 
			}

			if(m_TActiveCallEntry.m_Duration_Is_Null)
			{	retVal.AppendLine("Duration: DBNULL"); 
			}else{
				// Duration is printed as the raw tick count. For example, one minute shows as
				// "Duration: 600000000"; use DurationTimeSpan for a time value.
				retVal.AppendLine("Duration: " + m_TActiveCallEntry.m_Duration.ToString()); 
			}

			if(m_TActiveCallEntry.m_ProjectNumber_Is_Null)
			{	retVal.AppendLine("ProjectNumber: DBNULL"); 
			}else{
				retVal.AppendLine("ProjectNumber: " + m_TActiveCallEntry.m_ProjectNumber.ToString()); 
			}

			if(m_TActiveCallEntry.m_CalledNumber_Is_Null)
			{	retVal.AppendLine("CalledNumber: DBNULL"); 
			}else{
				retVal.AppendLine("CalledNumber: " + m_TActiveCallEntry.m_CalledNumber.ToString()); 
			}

			if(m_TActiveCallEntry.m_CalledName_Is_Null)
			{	retVal.AppendLine("CalledName: DBNULL"); 
			}else{
				retVal.AppendLine("CalledName: " + m_TActiveCallEntry.m_CalledName.ToString()); 
			}

			if(m_TActiveCallEntry.m_CallID_Is_Null)
			{	retVal.AppendLine("CallID: DBNULL"); 
			}else{
				// CallID is unsigned, so the printed number is never negative.
				retVal.AppendLine("CallID: " + m_TActiveCallEntry.m_CallID.ToString()); 
			}

			// AppendLine ends every field with a line break, so the result has fourteen lines,
			// each ending with a line break, the last one included.
			return retVal.ToString();
		}

		#region IDisposable Members
		/// <summary>
		/// Only unlinks the entry from its row by setting DataRowId back to empty. Field values and
		/// null flags stay readable after Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			// Repeated calls only write Guid.Empty again, and the transport reference is kept.
			this.m_TActiveCallEntry.m_DataRowId = System.Guid.Empty;
		}
		#endregion

		/// <summary>
		/// TimeSpan(long) counts 100-nanosecond ticks, so Duration is read as ticks here; for
		/// example, 10,000,000 gives 1 second and 600,000,000 gives 1 minute.
		/// </summary>
		public virtual STimeSpan DurationTimeSpan
		{	get
			{	return new STimeSpan(new TimeSpan(Duration));
			}
		}	
	}
}
