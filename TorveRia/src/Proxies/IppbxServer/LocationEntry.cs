/*
 * Wraps one location record from the server facade so callers read and write its fields through
 * properties, with a separate null flag beside each value. Property setters store the value and
 * clear its flag; string and date setters refuse null, and the Set…Null methods only raise the
 * flag and leave the old value in place. SetTransportObject binds a record and rebuilds the public
 * access prefix collection over its prefix array, and both constructors go through it before
 * anything reads that collection. ApplyData and Clone copy fields, flags and prefixes between
 * entries; ValidateNotNullMembers enforces the required fields, and ToString and Verbose render
 * the current state.
 */
using System;
using System.Text;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Proxy around a TLocationEnum.TLocationEntry record; the value fields of that record are
	/// meaningful only while their matching _Is_Null flag is false, and every getter here returns
	/// the raw value without checking that flag.
	/// </summary>
	public class LocationEntry: SObject, System.IDisposable
	{
		/// <summary>
		/// The record every property reads and writes; in this class it is assigned only by
		/// SetTransportObject, so that method is the single point where a different record can be
		/// bound.
		/// </summary>
		internal TLocationEnum.TLocationEntry m_TLocationEntry;
		/// <summary>
		/// Built once for the type from the facade trace module and this class.
		/// </summary>
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SIppbxServerFacade, typeof(LocationEntry));

		/// <summary>
		/// Collection view over the prefix entries of the bound record; SetTransportObject replaces
		/// it with a new instance on every call, and Dispose disposes it.
		/// </summary>
		PublicAccessPrefixEntryCollection m_PublicAccessPrefixEntryCollection;

		/// <summary>
		/// Creates an empty entry for a new location: a fresh record is bound first, so the record
		/// and the prefix collection exist before any flag is touched, then every field is marked
		/// null, then defaults are applied.
		/// </summary>
		public LocationEntry()
		{
			SetTransportObject(new TLocationEnum.TLocationEntry());

			// These flags are set after binding because SetTransportObject installs the record
			// these assignments write into.
			m_TLocationEntry.m_LocationID_Is_Null = true;
			m_TLocationEntry.m_Name_Is_Null = true;
			m_TLocationEntry.m_LongDistCallPrefix_Is_Null = true;
			m_TLocationEntry.m_InternationalCallPrefix_Is_Null = true;
			m_TLocationEntry.m_CountryCode_Is_Null = true;
			m_TLocationEntry.m_AreaCode_Is_Null = true;
			m_TLocationEntry.m_TimeZoneDelta_Is_Null = true;
			m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = true;
			m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = true;
			m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = true;
			m_TLocationEntry.m_TimeZoneIndex_Is_Null = true;
			m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = true;
			m_TLocationEntry.m_Description_Is_Null = true;
			m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = true;
			m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = true;
			m_TLocationEntry.m_SystemTimeZoneID_Is_Null = true;
			m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = true;
			m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = true;
			// Dispose resets this to the same empty Guid, so a new entry and a disposed one carry
			// the same row id.
			m_TLocationEntry.m_DataRowId = Guid.Empty;

			// Runs last so the defaulted fields end up not null. Example: a new entry has
			// TimeZoneDelta 0, TimeZoneIndex 101 and UndeliverableCallNumberNeedsConfigurarion
			// false with their flags cleared, while Name, LocationID and the rest remain flagged
			// null.
			SetDefaultValues();
		}

		/// <summary>
		/// Wraps a record supplied by internal code as it stands: no flags are changed and no
		/// defaults are applied, only the missing prefix sublist is created and the collection
		/// built.
		/// </summary>
		internal LocationEntry(TLocationEnum.TLocationEntry TEntry)
		{
			SetTransportObject(TEntry);
		}

		/// <summary>
		/// Gives internal code the currently bound record, the same one the properties read and
		/// write.
		/// </summary>
		internal virtual TLocationEnum.TLocationEntry TLocationsEntry
		{
			get
			{
				return m_TLocationEntry;
			}
		}

		/// <summary>
		/// Returns 0 in this class; it is virtual, so a derived type can supply its own number.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Callers holding this reference across a SetTransportObject call keep the old instance,
		/// which that call has already disposed.
		/// </summary>
		public virtual PublicAccessPrefixEntryCollection PublicAccessPrefixEntryCollection
		{
			get
			{
				return m_PublicAccessPrefixEntryCollection;
			}
		}

		/// <summary>
		/// Read-only here: no setter exists, so the id comes only from a bound record or from
		/// Clone. A value read while IsLocationIDNull is true is whatever the record happens to
		/// hold.
		/// </summary>
		public virtual int LocationID
		{
			get
			{
				return m_TLocationEntry.m_LocationID;
			}
		}

		public virtual bool IsLocationIDNull
		{
			get
			{
				return m_TLocationEntry.m_LocationID_Is_Null;
			}
		}

		/// <summary>
		/// The getter does not consult the null flag, so check IsNameNull before trusting the
		/// value. The setter accepts any non-null string, the empty string included, and clears the
		/// flag.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return m_TLocationEntry.m_Name;
			}

			set
			{
				if (value == null)
				{
					// Null is refused rather than treated as clearing the field, so a null string
					// can never be stored through this property while the flag reads not null.
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_Name = value;
				m_TLocationEntry.m_Name_Is_Null = false;
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
				return m_TLocationEntry.m_Name_Is_Null;
			}
		}

		/// <summary>
		/// Same pattern as Name: null throws SBaseException, any other string is stored and its
		/// flag cleared.
		/// </summary>
		public virtual string LongDistCallPrefix
		{
			get
			{
				return m_TLocationEntry.m_LongDistCallPrefix;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_LongDistCallPrefix = value;
				m_TLocationEntry.m_LongDistCallPrefix_Is_Null = false;
			}
		}

		public virtual bool IsLongDistCallPrefixNull
		{
			get
			{
				return m_TLocationEntry.m_LongDistCallPrefix_Is_Null;
			}
		}

		public virtual string InternationalCallPrefix
		{
			get
			{
				return m_TLocationEntry.m_InternationalCallPrefix;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_InternationalCallPrefix = value;
				m_TLocationEntry.m_InternationalCallPrefix_Is_Null = false;
			}
		}

		public virtual bool IsInternationalCallPrefixNull
		{
			get
			{
				return m_TLocationEntry.m_InternationalCallPrefix_Is_Null;
			}
		}

		/// <summary>
		/// Stored as a string exactly as given; no format or length check is made here.
		/// </summary>
		public virtual string CountryCode
		{
			get
			{
				return m_TLocationEntry.m_CountryCode;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_CountryCode = value;
				m_TLocationEntry.m_CountryCode_Is_Null = false;
			}
		}

		public virtual bool IsCountryCodeNull
		{
			get
			{
				return m_TLocationEntry.m_CountryCode_Is_Null;
			}
		}

		public virtual string AreaCode
		{
			get
			{
				return m_TLocationEntry.m_AreaCode;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_AreaCode = value;
				m_TLocationEntry.m_AreaCode_Is_Null = false;
			}
		}

		public virtual bool IsAreaCodeNull
		{
			get
			{
				return m_TLocationEntry.m_AreaCode_Is_Null;
			}
		}

		/// <summary>
		/// Value type, so there is no null guard: every int, negative or zero, is stored and clears
		/// the flag.
		/// </summary>
		public virtual int TimeZoneDelta
		{
			get
			{
				return m_TLocationEntry.m_TimeZoneDelta;
			}

			set
			{
				m_TLocationEntry.m_TimeZoneDelta = value;
				m_TLocationEntry.m_TimeZoneDelta_Is_Null = false;
			}
		}

		public virtual bool IsTimeZoneDeltaNull
		{
			get
			{
				return m_TLocationEntry.m_TimeZoneDelta_Is_Null;
			}
		}

		/// <summary>
		/// Each read builds a new SDateTime from the stored value, even while the field is flagged
		/// null.
		/// </summary>
		public virtual SDateTime BeginDayLightSavingTime
		{
			get
			{
				return new SDateTime(m_TLocationEntry.m_BeginDayLightSavingTime);
			}

			// Only the wrapped DateTime is kept, not the SDateTime instance passed in.
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_BeginDayLightSavingTime = value.DateTime;
				m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = false;
			}
		}

		public virtual bool IsBeginDayLightSavingTimeNull
		{
			get
			{
				return m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null;
			}
		}

		/// <summary>
		/// Mirrors BeginDayLightSavingTime: each get wraps the stored value in a new SDateTime, and
		/// the setter keeps value.DateTime and clears the flag.
		/// </summary>
		public virtual SDateTime EndDayLightSavingTime
		{
			get
			{
				return new SDateTime(m_TLocationEntry.m_EndDayLightSavingTime);
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_EndDayLightSavingTime = value.DateTime;
				m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = false;
			}
		}

		public virtual bool IsEndDayLightSavingTimeNull
		{
			get
			{
				return m_TLocationEntry.m_EndDayLightSavingTime_Is_Null;
			}
		}

		/// <summary>
		/// Any int is accepted; SetDayLightSavingTimeDeltaNull is the only way back to null.
		/// </summary>
		public virtual int DayLightSavingTimeDelta
		{
			get
			{
				return m_TLocationEntry.m_DayLightSavingTimeDelta;
			}

			set
			{
				m_TLocationEntry.m_DayLightSavingTimeDelta = value;
				m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = false;
			}
		}

		public virtual bool IsDayLightSavingTimeDeltaNull
		{
			get
			{
				return m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null;
			}
		}

		/// <summary>
		/// SetTimeZoneIndexDefaultValue writes 101 through this setter, which is why the field is
		/// not null on a new entry.
		/// </summary>
		public virtual int TimeZoneIndex
		{
			get
			{
				return m_TLocationEntry.m_TimeZoneIndex;
			}

			set
			{
				m_TLocationEntry.m_TimeZoneIndex = value;
				m_TLocationEntry.m_TimeZoneIndex_Is_Null = false;
			}
		}

		public virtual bool IsTimeZoneIndexNull
		{
			get
			{
				return m_TLocationEntry.m_TimeZoneIndex_Is_Null;
			}
		}

		/// <summary>
		/// Optional field: any int clears the flag, and
		/// SetInternalNumberIDForUndeliverableCallsNull raises it again.
		/// </summary>
		public virtual int InternalNumberIDForUndeliverableCalls
		{
			get
			{
				return m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls;
			}

			set
			{
				m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = value;
				m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = false;
			}
		}

		public virtual bool IsInternalNumberIDForUndeliverableCallsNull
		{
			get
			{
				return m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null;
			}
		}

		/// <summary>
		/// Optional text: null is refused here, and SetDescriptionNull marks the field null
		/// instead.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return m_TLocationEntry.m_Description;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_Description = value;
				m_TLocationEntry.m_Description_Is_Null = false;
			}
		}

		public virtual bool IsDescriptionNull
		{
			get
			{
				return m_TLocationEntry.m_Description_Is_Null;
			}
		}

		/// <summary>
		/// Required by ValidateNotNullMembers and not defaulted, so a new entry fails validation
		/// until this is set.
		/// </summary>
		public virtual string DefaultPublicAccessPrefix
		{
			get
			{
				return m_TLocationEntry.m_DefaultPublicAccessPrefix;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_DefaultPublicAccessPrefix = value;
				m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = false;
			}
		}

		public virtual bool IsDefaultPublicAccessPrefixNull
		{
			get
			{
				return m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null;
			}
		}

		/// <summary>
		/// Optional: not checked by ValidateNotNullMembers and has its own Set…Null method.
		/// </summary>
		public virtual int MaxInterlocationCalls
		{
			get
			{
				return m_TLocationEntry.m_MaxInterlocationCalls;
			}

			set
			{
				m_TLocationEntry.m_MaxInterlocationCalls = value;
				m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = false;
			}
		}

		public virtual bool IsMaxInterlocationCallsNull
		{
			get
			{
				return m_TLocationEntry.m_MaxInterlocationCalls_Is_Null;
			}
		}

		/// <summary>
		/// Required and not defaulted; any non-null string is stored unchecked.
		/// </summary>
		public virtual string SystemTimeZoneID
		{
			get
			{
				return m_TLocationEntry.m_SystemTimeZoneID;
			}

			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TLocationEntry.m_SystemTimeZoneID = value;
				m_TLocationEntry.m_SystemTimeZoneID_Is_Null = false;
			}
		}

		public virtual bool IsSystemTimeZoneIDNull
		{
			get
			{
				return m_TLocationEntry.m_SystemTimeZoneID_Is_Null;
			}
		}

		/// <summary>
		/// Required, but SetDefaultValues sets it to false, so a new entry already passes this
		/// check.
		/// </summary>
		public virtual bool UndeliverableCallNumberNeedsConfigurarion
		{
			get
			{
				return m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion;
			}

			set
			{
				m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = value;
				m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = false;
			}
		}

		public virtual bool IsUndeliverableCallNumberNeedsConfigurarionNull
		{
			get
			{
				return m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null;
			}
		}

		/// <summary>
		/// Optional, paired with SetExternalNumberIDForUndeliverableCallsNull.
		/// </summary>
		public virtual int ExternalNumberIDForUndeliverableCalls
		{
			get
			{
				return m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls;
			}

			set
			{
				m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = value;
				m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = false;
			}
		}

		public virtual bool IsExternalNumberIDForUndeliverableCallsNull
		{
			get
			{
				return m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null;
			}
		}

		/// <summary>
		/// Binds a record and rebuilds everything that depends on it. The steps run in this order
		/// so the collection is always built over a non-null array belonging to the new record.
		/// </summary>
		internal virtual void SetTransportObject(TLocationEnum.TLocationEntry TEntry)
		{
			m_TLocationEntry = TEntry;


			// If no sublists exist create them empty
			if (this.m_TLocationEntry.m_TPublicAccessPrefixEnum == null)
			{
				this.m_TLocationEntry.m_TPublicAccessPrefixEnum = new TPublicAccessPrefixEnum();
				this.m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[0];
				m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixDeletedEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[0];
			}

			// The previous collection is disposed before being replaced; on the first call from a
			// constructor the field is still null and this is skipped.
			if (this.PublicAccessPrefixEntryCollection != null)
			{
				this.PublicAccessPrefixEntryCollection.Dispose();
			}


			// The new collection is owned by this entry and wraps the prefix array of the bound
			// record; the facade argument is a typed null, which fixes the constructor overload.
			m_PublicAccessPrefixEntryCollection = new PublicAccessPrefixEntryCollection(this, (IppbxServerFacade)null, m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixEntries);
		}

		/// <summary>
		/// Writes through the property setter, so the null flag is cleared as well; the same holds
		/// for the other …DefaultValue methods.
		/// </summary>
		public virtual void SetTimeZoneDeltaDefaultValue()
		{
			TimeZoneDelta = 0;
		}

		/// <summary>
		/// Only raises the flag; the stored date stays and the getter still returns it. The same
		/// holds for every Set…Null method here.
		/// </summary>
		public virtual void SetBeginDayLightSavingTimeNull()
		{
			m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = true;
		}

		public virtual void SetEndDayLightSavingTimeNull()
		{
			m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = true;
		}

		public virtual void SetDayLightSavingTimeDeltaNull()
		{
			m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = true;
		}

		/// <summary>
		/// 101 is written through TimeZoneIndex, so the flag is cleared too.
		/// </summary>
		public virtual void SetTimeZoneIndexDefaultValue()
		{
			TimeZoneIndex = 101;
		}

		public virtual void SetInternalNumberIDForUndeliverableCallsNull()
		{
			m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = true;
		}

		/// <summary>
		/// The fields that have Set…Null methods are exactly the ones ValidateNotNullMembers does
		/// not check.
		/// </summary>
		public virtual void SetDescriptionNull()
		{
			m_TLocationEntry.m_Description_Is_Null = true;
		}

		public virtual void SetMaxInterlocationCallsNull()
		{
			m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = true;
		}

		public virtual void SetUndeliverableCallNumberNeedsConfigurarionDefaultValue()
		{
			UndeliverableCallNumberNeedsConfigurarion = false;
		}

		public virtual void SetExternalNumberIDForUndeliverableCallsNull()
		{
			m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = true;
		}

		/// <summary>
		/// Copies every field and its flag from entry except LocationID and DataRowId, so this
		/// entry keeps its own identity while taking the other's data. A null entry throws
		/// NullReferenceException on the first line.
		/// </summary>
		public virtual void ApplyData(LocationEntry entry)
		{
			// Each flag is copied together with its value, so a field null in the source becomes
			// null here even though its stale value is copied too.
			m_TLocationEntry.m_Name_Is_Null = entry.m_TLocationEntry.m_Name_Is_Null;
			m_TLocationEntry.m_Name = entry.m_TLocationEntry.m_Name;
			m_TLocationEntry.m_LongDistCallPrefix_Is_Null = entry.m_TLocationEntry.m_LongDistCallPrefix_Is_Null;
			m_TLocationEntry.m_LongDistCallPrefix = entry.m_TLocationEntry.m_LongDistCallPrefix;
			m_TLocationEntry.m_InternationalCallPrefix_Is_Null = entry.m_TLocationEntry.m_InternationalCallPrefix_Is_Null;
			m_TLocationEntry.m_InternationalCallPrefix = entry.m_TLocationEntry.m_InternationalCallPrefix;
			m_TLocationEntry.m_CountryCode_Is_Null = entry.m_TLocationEntry.m_CountryCode_Is_Null;
			m_TLocationEntry.m_CountryCode = entry.m_TLocationEntry.m_CountryCode;
			m_TLocationEntry.m_AreaCode_Is_Null = entry.m_TLocationEntry.m_AreaCode_Is_Null;
			m_TLocationEntry.m_AreaCode = entry.m_TLocationEntry.m_AreaCode;
			m_TLocationEntry.m_TimeZoneDelta_Is_Null = entry.m_TLocationEntry.m_TimeZoneDelta_Is_Null;
			m_TLocationEntry.m_TimeZoneDelta = entry.m_TLocationEntry.m_TimeZoneDelta;
			m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = entry.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null;
			m_TLocationEntry.m_BeginDayLightSavingTime = entry.m_TLocationEntry.m_BeginDayLightSavingTime;
			m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = entry.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null;
			m_TLocationEntry.m_EndDayLightSavingTime = entry.m_TLocationEntry.m_EndDayLightSavingTime;
			m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = entry.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null;
			m_TLocationEntry.m_DayLightSavingTimeDelta = entry.m_TLocationEntry.m_DayLightSavingTimeDelta;
			m_TLocationEntry.m_TimeZoneIndex_Is_Null = entry.m_TLocationEntry.m_TimeZoneIndex_Is_Null;
			m_TLocationEntry.m_TimeZoneIndex = entry.m_TLocationEntry.m_TimeZoneIndex;
			m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = entry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null;
			m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = entry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls;
			m_TLocationEntry.m_Description_Is_Null = entry.m_TLocationEntry.m_Description_Is_Null;
			m_TLocationEntry.m_Description = entry.m_TLocationEntry.m_Description;
			m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = entry.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null;
			m_TLocationEntry.m_DefaultPublicAccessPrefix = entry.m_TLocationEntry.m_DefaultPublicAccessPrefix;
			m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = entry.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null;
			m_TLocationEntry.m_MaxInterlocationCalls = entry.m_TLocationEntry.m_MaxInterlocationCalls;
			m_TLocationEntry.m_SystemTimeZoneID_Is_Null = entry.m_TLocationEntry.m_SystemTimeZoneID_Is_Null;
			m_TLocationEntry.m_SystemTimeZoneID = entry.m_TLocationEntry.m_SystemTimeZoneID;
			m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = entry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null;
			m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = entry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion;
			m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = entry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null;
			m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = entry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls;

			// Prefixes are copied into the existing collection rather than by rebinding, so the
			// collection instance held by callers stays valid.
			this.PublicAccessPrefixEntryCollection.CopyFrom(entry.PublicAccessPrefixEntryCollection);
		}

		/// <summary>
		/// Checks the required fields in a fixed order and throws SConfigDataException naming the
		/// first one still flagged null, so only one missing field is reported per call. Example: a
		/// new entry with only Name set fails on LongDistCallPrefix; with every string field set it
		/// passes, because the three defaulted fields are already not null.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TLocationEntry.m_Name_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "Name" });
			}
			if (m_TLocationEntry.m_LongDistCallPrefix_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "LongDistCallPrefix" });
			}
			if (m_TLocationEntry.m_InternationalCallPrefix_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "InternationalCallPrefix" });
			}
			if (m_TLocationEntry.m_CountryCode_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "CountryCode" });
			}
			if (m_TLocationEntry.m_AreaCode_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "AreaCode" });
			}
			// TimeZoneDelta and TimeZoneIndex are cleared by SetDefaultValues, so they fail here
			// only after a record bound through the internal constructor arrived with them null.
			if (m_TLocationEntry.m_TimeZoneDelta_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "TimeZoneDelta" });
			}
			if (m_TLocationEntry.m_TimeZoneIndex_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "TimeZoneIndex" });
			}
			if (m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "DefaultPublicAccessPrefix" });
			}
			// The prefix collection is not validated; only the scalar fields of the record are
			// checked.
			if (m_TLocationEntry.m_SystemTimeZoneID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "SystemTimeZoneID" });
			}
			if (m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.ConfigDataMessages_NullConstraintError, new object[] { "UndeliverableCallNumberNeedsConfigurarion" });
			}



		}

		/// <summary>
		/// Overwrites TimeZoneDelta, TimeZoneIndex and UndeliverableCallNumberNeedsConfigurarion
		/// even if they already hold values, so calling it on a populated entry discards those
		/// three.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			SetTimeZoneDeltaDefaultValue();
			SetTimeZoneIndexDefaultValue();
			SetUndeliverableCallNumberNeedsConfigurarionDefaultValue();
			
		}

		/// <summary>
		/// Uses LocationID when it is set and the base SObjectID otherwise. Example: LocationID 7
		/// gives "7"; a new entry gives its SObjectID.
		/// </summary>
		public override string ToString()
		{
			string ret = "";
			if (m_TLocationEntry.m_LocationID_Is_Null)
			{
				ret += this.SObjectID.ToString();
			}
			else
			{
				ret += m_TLocationEntry.m_LocationID.ToString();
			}
			return ret;
		}

		/// <summary>
		/// Builds a new entry, whose defaults and null flags are then overwritten field by field,
		/// so the copy matches this entry exactly. Unlike ApplyData this copies LocationID too;
		/// DataRowId stays the empty Guid from the constructor.
		/// </summary>
		public virtual LocationEntry Clone()
		{
			LocationEntry ret = new LocationEntry();
			ret.m_TLocationEntry.m_LocationID_Is_Null = m_TLocationEntry.m_LocationID_Is_Null;
			ret.m_TLocationEntry.m_LocationID = m_TLocationEntry.m_LocationID;
			ret.m_TLocationEntry.m_Name_Is_Null = m_TLocationEntry.m_Name_Is_Null;
			ret.m_TLocationEntry.m_Name = m_TLocationEntry.m_Name;
			ret.m_TLocationEntry.m_LongDistCallPrefix_Is_Null = m_TLocationEntry.m_LongDistCallPrefix_Is_Null;
			ret.m_TLocationEntry.m_LongDistCallPrefix = m_TLocationEntry.m_LongDistCallPrefix;
			ret.m_TLocationEntry.m_InternationalCallPrefix_Is_Null = m_TLocationEntry.m_InternationalCallPrefix_Is_Null;
			ret.m_TLocationEntry.m_InternationalCallPrefix = m_TLocationEntry.m_InternationalCallPrefix;
			ret.m_TLocationEntry.m_CountryCode_Is_Null = m_TLocationEntry.m_CountryCode_Is_Null;
			ret.m_TLocationEntry.m_CountryCode = m_TLocationEntry.m_CountryCode;
			ret.m_TLocationEntry.m_AreaCode_Is_Null = m_TLocationEntry.m_AreaCode_Is_Null;
			ret.m_TLocationEntry.m_AreaCode = m_TLocationEntry.m_AreaCode;
			ret.m_TLocationEntry.m_TimeZoneDelta_Is_Null = m_TLocationEntry.m_TimeZoneDelta_Is_Null;
			ret.m_TLocationEntry.m_TimeZoneDelta = m_TLocationEntry.m_TimeZoneDelta;
			ret.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null;
			ret.m_TLocationEntry.m_BeginDayLightSavingTime = m_TLocationEntry.m_BeginDayLightSavingTime;
			ret.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = m_TLocationEntry.m_EndDayLightSavingTime_Is_Null;
			ret.m_TLocationEntry.m_EndDayLightSavingTime = m_TLocationEntry.m_EndDayLightSavingTime;
			ret.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null;
			ret.m_TLocationEntry.m_DayLightSavingTimeDelta = m_TLocationEntry.m_DayLightSavingTimeDelta;
			ret.m_TLocationEntry.m_TimeZoneIndex_Is_Null = m_TLocationEntry.m_TimeZoneIndex_Is_Null;
			ret.m_TLocationEntry.m_TimeZoneIndex = m_TLocationEntry.m_TimeZoneIndex;
			ret.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null;
			ret.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls;
			ret.m_TLocationEntry.m_Description_Is_Null = m_TLocationEntry.m_Description_Is_Null;
			ret.m_TLocationEntry.m_Description = m_TLocationEntry.m_Description;
			ret.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null;
			ret.m_TLocationEntry.m_DefaultPublicAccessPrefix = m_TLocationEntry.m_DefaultPublicAccessPrefix;
			ret.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = m_TLocationEntry.m_MaxInterlocationCalls_Is_Null;
			ret.m_TLocationEntry.m_MaxInterlocationCalls = m_TLocationEntry.m_MaxInterlocationCalls;
			ret.m_TLocationEntry.m_SystemTimeZoneID_Is_Null = m_TLocationEntry.m_SystemTimeZoneID_Is_Null;
			ret.m_TLocationEntry.m_SystemTimeZoneID = m_TLocationEntry.m_SystemTimeZoneID;
			ret.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null;
			ret.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion;
			ret.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null;
			ret.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls;

			// The copy gets its own collection, created by its constructor, and the prefix entries
			// are copied into it.
			ret.PublicAccessPrefixEntryCollection.CopyFrom(this.PublicAccessPrefixEntryCollection);

			return ret;
		}


		/// <summary>
		/// Lists LocationID and then every data field, one line each, writing DBNULL for a flagged
		/// field instead of its value. Prefix entries are not included.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder ret = new StringBuilder();
			if (m_TLocationEntry.m_LocationID_Is_Null)
			{
				ret.AppendLine("LocationID: DBNULL");
			}
			else
			{
				// The value is read only when its flag is clear, so a stale value hidden behind a
				// null flag never appears in the output.
				ret.AppendLine("LocationID: " + m_TLocationEntry.m_LocationID.ToString());
			}
			if (m_TLocationEntry.m_Name_Is_Null)
			{
				ret.AppendLine("Name: DBNULL");
			}
			else
			{
				ret.AppendLine("Name: " + m_TLocationEntry.m_Name.ToString());
			}
			if (m_TLocationEntry.m_LongDistCallPrefix_Is_Null)
			{
				ret.AppendLine("LongDistCallPrefix: DBNULL");
			}
			else
			{
				ret.AppendLine("LongDistCallPrefix: " + m_TLocationEntry.m_LongDistCallPrefix.ToString());
			}
			if (m_TLocationEntry.m_InternationalCallPrefix_Is_Null)
			{
				ret.AppendLine("InternationalCallPrefix: DBNULL");
			}
			else
			{
				ret.AppendLine("InternationalCallPrefix: " + m_TLocationEntry.m_InternationalCallPrefix.ToString());
			}
			if (m_TLocationEntry.m_CountryCode_Is_Null)
			{
				ret.AppendLine("CountryCode: DBNULL");
			}
			else
			{
				ret.AppendLine("CountryCode: " + m_TLocationEntry.m_CountryCode.ToString());
			}
			if (m_TLocationEntry.m_AreaCode_Is_Null)
			{
				ret.AppendLine("AreaCode: DBNULL");
			}
			else
			{
				ret.AppendLine("AreaCode: " + m_TLocationEntry.m_AreaCode.ToString());
			}
			if (m_TLocationEntry.m_TimeZoneDelta_Is_Null)
			{
				ret.AppendLine("TimeZoneDelta: DBNULL");
			}
			else
			{
				ret.AppendLine("TimeZoneDelta: " + m_TLocationEntry.m_TimeZoneDelta.ToString());
			}
			if (m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null)
			{
				ret.AppendLine("BeginDayLightSavingTime: DBNULL");
			}
			else
			{
				ret.AppendLine("BeginDayLightSavingTime: " + m_TLocationEntry.m_BeginDayLightSavingTime.ToString());
			}
			if (m_TLocationEntry.m_EndDayLightSavingTime_Is_Null)
			{
				ret.AppendLine("EndDayLightSavingTime: DBNULL");
			}
			else
			{
				ret.AppendLine("EndDayLightSavingTime: " + m_TLocationEntry.m_EndDayLightSavingTime.ToString());
			}
			if (m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null)
			{
				ret.AppendLine("DayLightSavingTimeDelta: DBNULL");
			}
			else
			{
				ret.AppendLine("DayLightSavingTimeDelta: " + m_TLocationEntry.m_DayLightSavingTimeDelta.ToString());
			}
			if (m_TLocationEntry.m_TimeZoneIndex_Is_Null)
			{
				ret.AppendLine("TimeZoneIndex: DBNULL");
			}
			else
			{
				ret.AppendLine("TimeZoneIndex: " + m_TLocationEntry.m_TimeZoneIndex.ToString());
			}
			if (m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null)
			{
				ret.AppendLine("InternalNumberIDForUndeliverableCalls: DBNULL");
			}
			else
			{
				ret.AppendLine("InternalNumberIDForUndeliverableCalls: " + m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls.ToString());
			}
			if (m_TLocationEntry.m_Description_Is_Null)
			{
				ret.AppendLine("Description: DBNULL");
			}
			else
			{
				ret.AppendLine("Description: " + m_TLocationEntry.m_Description.ToString());
			}
			if (m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null)
			{
				ret.AppendLine("DefaultPublicAccessPrefix: DBNULL");
			}
			else
			{
				ret.AppendLine("DefaultPublicAccessPrefix: " + m_TLocationEntry.m_DefaultPublicAccessPrefix.ToString());
			}
			if (m_TLocationEntry.m_MaxInterlocationCalls_Is_Null)
			{
				ret.AppendLine("MaxInterlocationCalls: DBNULL");
			}
			else
			{
				ret.AppendLine("MaxInterlocationCalls: " + m_TLocationEntry.m_MaxInterlocationCalls.ToString());
			}
			if (m_TLocationEntry.m_SystemTimeZoneID_Is_Null)
			{
				ret.AppendLine("SystemTimeZoneID: DBNULL");
			}
			else
			{
				ret.AppendLine("SystemTimeZoneID: " + m_TLocationEntry.m_SystemTimeZoneID.ToString());
			}
			if (m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null)
			{
				ret.AppendLine("UndeliverableCallNumberNeedsConfigurarion: DBNULL");
			}
			else
			{
				ret.AppendLine("UndeliverableCallNumberNeedsConfigurarion: " + m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion.ToString());
			}
			if (m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null)
			{
				ret.AppendLine("ExternalNumberIDForUndeliverableCalls: DBNULL");
			}
			else
			{
				ret.AppendLine("ExternalNumberIDForUndeliverableCalls: " + m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls.ToString());
			}
			// Each AppendLine ends with Environment.NewLine, so the result also ends with one.
			return ret.ToString();
		}

		/// <summary>
		/// Clears the row id and disposes the prefix collection; the field values and flags stay as
		/// they were.
		/// </summary>
		public virtual void Dispose()
		{

			m_TLocationEntry.m_DataRowId = Guid.Empty;
			this.PublicAccessPrefixEntryCollection.Dispose();
		}

	}
}
