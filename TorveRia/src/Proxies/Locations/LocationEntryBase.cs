/*
 * Represents one location record on the client. All member values and their null flags live in a
 * transport object, and every accessor reads or writes that object while holding the parent list
 * as its lock. A new detached entry starts with every flag raised and then gets three defaults,
 * while an entry built for the parent list takes the received transport object unchanged.
 * SetTransportObject builds the public access prefix collection from the transport data, and
 * Update folds that collection back into the transport object before handing the entry to the
 * parent list. ApplyData, Clone and Verbose walk the same members in the same order, and every
 * MonitorEnter is paired with a MonitorExit in a finally block.
 */
using System;
using System.Text;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSLocation;
using TorroTia;
using TorroTia.DataSetUtils;
using TorroTia.Enums;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utilities;

namespace TorveRia.Proxies.Locations
{
    /// <summary>
    /// Client-side proxy for one location row. Every value lives in the transport object
    /// m_TLocationEntry, together with a parallel _Is_Null flag. A member counts as set only when
    /// its flag is false, whatever the stored value is. Access to all members is serialized on the
    /// parent LocationEnum while the entry is attached.
    /// </summary>
    public class LocationEntryBase : SUpdateObject, IDisposable
    {
        /// <summary>
        /// Holds every member value with its _Is_Null flag, the row id that MonitorEnter inspects,
        /// and the transport form of the prefix collection. SetTransportObject is the only method
        /// that assigns this field, so both constructors call it before any member is read.
        /// ApplyData reads the same field on the source entry directly, without going through its
        /// properties.
        /// </summary>
        internal TLocationEnum.TLocationEntry m_TLocationEntry;
        /// <summary>
        /// Parent list, or null while the entry is detached. It is also the lock object that
        /// MonitorEnter uses, it is handed to the prefix collection when that collection is built,
        /// and it must be non-null when Update reaches the parent call. Dispose sets it back to
        /// null.
        /// </summary>
        internal LocationEnum m_LocationEnum = null;

        #region Variable Types and Names Definition

        /// <summary>
        /// Rebuilt from the live prefix entries each time SetTransportObject runs. Update and
        /// fillTransportObjectsCollections turn it back into transport form. It stays null until
        /// the first SetTransportObject call assigns it.
        /// </summary>
        private PublicAccessPrefixEntryCollection m_PublicAccessPrefixEntryCollection;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a detached entry with no parent, so MonitorEnter takes no lock. Every member
        /// starts flagged as null. The row id stays empty, which MonitorEnter requires for a
        /// detached entry.
        /// </summary>
        public LocationEntryBase()
        {
            // Create Transport Object
            SetTransportObject(new TLocationEnum.TLocationEntry());

            // Set DBNULLS
            this.m_TLocationEntry.m_LocationID_Is_Null = true;
            // Name is the first member that ValidateNotNullMembers checks, so a new entry saved
            // with validation fails on Name until the Name setter has been used.
            this.m_TLocationEntry.m_Name_Is_Null = true;
            this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null = true;
            this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null = true;
            this.m_TLocationEntry.m_CountryCode_Is_Null = true;
            this.m_TLocationEntry.m_AreaCode_Is_Null = true;
            // This flag, the TimeZoneIndex flag and the UndeliverableCallNumberNeedsConfigurarion
            // flag are lowered again by SetDefaultValues at the end of this constructor, so on a
            // new entry those three read as set.
            this.m_TLocationEntry.m_TimeZoneDelta_Is_Null = true;
            this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = true;
            this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = true;
            this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = true;
            this.m_TLocationEntry.m_TimeZoneIndex_Is_Null = true;
            this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = true;
            this.m_TLocationEntry.m_Description_Is_Null = true;
            this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = true;
            this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = true;
            this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null = true;
            this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = true;
            // All eighteen members start flagged, so Verbose on a brand-new entry prints DBNULL
            // for every member except the three that SetDefaultValues fills.
            this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = true;

            // An empty row id is what lets MonitorEnter run without a lock while m_LocationEnum is
            // null. Any other value there would make every member access throw.
            this.m_TLocationEntry.m_DataRowId = Guid.Empty;

            //set Default values
            SetDefaultValues();
        }

        /// <summary>
        /// Wraps a transport object received through the parent list. The parent is set first, so
        /// that SetTransportObject builds the child collection with the parent already known.
        /// </summary>
        internal LocationEntryBase(LocationEnum LocationsEnum, TLocationEnum.TLocationEntry TEntry)
        {
            this.m_LocationEnum = LocationsEnum;

            // No flags are raised and SetDefaultValues is not called on this path. The values and
            // null flags are exactly those of the received transport object; only a missing prefix
            // enum is replaced by an empty one.
            SetTransportObject(TEntry);
        }

        #endregion

        #region Properties - from Transport Object m_TLocationEntry

        /// <summary>
        /// Hands out the transport object itself without taking the lock, so a caller that reads or
        /// writes its fields bypasses the serialization the properties provide.
        /// </summary>
        internal virtual TLocationEnum.TLocationEntry TLocationsEntry
        {
            get { return (this.m_TLocationEntry); }
        }
        /// <summary>
        /// Returns 0 while the entry has no parent.
        /// </summary>
        protected virtual Int64 ProxyNumber
        {
            // Read without MonitorEnter; it only forwards the parent's own ProxyNumber.
            get { return ((this.m_LocationEnum != null) ? this.m_LocationEnum.ProxyNumber : 0); }
        }

        #endregion

        #region Properties - Collections

        /// <summary>
        /// Returns the same collection instance until SetTransportObject replaces it. Changes made
        /// through it reach the transport object only when Update or
        /// fillTransportObjectsCollections flattens it.
        /// </summary>
        public virtual PublicAccessPrefixEntryCollection PublicAccessPrefixEntryCollection
        {
            get
            {
                // Every accessor below follows this shape. MonitorEnter returns the object it
                // locked, or null for a detached entry, and the finally block passes that same
                // value to MonitorExit, so the lock is released even when the body throws.
                Object mutex = this.MonitorEnter("PublicAccessPrefixEntryCollection,Get");
                try
                {
                    // Inside SetTransportObject this getter runs before the field is first
                    // assigned. It then yields null, which that method uses to skip disposing a
                    // collection that does not exist yet.
                    return this.m_PublicAccessPrefixEntryCollection;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        #endregion

        #region Properties - Entry Members

        /// <summary>
        /// Read-only. The id arrives with the transport object from the parent list or is copied by
        /// Clone, and ApplyData leaves it untouched.
        /// </summary>
        public virtual Int32 LocationID
        {
            get
            {
                Object mutex = this.MonitorEnter("LocationID,Get");
                try
                {
                    // The getter does not consult the null flag. On an entry whose id was never
                    // set it returns whatever the transport object holds, so check
                    // IsLocationIDNull first.
                    return (this.m_TLocationEntry.m_LocationID);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// ToString and Verbose branch on this flag to choose between the numeric id and a
        /// fallback.
        /// </summary>
        public virtual bool IsLocationIDNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsLocationIDNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_LocationID_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required. ValidateNotNullMembers checks Name first, so an entry that lacks several
        /// required members is reported as missing Name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                Object mutex = this.MonitorEnter("Name,Get");
                try
                {
                    // Like every getter here, this returns the stored string even while IsNameNull
                    // is true.
                    return (this.m_TLocationEntry.m_Name);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            // A null value throws, and the exception message points to SetNull(). The same rule
            // applies to every reference-typed setter below. Assigning any value, an empty string
            // included, clears the null flag.
            set
            {
                Object mutex = this.MonitorEnter("Name,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_Name = value;
                    // While the entry is attached, both writes happen under one lock, so a reader
                    // that also goes through MonitorEnter sees either the old pair or the new
                    // pair. With Name = "", IsNameNull becomes false and validation passes, since
                    // only the flag is checked.
                    this.m_TLocationEntry.m_Name_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// The setter lowers this flag. ApplyData and Clone can move it in either direction by
        /// copying another entry's flag.
        /// </summary>
        public virtual bool IsNameNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsNameNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_Name_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required and second in the validation order. The string is stored exactly as given, with
        /// no trimming and no format check.
        /// </summary>
        public virtual string LongDistCallPrefix
        {
            get
            {
                Object mutex = this.MonitorEnter("LongDistCallPrefix,Get");
                try
                {
                    return (this.m_TLocationEntry.m_LongDistCallPrefix);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("LongDistCallPrefix,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_LongDistCallPrefix = value;
                    this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// True on a new entry and on any entry whose transport object arrived with the flag
        /// raised.
        /// </summary>
        public virtual bool IsLongDistCallPrefixNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsLongDistCallPrefixNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required and checked third during validation. It is stored as given, like the other
        /// dialing prefixes.
        /// </summary>
        public virtual string InternationalCallPrefix
        {
            get
            {
                Object mutex = this.MonitorEnter("InternationalCallPrefix,Get");
                try
                {
                    return (this.m_TLocationEntry.m_InternationalCallPrefix);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("InternationalCallPrefix,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_InternationalCallPrefix = value;
                    this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsInternationalCallPrefixNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsInternationalCallPrefixNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Kept as a string, so a code with leading zeros keeps them. It is required and checked
        /// fourth.
        /// </summary>
        public virtual string CountryCode
        {
            get
            {
                Object mutex = this.MonitorEnter("CountryCode,Get");
                try
                {
                    return (this.m_TLocationEntry.m_CountryCode);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("CountryCode,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_CountryCode = value;
                    this.m_TLocationEntry.m_CountryCode_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsCountryCodeNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsCountryCodeNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_CountryCode_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// The last of the string dialing members that validation requires; it is checked fifth.
        /// </summary>
        public virtual string AreaCode
        {
            get
            {
                Object mutex = this.MonitorEnter("AreaCode,Get");
                try
                {
                    return (this.m_TLocationEntry.m_AreaCode);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("AreaCode,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_AreaCode = value;
                    this.m_TLocationEntry.m_AreaCode_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsAreaCodeNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsAreaCodeNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_AreaCode_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Value-typed setters cannot receive null. Any assignment, including 0, marks the member
        /// as set.
        /// </summary>
        public virtual int TimeZoneDelta
        {
            // On a new entry this starts at 0 with its flag lowered, so it passes validation even
            // if it is never assigned.
            get
            {
                Object mutex = this.MonitorEnter("TimeZoneDelta,Get");
                try
                {
                    return (this.m_TLocationEntry.m_TimeZoneDelta);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("TimeZoneDelta,Set");
                try
                {
                    // No range check is applied. Any Int32, negative values included, is stored
                    // and marks the member as set.
                    this.m_TLocationEntry.m_TimeZoneDelta = value;
                    this.m_TLocationEntry.m_TimeZoneDelta_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// After SetDefaultValues this reads false on a new entry. It can turn true again when
        /// ApplyData copies a raised flag from another entry.
        /// </summary>
        public virtual bool IsTimeZoneDeltaNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsTimeZoneDeltaNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_TimeZoneDelta_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Always wraps the stored DateTime, even when the null flag is set. Callers must check
        /// IsBeginDayLightSavingTimeNull first.
        /// </summary>
        public virtual SDateTime BeginDayLightSavingTime
        {
            // Optional member. A new wrapper is created on every read, so two reads return
            // different SDateTime objects carrying the same DateTime.
            get
            {
                Object mutex = this.MonitorEnter("BeginDayLightSavingTime,Get");
                try
                {
                    return (new SDateTime(this.m_TLocationEntry.m_BeginDayLightSavingTime));
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("BeginDayLightSavingTime,Set");
                try
                {
                    // SDateTime is a reference type here, so null can arrive and is rejected. To
                    // clear the member, call SetBeginDayLightSavingTimeNull.
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // The SDateTime is unwrapped, so only the DateTime value is kept in the
                    // transport object.
                    this.m_TLocationEntry.m_BeginDayLightSavingTime = value.DateTime;
                    this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        /// <summary>
        /// ValidateNotNullMembers never checks this flag, so it may stay true through a validating
        /// Update.
        /// </summary>
        public virtual bool IsBeginDayLightSavingTimeNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsBeginDayLightSavingTimeNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Same shape as BeginDayLightSavingTime: optional, wrapped anew on each read, and cleared
        /// with SetEndDayLightSavingTimeNull.
        /// </summary>
        public virtual SDateTime EndDayLightSavingTime
        {
            get
            {
                Object mutex = this.MonitorEnter("EndDayLightSavingTime,Get");
                try
                {
                    // Returns the stored DateTime even while IsEndDayLightSavingTimeNull is true,
                    // so check the flag first.
                    return (new SDateTime(this.m_TLocationEntry.m_EndDayLightSavingTime));
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("EndDayLightSavingTime,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // value.DateTime is read once here and its value stored. The SDateTime object
                    // itself is not kept by the entry.
                    this.m_TLocationEntry.m_EndDayLightSavingTime = value.DateTime;
                    this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsEndDayLightSavingTimeNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsEndDayLightSavingTimeNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional. SetDayLightSavingTimeDeltaNull raises its flag and leaves the stored number in
        /// place.
        /// </summary>
        public virtual int DayLightSavingTimeDelta
        {
            get
            {
                Object mutex = this.MonitorEnter("DayLightSavingTimeDelta,Get");
                try
                {
                    return (this.m_TLocationEntry.m_DayLightSavingTimeDelta);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("DayLightSavingTimeDelta,Set");
                try
                {
                    // No range check. 0 is a set value, distinct from a raised flag.
                    this.m_TLocationEntry.m_DayLightSavingTimeDelta = value;
                    this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsDayLightSavingTimeDeltaNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsDayLightSavingTimeDeltaNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required. A new entry receives 101 through SetTimeZoneIndexDefaultValue, so it reads 101
        /// with IsTimeZoneIndexNull false until it is assigned.
        /// </summary>
        public virtual int TimeZoneIndex
        {
            get
            {
                Object mutex = this.MonitorEnter("TimeZoneIndex,Get");
                try
                {
                    return (this.m_TLocationEntry.m_TimeZoneIndex);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("TimeZoneIndex,Set");
                try
                {
                    // Any Int32 is stored; this setter applies no range rule.
                    this.m_TLocationEntry.m_TimeZoneIndex = value;
                    this.m_TLocationEntry.m_TimeZoneIndex_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsTimeZoneIndexNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsTimeZoneIndexNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_TimeZoneIndex_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional and held as a plain int id. SetInternalNumberIDForUndeliverableCallsNull raises
        /// its flag without resetting the number.
        /// </summary>
        public virtual int InternalNumberIDForUndeliverableCalls
        {
            get
            {
                Object mutex = this.MonitorEnter("InternalNumberIDForUndeliverableCalls,Get");
                try
                {
                    return (this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("InternalNumberIDForUndeliverableCalls,Set");
                try
                {
                    this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = value;
                    this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsInternalNumberIDForUndeliverableCallsNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsInternalNumberIDForUndeliverableCallsNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional text that validation ignores. SetDescriptionNull raises its flag while keeping
        /// the old string.
        /// </summary>
        public virtual string Description
        {
            get
            {
                Object mutex = this.MonitorEnter("Description,Get");
                try
                {
                    return (this.m_TLocationEntry.m_Description);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("Description,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    // An empty string is stored as a set value, and Verbose prints it as
                    // "Description: " rather than DBNULL.
                    this.m_TLocationEntry.m_Description = value;
                    this.m_TLocationEntry.m_Description_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsDescriptionNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsDescriptionNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_Description_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required and checked eighth. It is stored as given and is not compared with the entries
        /// of PublicAccessPrefixEntryCollection.
        /// </summary>
        public virtual string DefaultPublicAccessPrefix
        {
            get
            {
                Object mutex = this.MonitorEnter("DefaultPublicAccessPrefix,Get");
                try
                {
                    return (this.m_TLocationEntry.m_DefaultPublicAccessPrefix);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("DefaultPublicAccessPrefix,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_DefaultPublicAccessPrefix = value;
                    this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsDefaultPublicAccessPrefixNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsDefaultPublicAccessPrefixNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional. 0 and negative values are stored as given and count as set.
        /// </summary>
        public virtual int MaxInterlocationCalls
        {
            get
            {
                Object mutex = this.MonitorEnter("MaxInterlocationCalls,Get");
                try
                {
                    return (this.m_TLocationEntry.m_MaxInterlocationCalls);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("MaxInterlocationCalls,Set");
                try
                {
                    this.m_TLocationEntry.m_MaxInterlocationCalls = value;
                    this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsMaxInterlocationCallsNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsMaxInterlocationCallsNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required and checked ninth. The identifier string is stored without being looked up.
        /// </summary>
        public virtual string SystemTimeZoneID
        {
            get
            {
                Object mutex = this.MonitorEnter("SystemTimeZoneID,Get");
                try
                {
                    return (this.m_TLocationEntry.m_SystemTimeZoneID);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("SystemTimeZoneID,Set");
                try
                {
                    if (value == null)
                    {
                        throw new SBaseException("Use SetNull() Method");
                    }

                    this.m_TLocationEntry.m_SystemTimeZoneID = value;
                    this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsSystemTimeZoneIDNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsSystemTimeZoneIDNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Required bool. A new entry holds false with the flag lowered because SetDefaultValues
        /// calls SetUndeliverableCallNumberNeedsConfigurarionDefaultValue.
        /// </summary>
        public virtual bool UndeliverableCallNumberNeedsConfigurarion
        {
            get
            {
                Object mutex = this.MonitorEnter("UndeliverableCallNumberNeedsConfigurarion,Get");
                try
                {
                    return (this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("UndeliverableCallNumberNeedsConfigurarion,Set");
                try
                {
                    // Assigning false clears the flag as well, so false set here and false set by
                    // default both pass validation.
                    this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = value;
                    this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsUndeliverableCallNumberNeedsConfigurarionNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsUndeliverableCallNumberNeedsConfigurarionNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Optional id, flagged null with SetExternalNumberIDForUndeliverableCallsNull; validation
        /// does not check it.
        /// </summary>
        public virtual int ExternalNumberIDForUndeliverableCalls
        {
            get
            {
                Object mutex = this.MonitorEnter("ExternalNumberIDForUndeliverableCalls,Get");
                try
                {
                    return (this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }

            set
            {
                Object mutex = this.MonitorEnter("ExternalNumberIDForUndeliverableCalls,Set");
                try
                {
                    this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = value;
                    this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }
        public virtual bool IsExternalNumberIDForUndeliverableCallsNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsExternalNumberIDForUndeliverableCallsNull,Get");
                try
                {
                    return (this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null);
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        #endregion

        #region Methods

        // All collections and other properties and fields, which are non-transport,
        // are to be initialized here.
        internal virtual void SetTransportObject(TLocationEnum.TLocationEntry TEntry)
        {
            // Assigned first because the null check, the collection getter and the collection
            // constructor below all read through this field.
            this.m_TLocationEntry = TEntry;

            // Make sure collections are not instantiated to null.
            if (this.m_TLocationEntry.m_TPublicAccessPrefixEnum == null)
            {
                // Both arrays are given length zero, so the collection is built from an empty
                // array rather than null. A prefix enum that already exists is kept as received,
                // and its arrays are not checked.
                this.m_TLocationEntry.m_TPublicAccessPrefixEnum = new TPublicAccessPrefixEnum();
                this.m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[0];
                this.m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixDeletedEntries = new TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[0];
            }

            // On the first call the collection field is still null. On later calls the old
            // collection is disposed before it is replaced, so it no longer refers to this entry.
            if (this.PublicAccessPrefixEntryCollection != null)
            {
                this.PublicAccessPrefixEntryCollection.Dispose();
            }
            // The downcast assumes that the runtime type is always LocationEntry. A
            // different subclass of LocationEntryBase would throw InvalidCastException here. Only
            // the live entries array is passed, so deleted entries are not loaded into the
            // collection.
            this.m_PublicAccessPrefixEntryCollection = new PublicAccessPrefixEntryCollection((LocationEntry)this,
                                                              this.m_LocationEnum,
                                                              this.m_TLocationEntry.m_TPublicAccessPrefixEnum.PublicAccessPrefixEntries);
        }

        /// <summary>
        /// Saves this entry through its parent list. The child collection is flattened into the
        /// transport object before the parent is called, so the parent always sees the current
        /// prefixes. An entry without a parent throws after that flattening has been done.
        /// </summary>
        public override void Update(bool validateAndSave)
        {
            // The lock is held for the whole save, including the call into the parent list, so no
            // other thread going through MonitorEnter can change this entry mid-save.
            Object mutex = this.MonitorEnter("Update");
            try
            {
                if (validateAndSave)
                {
                    // Validation runs before the collection is flattened, so a missing required
                    // member throws SConfigDataException without touching the transport prefix
                    // enum.
                    this.ValidateNotNullMembers();
                }

                // Update all direct member Enums
                // -- Update TransportObject from all child collections
                this.m_TLocationEntry.m_TPublicAccessPrefixEnum = this.PublicAccessPrefixEntryCollection.asTEntryEnum();

                // update entries in the Enum
                if (this.m_LocationEnum == null)
                {
                    throw new SBaseException("EntryObject is not part of an EnumObject.");
                }

                // If a validating save fails, the entry is pushed to the parent once more without
                // validation and the original exception is rethrown. The parent then still holds
                // the edited values even though they were rejected.
                try
                {
                    // The cast to LocationEntry relies on the runtime type. The parent receives
                    // this object itself, not a copy.
                    m_LocationEnum.Update((LocationEntry)this, validateAndSave);
                }
                catch (Exception)
                {
                    if (validateAndSave)
                    {
                        m_LocationEnum.Update((LocationEntry)this, false);
                    }
                    // A bare throw keeps the original stack trace. If the repeated unvalidated
                    // Update also throws, that second exception propagates instead.
                    throw;
                }
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// 0 is stored through the property, so the null flag is cleared as well.
        /// </summary>
        public virtual void SetTimeZoneDeltaDefaultValue()
        {
            Object mutex = this.MonitorEnter("SetTimeZoneDeltaDefaultValue");
            try
            {
                // Goes through the setter, which calls MonitorEnter again. On an attached entry
                // the thread already holds the parent lock, so the nested enter just takes it once
                // more.
                this.TimeZoneDelta = 0;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Only the null flag is raised. The old value stays in the field and is still copied by
        /// ApplyData and Clone.
        /// </summary>
        public virtual void SetBeginDayLightSavingTimeNull()
        {
            Object mutex = this.MonitorEnter("SetBeginDayLightSavingTimeNull");
            try
            {
                // Afterwards BeginDayLightSavingTime still returns the old date, while Verbose
                // prints DBNULL for it.
                this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetEndDayLightSavingTimeNull()
        {
            Object mutex = this.MonitorEnter("SetEndDayLightSavingTimeNull");
            try
            {
                // m_EndDayLightSavingTime is left as it was; only the flag decides whether the
                // member counts as set.
                this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetDayLightSavingTimeDeltaNull()
        {
            Object mutex = this.MonitorEnter("SetDayLightSavingTimeDeltaNull");
            try
            {
                // Example: with DayLightSavingTimeDelta = 60 before this call, the getter still
                // returns 60 afterwards while IsDayLightSavingTimeDeltaNull is true.
                this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// The default index 101 is written through the property, so the member also counts as set.
        /// </summary>
        public virtual void SetTimeZoneIndexDefaultValue()
        {
            Object mutex = this.MonitorEnter("SetTimeZoneIndexDefaultValue");
            try
            {
                this.TimeZoneIndex = 101;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetInternalNumberIDForUndeliverableCallsNull()
        {
            Object mutex = this.MonitorEnter("SetInternalNumberIDForUndeliverableCallsNull");
            try
            {
                // Validation does not check this member, so raising its flag never makes a
                // validating Update fail.
                this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetDescriptionNull()
        {
            Object mutex = this.MonitorEnter("SetDescriptionNull");
            try
            {
                // Description keeps its string; Verbose and validation look at the flag alone.
                this.m_TLocationEntry.m_Description_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetMaxInterlocationCallsNull()
        {
            Object mutex = this.MonitorEnter("SetMaxInterlocationCallsNull");
            try
            {
                // MaxInterlocationCalls keeps its number. Verbose reads the raised flag, and
                // validation accepts the member either way.
                this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Stores false as an explicit value, which is enough for ValidateNotNullMembers to accept
        /// this required member.
        /// </summary>
        public virtual void SetUndeliverableCallNumberNeedsConfigurarionDefaultValue()
        {
            Object mutex = this.MonitorEnter("SetUndeliverableCallNumberNeedsConfigurarionDefaultValue");
            try
            {
                this.UndeliverableCallNumberNeedsConfigurarion = false;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void SetExternalNumberIDForUndeliverableCallsNull()
        {
            Object mutex = this.MonitorEnter("SetExternalNumberIDForUndeliverableCallsNull");
            try
            {
                // The external id keeps its number and may stay flagged through a validating save.
                this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = true;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }


        /// <summary>
        /// Copies every data member and its null flag from the given entry. LocationID, the parent
        /// and the row id of this entry are kept, so the copy can be saved as the existing row.
        /// Only this entry's lock is taken; the source entry is read without its own lock. A null
        /// entry throws NullReferenceException.
        /// </summary>
        public virtual void ApplyData(LocationEntry entry)
        {
            Object mutex = this.MonitorEnter("ApplyData");
            try
            {
                // Copy members from entry
                this.m_TLocationEntry.m_Name_Is_Null = entry.m_TLocationEntry.m_Name_Is_Null;
                // Each flag is copied next to its value. A member that is null on the source
                // becomes null here, and its value is overwritten with the source's stored value
                // as well.
                this.m_TLocationEntry.m_Name = entry.m_TLocationEntry.m_Name;
                this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null = entry.m_TLocationEntry.m_LongDistCallPrefix_Is_Null;
                this.m_TLocationEntry.m_LongDistCallPrefix = entry.m_TLocationEntry.m_LongDistCallPrefix;
                this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null = entry.m_TLocationEntry.m_InternationalCallPrefix_Is_Null;
                this.m_TLocationEntry.m_InternationalCallPrefix = entry.m_TLocationEntry.m_InternationalCallPrefix;
                this.m_TLocationEntry.m_CountryCode_Is_Null = entry.m_TLocationEntry.m_CountryCode_Is_Null;
                this.m_TLocationEntry.m_CountryCode = entry.m_TLocationEntry.m_CountryCode;
                this.m_TLocationEntry.m_AreaCode_Is_Null = entry.m_TLocationEntry.m_AreaCode_Is_Null;
                this.m_TLocationEntry.m_AreaCode = entry.m_TLocationEntry.m_AreaCode;
                this.m_TLocationEntry.m_TimeZoneDelta_Is_Null = entry.m_TLocationEntry.m_TimeZoneDelta_Is_Null;
                this.m_TLocationEntry.m_TimeZoneDelta = entry.m_TLocationEntry.m_TimeZoneDelta;
                this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = entry.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null;
                this.m_TLocationEntry.m_BeginDayLightSavingTime = entry.m_TLocationEntry.m_BeginDayLightSavingTime;
                this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = entry.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null;
                this.m_TLocationEntry.m_EndDayLightSavingTime = entry.m_TLocationEntry.m_EndDayLightSavingTime;
                this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = entry.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null;
                this.m_TLocationEntry.m_DayLightSavingTimeDelta = entry.m_TLocationEntry.m_DayLightSavingTimeDelta;
                this.m_TLocationEntry.m_TimeZoneIndex_Is_Null = entry.m_TLocationEntry.m_TimeZoneIndex_Is_Null;
                this.m_TLocationEntry.m_TimeZoneIndex = entry.m_TLocationEntry.m_TimeZoneIndex;
                this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = entry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null;
                this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = entry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls;
                this.m_TLocationEntry.m_Description_Is_Null = entry.m_TLocationEntry.m_Description_Is_Null;
                this.m_TLocationEntry.m_Description = entry.m_TLocationEntry.m_Description;
                this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = entry.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null;
                this.m_TLocationEntry.m_DefaultPublicAccessPrefix = entry.m_TLocationEntry.m_DefaultPublicAccessPrefix;
                this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = entry.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null;
                this.m_TLocationEntry.m_MaxInterlocationCalls = entry.m_TLocationEntry.m_MaxInterlocationCalls;
                this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null = entry.m_TLocationEntry.m_SystemTimeZoneID_Is_Null;
                this.m_TLocationEntry.m_SystemTimeZoneID = entry.m_TLocationEntry.m_SystemTimeZoneID;
                this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = entry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null;
                this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = entry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion;
                this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = entry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null;
                // This walks the same members in the same order as Clone, without LocationID; the
                // prefix collection is copied next by CopyFrom.
                this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = entry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls;

                // apply from collections
                this.PublicAccessPrefixEntryCollection.CopyFrom(entry.PublicAccessPrefixEntryCollection);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Checks the required members in a fixed order and throws for the first one that is still
        /// null, naming that member. The dialing prefixes, the codes, the time zone members, the
        /// default access prefix and the undeliverable-call flag are required. Daylight-saving
        /// members, Description, MaxInterlocationCalls and the undeliverable number ids may stay
        /// null.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            Object mutex = this.MonitorEnter("ValidateNotNullMembers");
            try
            {
                // Example: with only Name and LongDistCallPrefix set, the checks stop at
                // InternationalCallPrefix and the exception names that member. Later members are
                // not inspected.
                if (this.m_TLocationEntry.m_Name_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "Name");
                }
                if (this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "LongDistCallPrefix");
                }
                if (this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "InternationalCallPrefix");
                }
                if (this.m_TLocationEntry.m_CountryCode_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "CountryCode");
                }
                if (this.m_TLocationEntry.m_AreaCode_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "AreaCode");
                }
                // On a new entry this passes without any assignment, because SetDefaultValues
                // lowered the flag in the constructor. The same holds for TimeZoneIndex and for
                // the last check below.
                if (this.m_TLocationEntry.m_TimeZoneDelta_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "TimeZoneDelta");
                }
                if (this.m_TLocationEntry.m_TimeZoneIndex_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "TimeZoneIndex");
                }
                // Required even though the prefix collection itself is not validated here.
                if (this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "DefaultPublicAccessPrefix");
                }
                if (this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "SystemTimeZoneID");
                }
                if (this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null)
                {
                    throw new SConfigDataException(SMessageResources.VALUENE_VALIDATION_FAILED, "UndeliverableCallNumberNeedsConfigurarion");
                }
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        //Transfers Collection Members from  Proxy Object to TransportObject
        internal static void fillTransportObjectsCollections(TLocationEnum.TLocationEntry tEntry, LocationEntry Entry)
        {
            // Performs the same flattening as Update, but without taking a lock, validating or
            // calling the parent. Entry must not be null.
            tEntry.m_TPublicAccessPrefixEnum = Entry.PublicAccessPrefixEntryCollection.asTEntryEnum();
        }

        /// <summary>
        /// A default counts as a set value, so these three members always pass validation unless
        /// they are nulled afterwards.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Object mutex = this.MonitorEnter("SetDefaultValues");
            try
            {
                // Each call enters the lock through its own MonitorEnter and again through the
                // property setter. The three calls are independent, so their order does not
                // matter.
                this.SetTimeZoneDeltaDefaultValue();
                this.SetTimeZoneIndexDefaultValue();
                this.SetUndeliverableCallNumberNeedsConfigurarionDefaultValue();
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Uses the LocationID when it is set. A new entry that has not been saved falls back to
        /// SObjectID, so an entry always has a printable key.
        /// </summary>
        public override string ToString()
        {
            Object mutex = this.MonitorEnter("ToString");
            try
            {
                string returnStr = "";
                if (this.m_TLocationEntry.m_LocationID_Is_Null)
                {
                    // SObjectID comes from SUpdateObject. Example: with the flag raised the result
                    // is the SObjectID text; with LocationID 42 and the flag lowered it is "42".
                    returnStr += this.SObjectID.ToString();
                }
                else
                {
                    returnStr += this.m_TLocationEntry.m_LocationID.ToString();
                }

                return (returnStr);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Returns a new, detached LocationEntry that includes LocationID, unlike ApplyData. The
        /// clone has no parent and an empty row id, so it can be read without a lock but must be
        /// attached to a list before Update will accept it.
        /// </summary>
        public virtual LocationEntry Clone()
        {
            Object mutex = this.MonitorEnter("Clone");
            try
            {
                // The default constructor raises every flag and applies the defaults. Each pair
                // below then overwrites both, so the clone ends with this entry's flags, not the
                // defaults.
                LocationEntry cEntry = new LocationEntry();

                // Copy all Non-collection Members
                cEntry.m_TLocationEntry.m_LocationID_Is_Null = this.m_TLocationEntry.m_LocationID_Is_Null;
                // LocationID and its flag are copied, so the clone keeps the saved row's id,
                // unlike ApplyData.
                cEntry.m_TLocationEntry.m_LocationID = this.m_TLocationEntry.m_LocationID;
                cEntry.m_TLocationEntry.m_Name_Is_Null = this.m_TLocationEntry.m_Name_Is_Null;
                cEntry.m_TLocationEntry.m_Name = this.m_TLocationEntry.m_Name;
                cEntry.m_TLocationEntry.m_LongDistCallPrefix_Is_Null = this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null;
                cEntry.m_TLocationEntry.m_LongDistCallPrefix = this.m_TLocationEntry.m_LongDistCallPrefix;
                cEntry.m_TLocationEntry.m_InternationalCallPrefix_Is_Null = this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null;
                cEntry.m_TLocationEntry.m_InternationalCallPrefix = this.m_TLocationEntry.m_InternationalCallPrefix;
                cEntry.m_TLocationEntry.m_CountryCode_Is_Null = this.m_TLocationEntry.m_CountryCode_Is_Null;
                cEntry.m_TLocationEntry.m_CountryCode = this.m_TLocationEntry.m_CountryCode;
                cEntry.m_TLocationEntry.m_AreaCode_Is_Null = this.m_TLocationEntry.m_AreaCode_Is_Null;
                cEntry.m_TLocationEntry.m_AreaCode = this.m_TLocationEntry.m_AreaCode;
                cEntry.m_TLocationEntry.m_TimeZoneDelta_Is_Null = this.m_TLocationEntry.m_TimeZoneDelta_Is_Null;
                cEntry.m_TLocationEntry.m_TimeZoneDelta = this.m_TLocationEntry.m_TimeZoneDelta;
                cEntry.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null = this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null;
                cEntry.m_TLocationEntry.m_BeginDayLightSavingTime = this.m_TLocationEntry.m_BeginDayLightSavingTime;
                cEntry.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null = this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null;
                cEntry.m_TLocationEntry.m_EndDayLightSavingTime = this.m_TLocationEntry.m_EndDayLightSavingTime;
                cEntry.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null = this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null;
                cEntry.m_TLocationEntry.m_DayLightSavingTimeDelta = this.m_TLocationEntry.m_DayLightSavingTimeDelta;
                cEntry.m_TLocationEntry.m_TimeZoneIndex_Is_Null = this.m_TLocationEntry.m_TimeZoneIndex_Is_Null;
                cEntry.m_TLocationEntry.m_TimeZoneIndex = this.m_TLocationEntry.m_TimeZoneIndex;
                cEntry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null = this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null;
                cEntry.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls = this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls;
                cEntry.m_TLocationEntry.m_Description_Is_Null = this.m_TLocationEntry.m_Description_Is_Null;
                cEntry.m_TLocationEntry.m_Description = this.m_TLocationEntry.m_Description;
                cEntry.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null = this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null;
                cEntry.m_TLocationEntry.m_DefaultPublicAccessPrefix = this.m_TLocationEntry.m_DefaultPublicAccessPrefix;
                cEntry.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null = this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null;
                cEntry.m_TLocationEntry.m_MaxInterlocationCalls = this.m_TLocationEntry.m_MaxInterlocationCalls;
                cEntry.m_TLocationEntry.m_SystemTimeZoneID_Is_Null = this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null;
                cEntry.m_TLocationEntry.m_SystemTimeZoneID = this.m_TLocationEntry.m_SystemTimeZoneID;
                cEntry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null = this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null;
                cEntry.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion = this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion;
                cEntry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null = this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null;
                cEntry.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls = this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls;

                // Copy all Collection Member's Entries
                cEntry.PublicAccessPrefixEntryCollection.CopyFrom(this.PublicAccessPrefixEntryCollection);

                // The clone's collection has been filled by CopyFrom while this entry's lock was
                // held. The clone itself is detached, so its own MonitorEnter calls take no lock.
                return (cEntry);
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Dumps every member on its own line. A member whose flag is set is printed as DBNULL.
        /// Reference members that are set are dereferenced, so a null string with its flag cleared
        /// throws here.
        /// </summary>
        public virtual string Verbose()
        {
            Object mutex = this.MonitorEnter("Verbose");
            try
            {
                StringBuilder returnStr = new StringBuilder();
                // Members appear in the transport field order, one line each; the prefix
                // collection is not printed.
                if (this.m_TLocationEntry.m_LocationID_Is_Null)
                {
                    returnStr.AppendLine("LocationID: DBNULL");
                }
                else
                {
                    // A default-constructed entry takes the DBNULL branch above, since
                    // SetDefaultValues never sets LocationID.
                    returnStr.AppendLine("LocationID: " + this.m_TLocationEntry.m_LocationID.ToString());
                }
                if (this.m_TLocationEntry.m_Name_Is_Null)
                {
                    returnStr.AppendLine("Name: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("Name: " + this.m_TLocationEntry.m_Name.ToString());
                }
                if (this.m_TLocationEntry.m_LongDistCallPrefix_Is_Null)
                {
                    returnStr.AppendLine("LongDistCallPrefix: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("LongDistCallPrefix: " + this.m_TLocationEntry.m_LongDistCallPrefix.ToString());
                }
                if (this.m_TLocationEntry.m_InternationalCallPrefix_Is_Null)
                {
                    returnStr.AppendLine("InternationalCallPrefix: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("InternationalCallPrefix: " + this.m_TLocationEntry.m_InternationalCallPrefix.ToString());
                }
                if (this.m_TLocationEntry.m_CountryCode_Is_Null)
                {
                    returnStr.AppendLine("CountryCode: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("CountryCode: " + this.m_TLocationEntry.m_CountryCode.ToString());
                }
                if (this.m_TLocationEntry.m_AreaCode_Is_Null)
                {
                    returnStr.AppendLine("AreaCode: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("AreaCode: " + this.m_TLocationEntry.m_AreaCode.ToString());
                }
                if (this.m_TLocationEntry.m_TimeZoneDelta_Is_Null)
                {
                    returnStr.AppendLine("TimeZoneDelta: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("TimeZoneDelta: " + this.m_TLocationEntry.m_TimeZoneDelta.ToString());
                }
                if (this.m_TLocationEntry.m_BeginDayLightSavingTime_Is_Null)
                {
                    returnStr.AppendLine("BeginDayLightSavingTime: DBNULL");
                }
                else
                {
                    // DateTime.ToString uses the current culture's format, so this line can differ
                    // between machines with different regional settings.
                    returnStr.AppendLine("BeginDayLightSavingTime: " + this.m_TLocationEntry.m_BeginDayLightSavingTime.ToString());
                }
                if (this.m_TLocationEntry.m_EndDayLightSavingTime_Is_Null)
                {
                    returnStr.AppendLine("EndDayLightSavingTime: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("EndDayLightSavingTime: " + this.m_TLocationEntry.m_EndDayLightSavingTime.ToString());
                }
                if (this.m_TLocationEntry.m_DayLightSavingTimeDelta_Is_Null)
                {
                    returnStr.AppendLine("DayLightSavingTimeDelta: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("DayLightSavingTimeDelta: " + this.m_TLocationEntry.m_DayLightSavingTimeDelta.ToString());
                }
                if (this.m_TLocationEntry.m_TimeZoneIndex_Is_Null)
                {
                    returnStr.AppendLine("TimeZoneIndex: DBNULL");
                }
                else
                {
                    // On a new entry this prints "TimeZoneIndex: 101", one of the three members
                    // SetDefaultValues fills.
                    returnStr.AppendLine("TimeZoneIndex: " + this.m_TLocationEntry.m_TimeZoneIndex.ToString());
                }
                if (this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls_Is_Null)
                {
                    returnStr.AppendLine("InternalNumberIDForUndeliverableCalls: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("InternalNumberIDForUndeliverableCalls: " + this.m_TLocationEntry.m_InternalNumberIDForUndeliverableCalls.ToString());
                }
                if (this.m_TLocationEntry.m_Description_Is_Null)
                {
                    returnStr.AppendLine("Description: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("Description: " + this.m_TLocationEntry.m_Description.ToString());
                }
                if (this.m_TLocationEntry.m_DefaultPublicAccessPrefix_Is_Null)
                {
                    returnStr.AppendLine("DefaultPublicAccessPrefix: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("DefaultPublicAccessPrefix: " + this.m_TLocationEntry.m_DefaultPublicAccessPrefix.ToString());
                }
                if (this.m_TLocationEntry.m_MaxInterlocationCalls_Is_Null)
                {
                    returnStr.AppendLine("MaxInterlocationCalls: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("MaxInterlocationCalls: " + this.m_TLocationEntry.m_MaxInterlocationCalls.ToString());
                }
                if (this.m_TLocationEntry.m_SystemTimeZoneID_Is_Null)
                {
                    returnStr.AppendLine("SystemTimeZoneID: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("SystemTimeZoneID: " + this.m_TLocationEntry.m_SystemTimeZoneID.ToString());
                }
                if (this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion_Is_Null)
                {
                    returnStr.AppendLine("UndeliverableCallNumberNeedsConfigurarion: DBNULL");
                }
                else
                {
                    // A bool prints as True or False.
                    returnStr.AppendLine("UndeliverableCallNumberNeedsConfigurarion: " + this.m_TLocationEntry.m_UndeliverableCallNumberNeedsConfigurarion.ToString());
                }
                if (this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls_Is_Null)
                {
                    returnStr.AppendLine("ExternalNumberIDForUndeliverableCalls: DBNULL");
                }
                else
                {
                    returnStr.AppendLine("ExternalNumberIDForUndeliverableCalls: " + this.m_TLocationEntry.m_ExternalNumberIDForUndeliverableCalls.ToString());
                }

                // Every line, the last one included, ends with the newline that AppendLine adds.
                return (returnStr.ToString());
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        // Dispose - Needed to remove dependencies between a child Enumeration and the parent (any other Enumerations)
        // so the child and parent can exist without the other.
        public virtual void Dispose()
        {
            Object mutex = this.MonitorEnter("Dispose");
            try
            {
                // Clearing the parent detaches the entry, so the MonitorEnter calls that follow
                // take no lock.
                this.m_LocationEnum = null;
                // The row id must be emptied before the collection getter below calls
                // MonitorEnter. With a null parent and a non-empty row id, that call would throw
                // SSystemCodeException.
                this.m_TLocationEntry.m_DataRowId = Guid.Empty;

                // Dispose Collections and Collection's Entries == This Entry
                this.PublicAccessPrefixEntryCollection.Dispose();
            }
            finally
            {
                // mutex still refers to the parent captured at the start, so the lock taken on
                // entry is released even though m_LocationEnum is now null.
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Locks on the parent list, so every entry of one list shares a single lock and parent and
        /// entries cannot deadlock against each other. A detached entry runs without a lock, but
        /// only while its row id is empty; a detached entry that still carries a row id is treated
        /// as a coding error and throws.
        /// </summary>
        internal virtual object MonitorEnter(string methodName)
        {
            // The parent is read once into a local, so the object locked here is the one returned,
            // even if Dispose later clears the field.
            Object objectToSychOn = this.m_LocationEnum;

            if (objectToSychOn == null)
            {
                // A detached entry with an empty row id passes this check; the default constructor
                // and Dispose both leave the entry in that state.
                if (this.m_TLocationEntry.m_DataRowId != Guid.Empty)
                {
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
                }

                // Null tells MonitorExit that no lock was taken.
                return (null);
            }

            // Monitor is reentrant on the same thread, so properties and setters called from
            // inside other locked members of this entry do not block.
            System.Threading.Monitor.Enter(objectToSychOn);

            // Callers must pass this exact object to MonitorExit.
            return (objectToSychOn);
        }

        /// <summary>
        /// A null mutex means MonitorEnter took no lock because the entry is detached, so there is
        /// nothing to release. Every MonitorEnter must be paired with exactly one MonitorExit on
        /// the same object.
        /// </summary>
        internal virtual void MonitorExit(object mutex)
        {
            if (mutex == null)
            {
                return;
            }

            // Monitor.Exit throws SynchronizationLockException if the calling thread does not hold
            // the lock, so a mutex from another thread or a second exit fails here.
            System.Threading.Monitor.Exit(mutex);
        }

        #endregion

        #region Class Members

        /// <summary>
        /// Trace category shared by every entry of this type.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIBRARY, typeof(LocationEntry));
        #endregion

    }//End of LocationEntryBase class
}//End of namespace
