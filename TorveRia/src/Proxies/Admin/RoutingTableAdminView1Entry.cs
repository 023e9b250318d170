/*
 * Holds one routing-table admin view row as a transport object from the WSAdminFacade namespace
 * and exposes its columns as typed properties, each paired with an Is...Null flag that marks a
 * database NULL. A new instance starts with every flag set, and each setter stores a value and
 * clears its flag. Several columns have no setter here; their values arrive only with the
 * transport object or through Clone. ApplyData copies the editable columns from another entry, and
 * ValidateNotNullMembers throws on the first required column still null. ToString, Verbose and
 * Clone read the columns, and Dispose resets only m_DataRowId.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSAdminFacade;

namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Every property reads or writes a field of m_TRoutingTableAdminView1Entry directly, so each
	/// value and its _Is_Null flag sit side by side in the transport object. A getter returns the
	/// stored field even when the flag is set, so callers check the matching IsXNull property
	/// first.
	/// </summary>
	public class RoutingTableAdminView1Entry : SObject, IDisposable
	{
		#region Class Member Declarations
		/// <summary>
		/// The wrapped transport object, assigned through SetTransportObject by both constructors.
		/// It is internal, so other types in the assembly can reach its fields, and every member
		/// below dereferences it without a check.
		/// </summary>
		internal TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry m_TRoutingTableAdminView1Entry;
		/// <summary>
		/// One trace descriptor shared by all instances, tagged with the ConfigDataClientLib module
		/// and this type.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ConfigDataClientLib, typeof(RoutingTableAdminView1Entry));
		#endregion //End of Class Member Declarations

		#region Constructors
		// Constructor used to created a NEW ProxyObject
		public RoutingTableAdminView1Entry()
			: base()
		{
			// The fresh transport object has to be installed first, because each flag assignment
			// below writes through m_TRoutingTableAdminView1Entry.
			SetTransportObject(new TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry());
			// initialize all values to DBNULL
			this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_DayOfWeek_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_StartMinOfDay_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_EndMinOfDay_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_UserRestrictionName_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName_Is_Null = true;
			this.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction_Is_Null = true;
			// The row GUID starts as Guid.Empty, the same value Dispose puts back; Clone builds
			// its copy with this constructor, so a clone also starts with Guid.Empty.
			this.m_TRoutingTableAdminView1Entry.m_DataRowId = Guid.Empty;
			// Runs after every flag is set, so any value a derived override assigns through the
			// setters clears just that column's flag. Because it is virtual and called from a
			// constructor, an override runs before the derived class's own constructor body.
			SetDefaultValues();
		}


		/// <summary>
		/// Wraps a transport object that already carries values and null flags as they are. It
		/// neither resets the flags nor calls SetDefaultValues.
		/// </summary>
		internal RoutingTableAdminView1Entry(TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry TEntry)
		{
			SetTransportObject(TEntry);
		}

		#endregion //End of Constructors


		#region Public Properties

		/// <summary>
		/// Returns the wrapped transport object itself to code in the same assembly; virtual so a
		/// derived class can supply its own.
		/// </summary>
		internal virtual TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry TRoutingTableAdminView1Entry
		{
			get
			{ return m_TRoutingTableAdminView1Entry; }
		}

		/// <summary>
		/// Returns 0 in this class; virtual so a derived class can return its own number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{ return 0L; }
		}


		#region RoutedNumbersEntryID

		/// <summary>
		/// Read-only in the public API: it has no setter and no SetNull method, and ApplyData does
		/// not copy it. Its value and flag come from the transport object given to the internal
		/// constructor, or from Clone. ToString uses it as the display text when it is not null.
		/// </summary>
		public virtual int RoutedNumbersEntryID
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID; }
		}

		/// <summary>
		/// True for an entry made with the default constructor, since nothing in this class clears
		/// it except Clone copying a non-null source.
		/// </summary>
		public virtual bool IsRoutedNumbersEntryIDNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null; }
		}

		#endregion


		#region GrantAccess

		/// <summary>
		/// Setting any value, false included, clears the null flag. No member here sets GrantAccess
		/// back to null, and ValidateNotNullMembers rejects the entry while it stays null.
		/// </summary>
		public virtual bool GrantAccess
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GrantAccess; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_GrantAccess = value;
				this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null = false;
			}
		}

		public virtual bool IsGrantAccessNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null; }
		}

		#endregion


		#region NumberFilter

		/// <summary>
		/// A null value throws SBaseException before anything is stored, so a failed set leaves
		/// both the old value and its flag unchanged. An empty string is accepted and clears the
		/// flag.
		/// </summary>
		public virtual string NumberFilter
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_NumberFilter; }
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				this.m_TRoutingTableAdminView1Entry.m_NumberFilter = value;
				this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null = false;
			}
		}

		public virtual bool IsNumberFilterNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null; }
		}

		#endregion


		#region Priority

		/// <summary>
		/// Any assigned short clears the flag, zero included; the value is stored without a range
		/// check.
		/// </summary>
		public virtual short Priority
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Priority; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_Priority = value;
				this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null = false;
			}
		}

		public virtual bool IsPriorityNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null; }
		}

		#endregion


		#region NoFurtherRetries

		/// <summary>
		/// Required by ValidateNotNullMembers; once set, no public member here returns it to null.
		/// </summary>
		public virtual bool NoFurtherRetries
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries = value;
				this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null = false;
			}
		}

		public virtual bool IsNoFurtherRetriesNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null; }
		}

		#endregion


		#region Prefix

		/// <summary>
		/// Same null rule as NumberFilter: a null throws and leaves the previous value and flag in
		/// place.
		/// </summary>
		public virtual string Prefix
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Prefix; }
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				this.m_TRoutingTableAdminView1Entry.m_Prefix = value;
				this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null = false;
			}
		}

		public virtual bool IsPrefixNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null; }
		}

		#endregion


		#region PortBundleID

		/// <summary>
		/// Stores the bundle ID only. PortBundleName is a separate column with its own setter, and
		/// the two are set independently.
		/// </summary>
		public virtual int PortBundleID
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_PortBundleID; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_PortBundleID = value;
				this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleIDNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null; }
		}

		#endregion


		#region Retries

		/// <summary>
		/// Retries and NoFurtherRetries are both required columns, and each is set on its own
		/// without reference to the other.
		/// </summary>
		public virtual short Retries
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Retries; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_Retries = value;
				this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null = false;
			}
		}

		public virtual bool IsRetriesNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null; }
		}

		#endregion


		#region Description

		/// <summary>
		/// A null throws. ValidateNotNullMembers also requires this column, so an entry needs a
		/// non-null Description to pass; an empty string satisfies it.
		/// </summary>
		public virtual string Description
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Description; }
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				this.m_TRoutingTableAdminView1Entry.m_Description = value;
				this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null = false;
			}
		}

		public virtual bool IsDescriptionNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null; }
		}

		#endregion


		#region PortBundleName

		/// <summary>
		/// Unlike the other ...Name columns, this one has a setter, is copied by ApplyData and is
		/// required by ValidateNotNullMembers.
		/// </summary>
		public virtual string PortBundleName
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_PortBundleName; }
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				this.m_TRoutingTableAdminView1Entry.m_PortBundleName = value;
				this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null = false;
			}
		}

		public virtual bool IsPortBundleNameNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null; }
		}

		#endregion


		#region DayOfWeek

		/// <summary>
		/// DayOfWeek, StartMinOfDay and EndMinOfDay have no setters, and ApplyData skips them. Only
		/// the transport object and Clone carry their values.
		/// </summary>
		public virtual int DayOfWeek
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_DayOfWeek; }
		}

		public virtual bool IsDayOfWeekNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_DayOfWeek_Is_Null; }
		}

		#endregion


		#region StartMinOfDay

		/// <summary>
		/// A short taken unchanged from the transport object; no range check is applied here.
		/// </summary>
		public virtual short StartMinOfDay
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_StartMinOfDay; }
		}

		public virtual bool IsStartMinOfDayNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_StartMinOfDay_Is_Null; }
		}

		#endregion


		#region EndMinOfDay

		public virtual short EndMinOfDay
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_EndMinOfDay; }
		}

		public virtual bool IsEndMinOfDayNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_EndMinOfDay_Is_Null; }
		}

		#endregion


		#region Enabled

		/// <summary>
		/// Required, and checked last by ValidateNotNullMembers, so a missing Enabled is reported
		/// only after every other required column is present.
		/// </summary>
		public virtual bool Enabled
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Enabled; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_Enabled = value;
				this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null = false;
			}
		}

		public virtual bool IsEnabledNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null; }
		}

		#endregion


		#region LocationRestrictionID

		/// <summary>
		/// Optional column: SetLocationRestrictionIDNull sets its flag back to null, and
		/// ValidateNotNullMembers does not check it.
		/// </summary>
		public virtual int LocationRestrictionID
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID = value;
				this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null = false;
			}
		}

		public virtual bool IsLocationRestrictionIDNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null; }
		}

		#endregion


		#region LocationRestrictionName

		/// <summary>
		/// Read-only and skipped by ApplyData, so ApplyData can change LocationRestrictionID while
		/// leaving this name as it was.
		/// </summary>
		public virtual string LocationRestrictionName
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName; }
		}

		public virtual bool IsLocationRestrictionNameNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName_Is_Null; }
		}

		#endregion


		#region UserRestrictionID

		/// <summary>
		/// Optional like LocationRestrictionID; SetUserRestrictionIDNull sets its flag back to
		/// null.
		/// </summary>
		public virtual int UserRestrictionID
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID = value;
				this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null = false;
			}
		}

		public virtual bool IsUserRestrictionIDNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null; }
		}

		#endregion


		#region UserRestrictionName

		/// <summary>
		/// Read-only; ApplyData leaves it untouched even when it copies a different
		/// UserRestrictionID.
		/// </summary>
		public virtual string UserRestrictionName
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_UserRestrictionName; }
		}

		public virtual bool IsUserRestrictionNameNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_UserRestrictionName_Is_Null; }
		}

		#endregion


		#region GroupRestrictionID

		/// <summary>
		/// Optional; SetGroupRestrictionIDNull sets its flag back to null, and
		/// ValidateNotNullMembers does not check it.
		/// </summary>
		public virtual int GroupRestrictionID
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID; }
			set
			{
				this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID = value;
				this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null = false;
			}
		}

		public virtual bool IsGroupRestrictionIDNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null; }
		}

		#endregion


		#region GroupRestrictionName

		/// <summary>
		/// Read-only; like the other restriction names, it is not touched by ApplyData.
		/// </summary>
		public virtual string GroupRestrictionName
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName; }
		}

		public virtual bool IsGroupRestrictionNameNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName_Is_Null; }
		}

		#endregion


		#region SourceNumberRestriction

		/// <summary>
		/// Read-only string column with no setter. ApplyData skips it, while Clone and Verbose
		/// still include it.
		/// </summary>
		public virtual string SourceNumberRestriction
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction; }
		}

		public virtual bool IsSourceNumberRestrictionNull
		{
			get { return this.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction_Is_Null; }
		}

		#endregion
		#endregion


		/// <summary>
		/// Replaces the wrapped transport object. Both constructors call it first, so every later
		/// field access has a target; virtual, so a derived class can intercept the assignment.
		/// </summary>
		internal virtual void SetTransportObject(TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry TEntry)
		{
			this.m_TRoutingTableAdminView1Entry = TEntry;
		}

		/// <summary>
		/// Sets only the flag; the stored number stays in the field. For example, after setting 7
		/// and calling this, LocationRestrictionID still returns 7 while
		/// IsLocationRestrictionIDNull reports true.
		/// </summary>
		public virtual void SetLocationRestrictionIDNull()
		{
			this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null = true;
		}
		/// <summary>
		/// Sets only the flag; UserRestrictionID keeps returning the old number.
		/// </summary>
		public virtual void SetUserRestrictionIDNull()
		{
			this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null = true;
		}
		/// <summary>
		/// Sets only the flag; GroupRestrictionID keeps returning the old number.
		/// </summary>
		public virtual void SetGroupRestrictionIDNull()
		{
			this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null = true;
		}

		/// <summary>
		/// Copies the thirteen columns that have public setters, each with its null flag, from
		/// entry into this object. Fields are written directly, so a null string in the source
		/// becomes null here, even though those setters refuse null. RoutedNumbersEntryID,
		/// DayOfWeek, StartMinOfDay, EndMinOfDay, the three restriction names,
		/// SourceNumberRestriction and m_DataRowId keep their current values. A null entry throws
		/// NullReferenceException on the first line.
		/// </summary>
		public virtual void ApplyData(RoutingTableAdminView1Entry entry)
		{
			this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_GrantAccess = entry.m_TRoutingTableAdminView1Entry.m_GrantAccess;

			this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_NumberFilter = entry.m_TRoutingTableAdminView1Entry.m_NumberFilter;

			this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_Priority = entry.m_TRoutingTableAdminView1Entry.m_Priority;

			this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries = entry.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries;

			this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_Prefix = entry.m_TRoutingTableAdminView1Entry.m_Prefix;

			this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_PortBundleID = entry.m_TRoutingTableAdminView1Entry.m_PortBundleID;

			this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_Retries = entry.m_TRoutingTableAdminView1Entry.m_Retries;

			this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_Description_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_Description = entry.m_TRoutingTableAdminView1Entry.m_Description;

			this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_PortBundleName = entry.m_TRoutingTableAdminView1Entry.m_PortBundleName;

			this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_Enabled = entry.m_TRoutingTableAdminView1Entry.m_Enabled;

			this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID = entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID;

			this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID = entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionID;

			this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null = entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null;
			this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID = entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID;
		}

		#region VALIDATION methods

		/// <summary>
		/// Checks whether any of the required members is NULL,
		/// if so, it throws an exception.
		/// Used to enforce NOT NULL constraint on DB table.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks the ten required columns in a fixed order and throws on the first null one,
			// passing its name with ERR_BUILD_FAULT_MSG. For a new entry where only GrantAccess
			// has been set, the exception names NumberFilter. The three restriction IDs, the
			// read-only columns and RoutedNumbersEntryID are not checked.
			if (this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "GrantAccess");
			if (this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "NumberFilter");
			if (this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "Priority");
			if (this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "NoFurtherRetries");
			if (this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "Prefix");
			if (this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "PortBundleID");
			if (this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "Retries");
			if (this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "Description");
			if (this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "PortBundleName");
			if (this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null)
				throw new SConfigDataException(SMessageResources.ERR_BUILD_FAULT_MSG, "Enabled");
		}

		/// <summary>
		/// Sets all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			//NOP HERE
		}

		#endregion //End of VALIDATION methods

		#region OVERRIDDEN OBJECT METHODS

		/// <summary>
		/// Prints out the object's values
		/// </summary>
		public override string ToString()
		{
			// Exactly one part is appended: the row key when it is set, otherwise the base class's
			// SObjectID. A new entry therefore prints its SObjectID, while an entry loaded with
			// RoutedNumbersEntryID 42 prints "42".
			string str = "";
			if (m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null)
			{
				str += SObjectID.ToString();
			}
			else
			{
				str += this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID.ToString();
			}
			return str;
		}

		public virtual RoutingTableAdminView1Entry Clone()
		{
			// Built with the default constructor, so the copy gets its own fresh transport object,
			// a Guid.Empty row GUID and a SetDefaultValues call. The column assignments below then
			// overwrite those values and flags.
			RoutingTableAdminView1Entry entry = new RoutingTableAdminView1Entry();
			// All 21 columns are copied as value plus flag, including the read-only ones that
			// ApplyData skips. Fields are written directly, so no setter checks run, and string
			// columns end up referring to the same immutable string instances.
			entry.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null = this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID = this.m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID;

			entry.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null = this.m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_GrantAccess = this.m_TRoutingTableAdminView1Entry.m_GrantAccess;

			entry.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null = this.m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_NumberFilter = this.m_TRoutingTableAdminView1Entry.m_NumberFilter;

			entry.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null = this.m_TRoutingTableAdminView1Entry.m_Priority_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_Priority = this.m_TRoutingTableAdminView1Entry.m_Priority;

			entry.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null = this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries = this.m_TRoutingTableAdminView1Entry.m_NoFurtherRetries;

			entry.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null = this.m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_Prefix = this.m_TRoutingTableAdminView1Entry.m_Prefix;

			entry.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null = this.m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_PortBundleID = this.m_TRoutingTableAdminView1Entry.m_PortBundleID;

			entry.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null = this.m_TRoutingTableAdminView1Entry.m_Retries_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_Retries = this.m_TRoutingTableAdminView1Entry.m_Retries;

			entry.m_TRoutingTableAdminView1Entry.m_Description_Is_Null = this.m_TRoutingTableAdminView1Entry.m_Description_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_Description = this.m_TRoutingTableAdminView1Entry.m_Description;

			entry.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null = this.m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_PortBundleName = this.m_TRoutingTableAdminView1Entry.m_PortBundleName;

			entry.m_TRoutingTableAdminView1Entry.m_DayOfWeek_Is_Null = this.m_TRoutingTableAdminView1Entry.m_DayOfWeek_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_DayOfWeek = this.m_TRoutingTableAdminView1Entry.m_DayOfWeek;

			entry.m_TRoutingTableAdminView1Entry.m_StartMinOfDay_Is_Null = this.m_TRoutingTableAdminView1Entry.m_StartMinOfDay_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_StartMinOfDay = this.m_TRoutingTableAdminView1Entry.m_StartMinOfDay;

			entry.m_TRoutingTableAdminView1Entry.m_EndMinOfDay_Is_Null = this.m_TRoutingTableAdminView1Entry.m_EndMinOfDay_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_EndMinOfDay = this.m_TRoutingTableAdminView1Entry.m_EndMinOfDay;

			entry.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null = this.m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_Enabled = this.m_TRoutingTableAdminView1Entry.m_Enabled;

			entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null = this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID = this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionID;

			entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName_Is_Null = this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName = this.m_TRoutingTableAdminView1Entry.m_LocationRestrictionName;

			entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null = this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionID = this.m_TRoutingTableAdminView1Entry.m_UserRestrictionID;

			entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionName_Is_Null = this.m_TRoutingTableAdminView1Entry.m_UserRestrictionName_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_UserRestrictionName = this.m_TRoutingTableAdminView1Entry.m_UserRestrictionName;

			entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null = this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID = this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionID;

			entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName_Is_Null = this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName = this.m_TRoutingTableAdminView1Entry.m_GroupRestrictionName;

			entry.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction_Is_Null = this.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction_Is_Null;
			entry.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction = this.m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction;

			// m_DataRowId is not copied, so the clone keeps the Guid.Empty set by its constructor.
			return entry;
		}

		/// <summary>
		/// Used to print debug log's detailed info about the
		/// attribute values.
		/// </summary>
		public virtual string Verbose()
		{
			// Emits one line per column, in the same order Clone copies them, as "Name: value" or
			// "Name: DBNULL" when the flag is set. For example, Priority 3 gives "Priority: 3" and
			// an unset Prefix gives "Prefix: DBNULL". AppendLine ends each line with
			// Environment.NewLine, so the result also ends with one.
			StringBuilder buf = new StringBuilder();

			if (m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID_Is_Null)
			{
				buf.AppendLine("RoutedNumbersEntryID: DBNULL");
			}
			else
			{
				buf.AppendLine("RoutedNumbersEntryID: " + m_TRoutingTableAdminView1Entry.m_RoutedNumbersEntryID.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_GrantAccess_Is_Null)
			{
				buf.AppendLine("GrantAccess: DBNULL");
			}
			else
			{
				buf.AppendLine("GrantAccess: " + m_TRoutingTableAdminView1Entry.m_GrantAccess.ToString());
			}
			// A string column with its flag clear is printed as raw text, so an empty NumberFilter
			// gives "NumberFilter: " with nothing after the space.
			if (m_TRoutingTableAdminView1Entry.m_NumberFilter_Is_Null)
			{
				buf.AppendLine("NumberFilter: DBNULL");
			}
			else
			{
				buf.AppendLine("NumberFilter: " + m_TRoutingTableAdminView1Entry.m_NumberFilter.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_Priority_Is_Null)
			{
				buf.AppendLine("Priority: DBNULL");
			}
			else
			{
				buf.AppendLine("Priority: " + m_TRoutingTableAdminView1Entry.m_Priority.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_NoFurtherRetries_Is_Null)
			{
				buf.AppendLine("NoFurtherRetries: DBNULL");
			}
			else
			{
				buf.AppendLine("NoFurtherRetries: " + m_TRoutingTableAdminView1Entry.m_NoFurtherRetries.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_Prefix_Is_Null)
			{
				buf.AppendLine("Prefix: DBNULL");
			}
			else
			{
				buf.AppendLine("Prefix: " + m_TRoutingTableAdminView1Entry.m_Prefix.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_PortBundleID_Is_Null)
			{
				buf.AppendLine("PortBundleID: DBNULL");
			}
			else
			{
				buf.AppendLine("PortBundleID: " + m_TRoutingTableAdminView1Entry.m_PortBundleID.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_Retries_Is_Null)
			{
				buf.AppendLine("Retries: DBNULL");
			}
			else
			{
				buf.AppendLine("Retries: " + m_TRoutingTableAdminView1Entry.m_Retries.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_Description_Is_Null)
			{
				buf.AppendLine("Description: DBNULL");
			}
			else
			{
				buf.AppendLine("Description: " + m_TRoutingTableAdminView1Entry.m_Description.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_PortBundleName_Is_Null)
			{
				buf.AppendLine("PortBundleName: DBNULL");
			}
			else
			{
				buf.AppendLine("PortBundleName: " + m_TRoutingTableAdminView1Entry.m_PortBundleName.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_DayOfWeek_Is_Null)
			{
				buf.AppendLine("DayOfWeek: DBNULL");
			}
			else
			{
				buf.AppendLine("DayOfWeek: " + m_TRoutingTableAdminView1Entry.m_DayOfWeek.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_StartMinOfDay_Is_Null)
			{
				buf.AppendLine("StartMinOfDay: DBNULL");
			}
			else
			{
				buf.AppendLine("StartMinOfDay: " + m_TRoutingTableAdminView1Entry.m_StartMinOfDay.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_EndMinOfDay_Is_Null)
			{
				buf.AppendLine("EndMinOfDay: DBNULL");
			}
			else
			{
				buf.AppendLine("EndMinOfDay: " + m_TRoutingTableAdminView1Entry.m_EndMinOfDay.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_Enabled_Is_Null)
			{
				buf.AppendLine("Enabled: DBNULL");
			}
			else
			{
				buf.AppendLine("Enabled: " + m_TRoutingTableAdminView1Entry.m_Enabled.ToString());
			}
			// Restriction IDs and names are printed independently, so an ID can show a number
			// while its name shows DBNULL.
			if (m_TRoutingTableAdminView1Entry.m_LocationRestrictionID_Is_Null)
			{
				buf.AppendLine("LocationRestrictionID: DBNULL");
			}
			else
			{
				buf.AppendLine("LocationRestrictionID: " + m_TRoutingTableAdminView1Entry.m_LocationRestrictionID.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_LocationRestrictionName_Is_Null)
			{
				buf.AppendLine("LocationRestrictionName: DBNULL");
			}
			else
			{
				buf.AppendLine("LocationRestrictionName: " + m_TRoutingTableAdminView1Entry.m_LocationRestrictionName.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_UserRestrictionID_Is_Null)
			{
				buf.AppendLine("UserRestrictionID: DBNULL");
			}
			else
			{
				buf.AppendLine("UserRestrictionID: " + m_TRoutingTableAdminView1Entry.m_UserRestrictionID.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_UserRestrictionName_Is_Null)
			{
				buf.AppendLine("UserRestrictionName: DBNULL");
			}
			else
			{
				buf.AppendLine("UserRestrictionName: " + m_TRoutingTableAdminView1Entry.m_UserRestrictionName.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_GroupRestrictionID_Is_Null)
			{
				buf.AppendLine("GroupRestrictionID: DBNULL");
			}
			else
			{
				buf.AppendLine("GroupRestrictionID: " + m_TRoutingTableAdminView1Entry.m_GroupRestrictionID.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_GroupRestrictionName_Is_Null)
			{
				buf.AppendLine("GroupRestrictionName: DBNULL");
			}
			else
			{
				buf.AppendLine("GroupRestrictionName: " + m_TRoutingTableAdminView1Entry.m_GroupRestrictionName.ToString());
			}
			if (m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction_Is_Null)
			{
				buf.AppendLine("SourceNumberRestriction: DBNULL");
			}
			else
			{
				buf.AppendLine("SourceNumberRestriction: " + m_TRoutingTableAdminView1Entry.m_SourceNumberRestriction.ToString());
			}

			return buf.ToString();
		}
		#endregion //End of OVERRIDDEN OBJECT METHODS

		public virtual void Dispose()
		{
			// Only the row GUID is reset. Every column value and null flag stays in the transport
			// object, so the properties still return their data after Dispose.
			this.m_TRoutingTableAdminView1Entry.m_DataRowId = Guid.Empty;
		}

	}
}
