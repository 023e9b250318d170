/*
 * Wraps one routed-number transport record of a port bundle and exposes each of its columns as a
 * property with an Is...Null flag that stands for a database null. Setters store the value and
 * clear the flag, and string setters refuse null, so a null can only come from the flags. The four
 * restriction columns go through OnRestrictionSet, which forbids a nonzero user restriction
 * alongside a nonzero location or group restriction. Most members lock the owning PortBundleEnum
 * through MonitorEnter/MonitorExit and run unlocked when the entry is detached. The record's time
 * slices are mirrored by a TimeSliceEntryCollection that SetTransportObject rebuilds and that
 * ApplyData and Clone copy along.
 */
using System;

#pragma warning disable 1591

namespace TorveRia.Proxies.PortBundle
{
	///<summary>
	///Routed Numbers enum entry
	///</summary>
	public class RoutedNumberEntry : SObject, IDisposable
	{
		///<summary>	
		///Class trace
		///</summary>
		protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.SCDSClientLib, typeof(RoutedNumberEntry));

		///<summary>
		///Transport object
		///</summary>
		internal TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry m_TRoutedNumberEntry;
		
		///<summary>
		///Parent PortBundleEntry
		///</summary>
		internal PortBundleEntry parentEntry;
		
		///<summary>
		///PortBundleEnum
		///</summary>
		internal PortBundleEnum m_PortBundleEnum;

		///<summary>
		///TimeSliceEntryCollection
		///</summary>
		private TimeSliceEntryCollection m_TimeSliceEntryCollection;

		///<summary>
		///Constructor
		///</summary>
		public RoutedNumberEntry()
		{
			// The default constructor builds a detached entry. With no PortBundleEnum,
			// MonitorEnter returns null while the DataRowId is empty, so the property calls made
			// here and in SetDefaultValues run without a lock.
			m_PortBundleEnum = null;
			// This must come before the flag assignments below, because SetTransportObject is what
			// stores the new record in m_TRoutedNumberEntry. It also gives the record an empty
			// time slice set and builds the collection.
			SetTransportObject(new TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry());
			// Every column starts out null, so an entry built here fails ValidateNotNullMembers
			// until each required column has been set.
			m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null = true;
			m_TRoutedNumberEntry.m_GrantAccess_Is_Null = true;
			m_TRoutedNumberEntry.m_Priority_Is_Null = true;
			m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null = true;
			m_TRoutedNumberEntry.m_Prefix_Is_Null = true;
			m_TRoutedNumberEntry.m_PortBundleID_Is_Null = true;
			m_TRoutedNumberEntry.m_NumberFilter_Is_Null = true;
			m_TRoutedNumberEntry.m_Retries_Is_Null = true;
			m_TRoutedNumberEntry.m_Description_Is_Null = true;
			m_TRoutedNumberEntry.m_Enabled_Is_Null = true;
			m_TRoutedNumberEntry.m_LocationRestriction_Is_Null = true;
			m_TRoutedNumberEntry.m_UserRestriction_Is_Null = true;
			m_TRoutedNumberEntry.m_GroupRestriction_Is_Null = true;
			m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null = true;
			// An empty DataRowId marks the entry as not bound to a data row, and MonitorEnter
			// relies on this to let it run without a PortBundleEnum.
			m_TRoutedNumberEntry.m_DataRowId = Guid.Empty;

			// This runs after all null flags are set, so Retries (1) and Description end up
			// non-null while every other column stays null.
			SetDefaultValues();
		}

		///<summary>
	    ///Constructor
		///</summary>
		internal RoutedNumberEntry(PortBundleEnum inPortBundleEnum, TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry TEntry)
		{
			// The existing record is adopted as it is: its null flags and values are kept and no
			// defaults are applied. The enum is stored before SetTransportObject so that the
			// collection built there receives it and the locks taken there use it.
			m_PortBundleEnum = inPortBundleEnum;
			SetTransportObject(TEntry);
		}

		///<summary>
		///Gets the transport object
		///</summary>
		internal virtual TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry TRoutedNumbersEntry
		{
			// Returns the record itself without taking a lock.
			get
			{
				return m_TRoutedNumberEntry;
			}
		}

		///<summary>
		///Gets the parent entry
		///</summary>
		public virtual PortBundleEntry ParentEntry
		{
			get
			{
				// Read under the enum lock, like the column getters.
				object mutex = MonitorEnter("ParentEntry,Get");
				try
				{
					return parentEntry;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

        /// <summary>
        /// Gets the proxy number of the PortBundleEnum object
        /// </summary>
        protected virtual long ProxyNumber => m_PortBundleEnum == null ? 0 : m_PortBundleEnum.ProxyNumber;

		///<summary>
		///Gets the time slice entry collection
		///</summary>
		public virtual TimeSliceEntryCollection TimeSliceEntryCollection
		{
			get
			{
				object mutex = MonitorEnter("TimeSliceEntryCollection,Get");
				try
				{
					// Returns whichever collection is current. SetTransportObject can later
					// dispose and replace it, so a caller holding an older reference may be left
					// with a disposed collection.
					return m_TimeSliceEntryCollection;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///RoutedNumbersEntryID
		///</summary>
		public virtual int RoutedNumbersEntryID
		{
			get
			{
				// Column getters all follow one pattern: take the enum lock, read the record
				// field, and release the lock in finally so that an exception cannot leave the
				// monitor held. RoutedNumbersEntryID has no setter; its value comes from the
				// record given to the constructor or is copied by Clone.
				object mutex = MonitorEnter("RoutedNumbersEntryID,Get");
				try
				{
					// Returns the stored int even when IsRoutedNumbersEntryIDNull is true, so
					// callers check the flag first to tell a real id from an unset one.
					return m_TRoutedNumberEntry.m_RoutedNumbersEntryID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if RoutedNumbersEntryID is DBNull
		///</summary>
		public virtual bool IsRoutedNumbersEntryIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsRoutedNumbersEntryIDNull,Get");
				try
				{
					// Null flag getters report whether the column holds a database null; the
					// matching value getter still returns whatever is stored.
					return m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///GrantAccess
		///</summary>
		public virtual bool GrantAccess
		{
			get
			{
				object mutex = MonitorEnter("GrantAccess,Get");
				try
				{
					return m_TRoutedNumberEntry.m_GrantAccess;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				// Setters write the value and then clear the null flag, both inside the lock, so a
				// reader on the same enum sees both changes or neither.
				object mutex = MonitorEnter("GrantAccess,Set");
				try
				{
					m_TRoutedNumberEntry.m_GrantAccess = value;
					m_TRoutedNumberEntry.m_GrantAccess_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if GrantAccess is DBNull
		///</summary>
		public virtual bool IsGrantAccessNull
		{
			get
			{
				object mutex = MonitorEnter("IsGrantAccessNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_GrantAccess_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///Priority
		///</summary>
		public virtual short Priority
		{
			get
			{
				object mutex = MonitorEnter("Priority,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Priority;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Priority,Set");
				try
				{
					m_TRoutedNumberEntry.m_Priority = value;
					m_TRoutedNumberEntry.m_Priority_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if Priority is DBNull
		///</summary>
		public virtual bool IsPriorityNull
		{
			get
			{
				object mutex = MonitorEnter("IsPriorityNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Priority_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///NoFurtherRetries
		///</summary>
		public virtual bool NoFurtherRetries
		{
			get
			{
				object mutex = MonitorEnter("NoFurtherRetries,Get");
				try
				{
					return m_TRoutedNumberEntry.m_NoFurtherRetries;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("NoFurtherRetries,Set");
				try
				{
					m_TRoutedNumberEntry.m_NoFurtherRetries = value;
					m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if NoFurtherRetries is DBNull
		///</summary>
		public virtual bool IsNoFurtherRetriesNull
		{
			get
			{
				object mutex = MonitorEnter("IsNoFurtherRetriesNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///Prefix
		///</summary>
		public virtual string Prefix
		{
			get
			{
				object mutex = MonitorEnter("Prefix,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Prefix;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Prefix,Set");
				try
				{
					// Null is rejected instead of being turned into a database null; the flag is
					// the only way to express one, and the message points callers to a SetNull
					// method.
					if(value == null)
					{
						throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					}
					m_TRoutedNumberEntry.m_Prefix = value;
					m_TRoutedNumberEntry.m_Prefix_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if Prefix is DBNull
		///</summary>
		public virtual bool IsPrefixNull
		{
			get
			{
				object mutex = MonitorEnter("IsPrefixNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Prefix_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///PortBundleID
		///</summary>
		public virtual int PortBundleID
		{
			get
			{
				object mutex = MonitorEnter("PortBundleID,Get");
				try
				{
					return m_TRoutedNumberEntry.m_PortBundleID;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("PortBundleID,Set");
				try
				{
					m_TRoutedNumberEntry.m_PortBundleID = value;
					m_TRoutedNumberEntry.m_PortBundleID_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if PortBundleID is DBNull
		///</summary>
		public virtual bool IsPortBundleIDNull
		{
			get
			{
				object mutex = MonitorEnter("IsPortBundleIDNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_PortBundleID_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///NumberFilter
		///</summary>
		public virtual string NumberFilter
		{
			get
			{
				object mutex = MonitorEnter("NumberFilter,Get");
				try
				{
					return m_TRoutedNumberEntry.m_NumberFilter;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("NumberFilter,Set");
				try
				{
					// Same null rule as Prefix.
					if(value == null)
					{
						throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					}
					m_TRoutedNumberEntry.m_NumberFilter = value;
					m_TRoutedNumberEntry.m_NumberFilter_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if NumberFilter is DBNull
		///</summary>
		public virtual bool IsNumberFilterNull
		{
			get
			{
				object mutex = MonitorEnter("IsNumberFilterNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_NumberFilter_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///Retries
		///</summary>
		public virtual short Retries
		{
			get
			{
				object mutex = MonitorEnter("Retries,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Retries;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Retries,Set");
				try
				{
					m_TRoutedNumberEntry.m_Retries = value;
					m_TRoutedNumberEntry.m_Retries_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if Retries is DBNull
		///</summary>
		public virtual bool IsRetriesNull
		{
			get
			{
				object mutex = MonitorEnter("IsRetriesNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Retries_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///Description
		///</summary>
		public virtual string Description
		{
			get
			{
				object mutex = MonitorEnter("Description,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Description;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Description,Set");
				try
				{
					// Same null rule as Prefix; a successful set clears the flag, so Description
					// then passes ValidateNotNullMembers.
					if(value == null)
					{
						throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					}
					m_TRoutedNumberEntry.m_Description = value;
					m_TRoutedNumberEntry.m_Description_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if Description is DBNull
		///</summary>
		public virtual bool IsDescriptionNull
		{
			get
			{
				object mutex = MonitorEnter("IsDescriptionNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Description_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///Enabled
		///</summary>
		public virtual bool Enabled
		{
			get
			{
				object mutex = MonitorEnter("Enabled,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Enabled;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
			set
			{
				object mutex = MonitorEnter("Enabled,Set");
				try
				{
					m_TRoutedNumberEntry.m_Enabled = value;
					m_TRoutedNumberEntry.m_Enabled_Is_Null = false;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}

		///<summary>
		///Checks if Enabled is DBNull
		///</summary>
		public virtual bool IsEnabledNull
		{
			get
			{
				object mutex = MonitorEnter("IsEnabledNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_Enabled_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///LocationRestriction inner value get/set
		///</summary>
		internal virtual int innnerLocationRestriction
		{
			// The inner restriction accessors skip both the lock and the OnRestrictionSet rule.
			// The public LocationRestriction property wraps this one, and OnRestrictionSet reads
			// through it to check the current value.
			get
			{
				return m_TRoutedNumberEntry.m_LocationRestriction;
			}
			set
			{
				// Assigning any value, 0 included, clears the null flag.
				m_TRoutedNumberEntry.m_LocationRestriction = value;
				m_TRoutedNumberEntry.m_LocationRestriction_Is_Null = false;
			}
		}

		///<summary>
		///Checks if LocationRestriction is DBNull
		///</summary>
		public virtual bool IsLocationRestrictionNull
		{
			get
			{
				object mutex = MonitorEnter("IsLocationRestrictionNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_LocationRestriction_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///UserRestriction inner value get/set
		///</summary>
		internal virtual int innnerUserRestriction
		{
			get
			{
				return m_TRoutedNumberEntry.m_UserRestriction;
			}
			set
			{
				m_TRoutedNumberEntry.m_UserRestriction = value;
				m_TRoutedNumberEntry.m_UserRestriction_Is_Null = false;
			}
		}

		///<summary>
		///Checks if UserRestriction is DBNull
		///</summary>
		public virtual bool IsUserRestrictionNull
		{
			get
			{
				object mutex = MonitorEnter("IsUserRestrictionNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_UserRestriction_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///GroupRestriction inner value get/set
		///</summary>
		internal virtual int innnerGroupRestriction
		{
			get
			{
				return m_TRoutedNumberEntry.m_GroupRestriction;
			}
			set
			{
				m_TRoutedNumberEntry.m_GroupRestriction = value;
				m_TRoutedNumberEntry.m_GroupRestriction_Is_Null = false;
			}
		}

		///<summary>
		///Checks if GroupRestriction is DBNull
		///</summary>
		public virtual bool IsGroupRestrictionNull
		{
			get
			{
				object mutex = MonitorEnter("IsGroupRestrictionNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_GroupRestriction_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		///<summary>
		///SourceNumberRestriction inner value get/set
		///</summary>
		internal virtual string innnerSourceNumberRestriction
		{
			get
			{
				return m_TRoutedNumberEntry.m_SourceNumberRestriction;
			}
			set
			{
				// Null is refused here too, so SetSourceNumberRestrictionNull is the way back to a
				// null source number restriction.
				if(value == null)
				{
					throw new TorroTia.Exceptions.SBaseException("Use SetNull() Method");
				}
				m_TRoutedNumberEntry.m_SourceNumberRestriction = value;
				m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null = false;
			}
		}

		///<summary>
		///Checks if SourceNumberRestriction is DBNull
		///</summary>
		public virtual bool IsSourceNumberRestrictionNull
		{
			get
			{
				object mutex = MonitorEnter("IsSourceNumberRestrictionNull,Get");
				try
				{
					return m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null;
				}
				finally
				{
					MonitorExit(mutex);
				}
			}
		}
		
		///<summary>
		///Set TransportObject
		///</summary>
		internal virtual void SetTransportObject(TorveRia.WSPortBundle.TRoutedNumberEnum.TRoutedNumberEntry TEntry)
		{
			m_TRoutedNumberEntry = TEntry;
			
			// A record without a time slice enum gets one with empty entry and deleted-entry
			// arrays, so the collection below is built over an empty array rather than a null one.
			if(m_TRoutedNumberEntry.m_TTimeSliceEnum == null)
			{
				m_TRoutedNumberEntry.m_TTimeSliceEnum = new TorveRia.WSPortBundle.TTimeSliceEnum();
				m_TRoutedNumberEntry.m_TTimeSliceEnum.TimeSlicesEntries = new TorveRia.WSPortBundle.TTimeSliceEnum.TTimeSliceEntry[0];
				m_TRoutedNumberEntry.m_TTimeSliceEnum.TimeSlicesDeletedEntries = new TorveRia.WSPortBundle.TTimeSliceEnum.TTimeSliceEntry[0];
			}

			// The getter goes through MonitorEnter, so when a PortBundleEnum is present this takes
			// its lock. On the first call from a constructor the collection is still null and
			// nothing is disposed; on later calls the old collection is disposed before it is
			// replaced.
			if(this.TimeSliceEntryCollection != null) this.TimeSliceEntryCollection.Dispose();
			// The collection receives this entry, the current enum and the record's entries array.
			// Because m_PortBundleEnum is read here, the constructors store it before calling this
			// method.
			m_TimeSliceEntryCollection = new TimeSliceEntryCollection(this, m_PortBundleEnum, m_TRoutedNumberEntry.m_TTimeSliceEnum.TimeSlicesEntries);
		}

		///<summary>
		///SetRetriesDefaultValue
		///</summary>
		public virtual void SetRetriesDefaultValue()
		{
			// This runs under the enum lock, and the Retries setter then locks again. Monitor
			// locks are reentrant for the same thread, so the nested MonitorEnter does not block.
			object mutex = MonitorEnter("SetRetriesDefaultValue");
			try
			{
				// Going through the setter means the default of 1 also clears the Retries null
				// flag.
				Retries = 1;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		///<summary>
		///SetDescriptionDefaultValue
		///</summary>
		public virtual void SetDescriptionDefaultValue()
		{
			object mutex = MonitorEnter("SetDescriptionDefaultValue");
			try
			{
				// The verbatim literal holds two double-quote characters, not an empty string, so
				// the default Description is those two quotes. The setter also clears the
				// Description null flag.
				Description = @"""""";
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		///<summary>
		///Sets LocationRestriction to DBNull value
		///</summary>
		public virtual void SetLocationRestrictionNull()
		{
			object mutex = MonitorEnter("SetLocationRestrictionNull");
			try
			{
				// Only the flag is set and the old int stays in the record. Verbose prints DBNULL,
				// and OnRestrictionSet treats the column as unset, because both check the flag
				// first.
				m_TRoutedNumberEntry.m_LocationRestriction_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Sets UserRestriction to DBNull value
		///</summary>
		public virtual void SetUserRestrictionNull()
		{
			object mutex = MonitorEnter("SetUserRestrictionNull");
			try
			{
				// Nulling the user restriction is what allows LocationRestriction or
				// GroupRestriction to be set again after a nonzero user restriction was present.
				m_TRoutedNumberEntry.m_UserRestriction_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Sets GroupRestriction to DBNull value
		///</summary>
		public virtual void SetGroupRestrictionNull()
		{
			object mutex = MonitorEnter("SetGroupRestrictionNull");
			try
			{
				// Nulling the group restriction, like setting it to 0, lifts the block it places
				// on setting UserRestriction.
				m_TRoutedNumberEntry.m_GroupRestriction_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Sets SourceNumberRestriction to DBNull value
		///</summary>
		public virtual void SetSourceNumberRestrictionNull()
		{
			object mutex = MonitorEnter("SetSourceNumberRestrictionNull");
			try
			{
				// The source number restriction takes part in no OnRestrictionSet check, so
				// nulling it only changes the flag.
				m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null = true;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		///<summary>
		///Apply data
		///</summary>
		public virtual void ApplyData(RoutedNumberEntry entry)
		{
			// Only this entry's enum is locked here. The other entry's record is read directly,
			// while its TimeSliceEntryCollection getter below takes that entry's own lock.
			object mutex = MonitorEnter("ApplyData");
			try
			{
				// Alle Update-Properties des entry in die Properties des aktuellen Entry kopieren 

				m_TRoutedNumberEntry.m_GrantAccess_Is_Null = entry.m_TRoutedNumberEntry.m_GrantAccess_Is_Null;
				// Each column is copied as flag plus value, bypassing the setters. ApplyData
				// therefore neither rejects null strings nor runs the restriction rule, so a user
				// restriction and a location restriction are taken over together as they are.
				m_TRoutedNumberEntry.m_GrantAccess = entry.m_TRoutedNumberEntry.m_GrantAccess;
				m_TRoutedNumberEntry.m_Priority_Is_Null = entry.m_TRoutedNumberEntry.m_Priority_Is_Null;
				m_TRoutedNumberEntry.m_Priority = entry.m_TRoutedNumberEntry.m_Priority;
				m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null = entry.m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null;
				m_TRoutedNumberEntry.m_NoFurtherRetries = entry.m_TRoutedNumberEntry.m_NoFurtherRetries;
				m_TRoutedNumberEntry.m_Prefix_Is_Null = entry.m_TRoutedNumberEntry.m_Prefix_Is_Null;
				m_TRoutedNumberEntry.m_Prefix = entry.m_TRoutedNumberEntry.m_Prefix;
				m_TRoutedNumberEntry.m_PortBundleID_Is_Null = entry.m_TRoutedNumberEntry.m_PortBundleID_Is_Null;
				m_TRoutedNumberEntry.m_PortBundleID = entry.m_TRoutedNumberEntry.m_PortBundleID;
				m_TRoutedNumberEntry.m_NumberFilter_Is_Null = entry.m_TRoutedNumberEntry.m_NumberFilter_Is_Null;
				m_TRoutedNumberEntry.m_NumberFilter = entry.m_TRoutedNumberEntry.m_NumberFilter;
				m_TRoutedNumberEntry.m_Retries_Is_Null = entry.m_TRoutedNumberEntry.m_Retries_Is_Null;
				m_TRoutedNumberEntry.m_Retries = entry.m_TRoutedNumberEntry.m_Retries;
				m_TRoutedNumberEntry.m_Description_Is_Null = entry.m_TRoutedNumberEntry.m_Description_Is_Null;
				m_TRoutedNumberEntry.m_Description = entry.m_TRoutedNumberEntry.m_Description;
				m_TRoutedNumberEntry.m_Enabled_Is_Null = entry.m_TRoutedNumberEntry.m_Enabled_Is_Null;
				m_TRoutedNumberEntry.m_Enabled = entry.m_TRoutedNumberEntry.m_Enabled;
				m_TRoutedNumberEntry.m_LocationRestriction_Is_Null = entry.m_TRoutedNumberEntry.m_LocationRestriction_Is_Null;
				m_TRoutedNumberEntry.m_LocationRestriction = entry.m_TRoutedNumberEntry.m_LocationRestriction;
				m_TRoutedNumberEntry.m_UserRestriction_Is_Null = entry.m_TRoutedNumberEntry.m_UserRestriction_Is_Null;
				m_TRoutedNumberEntry.m_UserRestriction = entry.m_TRoutedNumberEntry.m_UserRestriction;
				m_TRoutedNumberEntry.m_GroupRestriction_Is_Null = entry.m_TRoutedNumberEntry.m_GroupRestriction_Is_Null;
				m_TRoutedNumberEntry.m_GroupRestriction = entry.m_TRoutedNumberEntry.m_GroupRestriction;
				m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null = entry.m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null;
				// After the last column, the time slices are copied into the existing collection
				// rather than replacing it. RoutedNumbersEntryID and DataRowId are left untouched,
				// so this entry keeps its own identity and row binding.
				m_TRoutedNumberEntry.m_SourceNumberRestriction = entry.m_TRoutedNumberEntry.m_SourceNumberRestriction;
				// Alle Entries aktualisieren
				this.TimeSliceEntryCollection.CopyFrom(entry.TimeSliceEntryCollection);
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		///<summary>
		///Validate all members checking if a not null member has a value == null
		///</summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks eight columns in a fixed order and throws on the first null one, naming it in
			// the exception. PortBundleID, RoutedNumbersEntryID and the four restriction columns
			// may stay null. Example: a new default-constructed entry has Retries and Description
			// set by SetDefaultValues, so it fails on GrantAccess first.
			object mutex = MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (m_TRoutedNumberEntry.m_GrantAccess_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"GrantAccess"});}
				if (m_TRoutedNumberEntry.m_Priority_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"Priority"});}
				if (m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"NoFurtherRetries"});}
				if (m_TRoutedNumberEntry.m_Prefix_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"Prefix"});}
				if (m_TRoutedNumberEntry.m_NumberFilter_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"NumberFilter"});}
				if (m_TRoutedNumberEntry.m_Retries_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"Retries"});}
				if (m_TRoutedNumberEntry.m_Description_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"Description"});}
				if (m_TRoutedNumberEntry.m_Enabled_Is_Null) {throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullConstrained, new object[]{"Enabled"});}
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		///<summary>
		///Set all default values
		///</summary>
		public virtual void SetDefaultValues()
		{
			// The nested calls re-enter the same lock. In the default constructor there is no enum
			// yet, so this runs unlocked.
			object mutex = MonitorEnter("SetDefaultValues");
			try
			{
				// Only Retries and Description receive defaults; every other column keeps its
				// current null state.
				SetRetriesDefaultValue();
				SetDescriptionDefaultValue();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///ToString
		///</summary>
		public override string ToString()
		{
			object mutex = MonitorEnter("ToString");
			try
			{
				// The entry is identified by its database id when one is set and otherwise by
				// SObjectID from the base class, so an unsaved entry still prints an identifier.
				string sOutput = "";
				if(m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null)
				{
					sOutput += SObjectID.ToString();
				}
				else
				{
					sOutput += m_TRoutedNumberEntry.m_RoutedNumbersEntryID.ToString();
				}
				return sOutput;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}
		
		///<summary>
		///Clone
		///</summary>
		public virtual RoutedNumberEntry Clone()
		{
			object mutex = MonitorEnter("Clone");
			try
			{
				// The copy starts as a detached entry with no PortBundleEnum and no parent, built
				// by the default constructor. The defaults that constructor applies are
				// overwritten by the copies below.
				RoutedNumberEntry newEntry = new RoutedNumberEntry();
				// Unlike ApplyData, Clone also copies RoutedNumbersEntryID. DataRowId is not
				// copied and stays empty, so the copy can run without a lock.
				newEntry.m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null = m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_RoutedNumbersEntryID = m_TRoutedNumberEntry.m_RoutedNumbersEntryID;
				newEntry.m_TRoutedNumberEntry.m_GrantAccess_Is_Null = m_TRoutedNumberEntry.m_GrantAccess_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_GrantAccess = m_TRoutedNumberEntry.m_GrantAccess;
				newEntry.m_TRoutedNumberEntry.m_Priority_Is_Null = m_TRoutedNumberEntry.m_Priority_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_Priority = m_TRoutedNumberEntry.m_Priority;
				newEntry.m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null = m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_NoFurtherRetries = m_TRoutedNumberEntry.m_NoFurtherRetries;
				newEntry.m_TRoutedNumberEntry.m_Prefix_Is_Null = m_TRoutedNumberEntry.m_Prefix_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_Prefix = m_TRoutedNumberEntry.m_Prefix;
				newEntry.m_TRoutedNumberEntry.m_PortBundleID_Is_Null = m_TRoutedNumberEntry.m_PortBundleID_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_PortBundleID = m_TRoutedNumberEntry.m_PortBundleID;
				newEntry.m_TRoutedNumberEntry.m_NumberFilter_Is_Null = m_TRoutedNumberEntry.m_NumberFilter_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_NumberFilter = m_TRoutedNumberEntry.m_NumberFilter;
				newEntry.m_TRoutedNumberEntry.m_Retries_Is_Null = m_TRoutedNumberEntry.m_Retries_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_Retries = m_TRoutedNumberEntry.m_Retries;
				newEntry.m_TRoutedNumberEntry.m_Description_Is_Null = m_TRoutedNumberEntry.m_Description_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_Description = m_TRoutedNumberEntry.m_Description;
				newEntry.m_TRoutedNumberEntry.m_Enabled_Is_Null = m_TRoutedNumberEntry.m_Enabled_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_Enabled = m_TRoutedNumberEntry.m_Enabled;
				newEntry.m_TRoutedNumberEntry.m_LocationRestriction_Is_Null = m_TRoutedNumberEntry.m_LocationRestriction_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_LocationRestriction = m_TRoutedNumberEntry.m_LocationRestriction;
				newEntry.m_TRoutedNumberEntry.m_UserRestriction_Is_Null = m_TRoutedNumberEntry.m_UserRestriction_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_UserRestriction = m_TRoutedNumberEntry.m_UserRestriction;
				newEntry.m_TRoutedNumberEntry.m_GroupRestriction_Is_Null = m_TRoutedNumberEntry.m_GroupRestriction_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_GroupRestriction = m_TRoutedNumberEntry.m_GroupRestriction;
				newEntry.m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null = m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null;
				newEntry.m_TRoutedNumberEntry.m_SourceNumberRestriction = m_TRoutedNumberEntry.m_SourceNumberRestriction;
				// The time slices are copied into the collection the new entry already built over
				// its own empty array.
				newEntry.TimeSliceEntryCollection.CopyFrom(this.TimeSliceEntryCollection);
				return newEntry;
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Verbose
		///</summary>
		public virtual string Verbose()
		{
			object mutex = MonitorEnter("Verbose");
			try
			{
				// Prints one line per column, writing DBNULL when the flag is set and the stored
				// value otherwise, so a value left behind after a SetNull method is not shown.
				System.Text.StringBuilder outputStringBuilder = new System.Text.StringBuilder();
				if(m_TRoutedNumberEntry.m_RoutedNumbersEntryID_Is_Null)
				{
					outputStringBuilder.AppendLine("RoutedNumbersEntryID: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("RoutedNumbersEntryID: " + m_TRoutedNumberEntry.m_RoutedNumbersEntryID.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_GrantAccess_Is_Null)
				{
					outputStringBuilder.AppendLine("GrantAccess: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("GrantAccess: " + m_TRoutedNumberEntry.m_GrantAccess.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_Priority_Is_Null)
				{
					outputStringBuilder.AppendLine("Priority: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("Priority: " + m_TRoutedNumberEntry.m_Priority.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_NoFurtherRetries_Is_Null)
				{
					outputStringBuilder.AppendLine("NoFurtherRetries: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("NoFurtherRetries: " + m_TRoutedNumberEntry.m_NoFurtherRetries.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_Prefix_Is_Null)
				{
					outputStringBuilder.AppendLine("Prefix: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("Prefix: " + m_TRoutedNumberEntry.m_Prefix.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_PortBundleID_Is_Null)
				{
					outputStringBuilder.AppendLine("PortBundleID: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("PortBundleID: " + m_TRoutedNumberEntry.m_PortBundleID.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_NumberFilter_Is_Null)
				{
					outputStringBuilder.AppendLine("NumberFilter: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("NumberFilter: " + m_TRoutedNumberEntry.m_NumberFilter.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_Retries_Is_Null)
				{
					outputStringBuilder.AppendLine("Retries: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("Retries: " + m_TRoutedNumberEntry.m_Retries.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_Description_Is_Null)
				{
					outputStringBuilder.AppendLine("Description: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("Description: " + m_TRoutedNumberEntry.m_Description.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_Enabled_Is_Null)
				{
					outputStringBuilder.AppendLine("Enabled: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("Enabled: " + m_TRoutedNumberEntry.m_Enabled.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_LocationRestriction_Is_Null)
				{
					outputStringBuilder.AppendLine("LocationRestriction: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("LocationRestriction: " + m_TRoutedNumberEntry.m_LocationRestriction.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_UserRestriction_Is_Null)
				{
					outputStringBuilder.AppendLine("UserRestriction: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("UserRestriction: " + m_TRoutedNumberEntry.m_UserRestriction.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_GroupRestriction_Is_Null)
				{
					outputStringBuilder.AppendLine("GroupRestriction: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("GroupRestriction: " + m_TRoutedNumberEntry.m_GroupRestriction.ToString());
				}
				
				if(m_TRoutedNumberEntry.m_SourceNumberRestriction_Is_Null)
				{
					outputStringBuilder.AppendLine("SourceNumberRestriction: DBNULL");
				}
				else
				{
					outputStringBuilder.AppendLine("SourceNumberRestriction: " + m_TRoutedNumberEntry.m_SourceNumberRestriction.ToString());
				}
				return outputStringBuilder.ToString();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Dispose
		///</summary>
		public virtual void Dispose()
		{
			// The lock is taken on the enum before the enum is cleared. MonitorExit releases the
			// captured mutex, so the enter and exit still pair up.
			object mutex = MonitorEnter("Dispose");
			try
			{
				m_PortBundleEnum = null;
				parentEntry = null;
				// Clearing DataRowId before the getter below matters. With the enum already null,
				// MonitorEnter would throw for a non-empty DataRowId; with it cleared,
				// MonitorEnter returns null and the getter runs unlocked.
				m_TRoutedNumberEntry.m_DataRowId = System.Guid.Empty;
				// After this the entry still holds its record, but later lock calls on it run
				// unlocked because the enum and the DataRowId are cleared.
				this.TimeSliceEntryCollection.Dispose();
			}
			finally
			{
				MonitorExit(mutex);
			}
		}

		///<summary>
		///Restriction types
		///</summary>
		internal enum RestrictionType
		{
			/// <summary>
			/// Number stands for SourceNumberRestriction and has no case in OnRestrictionSet.
			/// </summary>
			Location,
			User,
			Group,
			Number
		}

		///<summary>
		///Encapsulate the lock function.
		///</summary>
		internal virtual object MonitorEnter(string methodName)
		{
			// The lock object is the owning PortBundleEnum, so all entries of one enum share one
			// monitor.
			object mutex = m_PortBundleEnum;
			if(mutex == null)
			{
				// Without an enum, an entry bound to a data row (non-empty DataRowId) throws
				// instead of running unlocked. Only detached entries, such as new or cloned ones,
				// get the null mutex.
				if(m_TRoutedNumberEntry.m_DataRowId != Guid.Empty)
				{
					throw new TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				// Null is returned so that the matching MonitorExit knows no lock was taken.
				return null;
			}
			System.Threading.Monitor.Enter(mutex);
			return mutex;
		}

		///<summary>
		///Encapsulate the unlock function.
		///</summary>
		internal virtual void MonitorExit(object mutex)
		{
			// Mirrors MonitorEnter: null means nothing was entered, so nothing is exited.
			if(mutex == null)
			{
				return;
			}
			System.Threading.Monitor.Exit(mutex);
		}

		///<summary>
		///Property for LocationRestriction
		///</summary>
		public virtual int LocationRestriction
	 	{
	  	  	get 
	  	  	{	  		
	  	  	  	// The public restriction properties take no lock themselves; only the Is...Null
	  	  	  	// getters called inside OnRestrictionSet lock.
	  	  	  	return innnerLocationRestriction;
	  	  	}
      		set 
      		{	 	
      	  		// The rule check runs before the assignment, so a rejected value leaves the stored
      	  		// restriction and its null flag unchanged.
      	  		OnRestrictionSet(RestrictionType.Location);     	
	  	  	  	innnerLocationRestriction = value;
	  		}
		}

		///<summary>
		///Property for UserRestriction
		///</summary>
		public virtual int UserRestriction
	 	{
	  	  	get 
	  	  	{	  		
	  	  	  	return innnerUserRestriction;
	  	  	}
      		set 
      		{	 	
      	  		// Example: while LocationRestriction is 3, setting UserRestriction to any value
      	  		// throws. After SetLocationRestrictionNull or LocationRestriction = 0 the set goes
      	  		// through, provided GroupRestriction is also null or 0.
      	  		OnRestrictionSet(RestrictionType.User);     	
	  	  	  	innnerUserRestriction = value;
	  		}
		}

		///<summary>
		///Property for GroupRestriction
		///</summary>
		public virtual int GroupRestriction
	 	{
	  	  	get 
	  	  	{	  		
	  	  	  	return innnerGroupRestriction;
	  	  	}
      		set 
      		{	 	
      	  		// Group is treated like Location: it is refused while a nonzero, non-null user
      	  		// restriction exists.
      	  		OnRestrictionSet(RestrictionType.Group);     	
	  	  	  	innnerGroupRestriction = value;
	  		}
		}

		///<summary>
		///Property for SourceNumberRestriction
		///</summary>
		public virtual string SourceNumberRestriction
	 	{
	  	  	get 
	  	  	{	  		
	  	  	  	return innnerSourceNumberRestriction;
	  	  	}
      		set 
      		{
      	  		// Number passes through OnRestrictionSet unchecked, so only the null check of the
      	  		// inner setter applies.
      	  		OnRestrictionSet(RestrictionType.Number);     	
	  	  	  	innnerSourceNumberRestriction = value;
	  		}
		}

		///<summary>
		///Event called when setting a Restriction property
		///</summary>
		internal void OnRestrictionSet(RestrictionType type)
		{
			// A nonzero user restriction excludes a nonzero location or group restriction. The
			// check looks only at the other column's current value, not at the new one. With
			// UserRestriction 5, even LocationRestriction = 0 throws, while with UserRestriction 0
			// or null any location value is accepted. Both branches raise the same message.
			switch(type)
			{
				case RestrictionType.Location:
				case RestrictionType.Group:
					// Zero is treated like null here, so a user restriction of 0 does not block.
					if(!this.IsUserRestrictionNull && innnerUserRestriction != 0)
						throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.BothLocationUserRestrictionNotAllowed, new object[0]);
					break;
				case RestrictionType.User:
					// Location and group are checked one after the other; either one being nonzero
					// and non-null blocks the user restriction.
					if(!this.IsLocationRestrictionNull && innnerLocationRestriction != 0)
						throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.BothLocationUserRestrictionNotAllowed, new object[0]);
					if(!this.IsGroupRestrictionNull && innnerGroupRestriction != 0)
						throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.BothLocationUserRestrictionNotAllowed, new object[0]);
					break;
			}
		}
	}
}
#pragma warning restore 1591
