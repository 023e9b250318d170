/*
 * Wraps one transport record from the WSPortBundle service in a lockable proxy that exposes its
 * PortID, ItemType, ItemID and PublishedItemID, each with a null flag. Each setter writes the
 * value and clears the matching flag, and Verbose prints DBNULL for any flagged field. Every
 * accessor first calls MonitorEnter, which locks the owning PortBundleEnum, so all entries under
 * the same enum share one lock; entries built with the public constructor have no enum and run
 * unlocked. The owning collection sets parentEntry when the entry is added, and Dispose drops both
 * back-references.
 */
using System;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

using TorroTia.Exceptions;
using TorroTia.Tracing;

using TorveRia.WSPortBundle;

namespace TorveRia.Proxies.PortBundle
{
    public class PublishedItemEntry : SObject, IDisposable
    {
        #region FIELDS
        /// <summary>
        /// The transport record every property reads and writes through; it is assigned only by
        /// SetTransportObject, which the public constructor calls with a fresh record.
        /// </summary>
        internal TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry m_TPublishedItemEntry;
        /// <summary>
        /// Set by PublishedItemEntryCollection.Add and its indexer setter, never by either
        /// constructor, so it stays null for an entry never placed in a collection.
        /// </summary>
        internal PortEntry parentEntry;
        /// <summary>
        /// Serves both as the lock object for MonitorEnter and as the source of ProxyNumber; it is
        /// null for entries made with the public constructor and after Dispose.
        /// </summary>
        internal PortBundleEnum m_PortBundleEnum = null;


        #endregion
        #region PRIVATE STATIC
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.BASED_ON_CONFIGURATION, typeof(PublishedItemEntry));
        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// For creating new empty instances
        /// </summary>
        public PublishedItemEntry()
        {
            // The record must exist before the null flags below can be set, since the flags live
            // on it.
            this.SetTransportObject(new TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry());

            // All four fields start flagged null, so Verbose shows DBNULL and
            // ValidateNotNullMembers rejects the entry until ItemType and ItemID are set.
            this.m_TPublishedItemEntry.m_PortID_Is_Null = true;
            this.m_TPublishedItemEntry.m_ItemType_Is_Null = true;
            this.m_TPublishedItemEntry.m_ItemID_Is_Null = true;
            this.m_TPublishedItemEntry.m_PublishedItemID_Is_Null = true;
            // An empty DataRowId is what lets MonitorEnter run without a PortBundleEnum; a
            // non-empty id with no enum makes every locked member throw.
            this.m_TPublishedItemEntry.m_DataRowId = Guid.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Wraps a record received from the service; parentEntry is left null here and filled in by
        /// the collection's Add.
        /// </summary>
        internal PublishedItemEntry(PortBundleEnum inPortBundleEnum, TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry TEntry)
        {
            this.m_PortBundleEnum = inPortBundleEnum;
            this.SetTransportObject(TEntry);
        }

        #endregion

        #region PROPERTIES
        internal virtual WSPortBundle.TPublishedItemEnum.TPublishedItemEntry TPublishedItemsEntry
        {
            get { return this.m_TPublishedItemEntry; }
        }

        public virtual PortEntry ParentEntry
        {
            get
            {
                Object mutex = this.MonitorEnter("ParentEntry,Get");
                try { return parentEntry; }
                finally { this.MonitorExit(mutex); }
            }
        }

        /// <summary>
        /// Returns 0 when the entry has no PortBundleEnum.
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                if (this.m_PortBundleEnum == null) return 0;
                else return this.m_PortBundleEnum.ProxyNumber;
            }
        }

        public virtual int PortID
        {
            get
            {
                Object mutex = this.MonitorEnter("PortID,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_PortID;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
            // Any value written, including 0, clears the null flag; only ApplyData copying a set
            // flag from another entry can flag PortID null again through this class.
            set
            {
                Object mutex = this.MonitorEnter("PortID,Set");
                try
                {
                    this.m_TPublishedItemEntry.m_PortID = value;
                    this.m_TPublishedItemEntry.m_PortID_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsPortIDNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsPortIDNull,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_PortID_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual short ItemType
        {
            get
            {
                Object mutex = this.MonitorEnter("ItemType,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_ItemType;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
            set
            {
                Object mutex = this.MonitorEnter("ItemType,Set");
                try
                {
                    this.m_TPublishedItemEntry.m_ItemType = value;
                    this.m_TPublishedItemEntry.m_ItemType_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsItemTypeNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsItemTypeNull,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_ItemType_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual int ItemID
        {
            get
            {
                Object mutex = this.MonitorEnter("ItemID,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_ItemID;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
            set
            {
                Object mutex = this.MonitorEnter("ItemID,Set");
                try
                {
                    this.m_TPublishedItemEntry.m_ItemID = value;
                    this.m_TPublishedItemEntry.m_ItemID_Is_Null = false;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsItemIDNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsItemIDNull,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_ItemID_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        /// <summary>
        /// Read-only here, so it changes only through the transport record itself or when Clone
        /// copies it from a source entry.
        /// </summary>
        public virtual int PublishedItemID
        {
            get
            {
                Object mutex = this.MonitorEnter("PublishedItemID,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_PublishedItemID;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        public virtual bool IsPublishedItemIDNull
        {
            get
            {
                Object mutex = this.MonitorEnter("IsPublishedItemIDNull,Get");
                try
                {
                    return this.m_TPublishedItemEntry.m_PublishedItemID_Is_Null;
                }
                finally
                {
                    this.MonitorExit(mutex);
                }
            }
        }

        #endregion

        #region METHODS

        internal virtual void SetTransportObject(TorveRia.WSPortBundle.TPublishedItemEnum.TPublishedItemEntry TEntry)
        {
            this.m_TPublishedItemEntry = TEntry;
        }

        /// <summary>
        /// Applies all member values from the given entry to this one
        /// </summary>
        /// <param name="entry"></param>
        public virtual void ApplyData(PublishedItemEntry entry)
        {
            // Only this entry's enum is locked; the source entry's fields are read without taking
            // its lock.
            Object mutex = this.MonitorEnter("ApplyData");
            try
            {
                // Copies PortID, ItemType and ItemID with their null flags, but leaves this
                // entry's PublishedItemID and DataRowId untouched, so the target keeps its own
                // identity.
                this.m_TPublishedItemEntry.m_PortID_Is_Null = entry.m_TPublishedItemEntry.m_PortID_Is_Null;
                this.m_TPublishedItemEntry.m_PortID = entry.m_TPublishedItemEntry.m_PortID;
                this.m_TPublishedItemEntry.m_ItemType_Is_Null = entry.m_TPublishedItemEntry.m_ItemType_Is_Null;
                this.m_TPublishedItemEntry.m_ItemType = entry.m_TPublishedItemEntry.m_ItemType;
                this.m_TPublishedItemEntry.m_ItemID_Is_Null = entry.m_TPublishedItemEntry.m_ItemID_Is_Null;
                this.m_TPublishedItemEntry.m_ItemID = entry.m_TPublishedItemEntry.m_ItemID;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual void ValidateNotNullMembers()
        {
            Object mutex = this.MonitorEnter("ValidateNotNullMembers");
            try
            {
                // Only ItemType and ItemID are required; PortID is not checked because
                // asTEntryEnum overwrites it from the parent entry just before calling this.
                if (this.m_TPublishedItemEntry.m_ItemType_Is_Null) throw new SConfigDataException((TorroTia.Exceptions.SMessageResources.torveRia_ERR_EntryMembersMustNotBeEmpty), "ItemType");
                if (this.m_TPublishedItemEntry.m_ItemID_Is_Null) throw new SConfigDataException((TorroTia.Exceptions.SMessageResources.torveRia_ERR_EntryMembersMustNotBeEmpty), "ItemID");
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Fills all database members with meaningful 
        /// default values if they are NULL
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        public override string ToString()
        {
            Object mutex = this.MonitorEnter("ToString");
            try
            {
                String Result = "";

                // Example: an entry whose PublishedItemID is 42 returns "42", while a new entry
                // whose PublishedItemID is still flagged null returns its SObjectID instead.
                if (this.m_TPublishedItemEntry.m_PublishedItemID_Is_Null)
                {
                    Result += this.SObjectID.ToString();
                }
                else
                {
                    Result += this.m_TPublishedItemEntry.m_PublishedItemID.ToString();
                }

                return Result;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Creates a new instance of PublishedItemsEntry with same values in its members.
        /// </summary>
        /// <returns>PublishedItemsEntry</returns>
        public virtual PublishedItemEntry Clone()
        {
            Object mutex = this.MonitorEnter("Clone");
            try
            {
                // The copy comes from the public constructor, so it has no PortBundleEnum, no
                // parentEntry and an empty DataRowId, and runs unlocked until added to a
                // collection.
                PublishedItemEntry CopiedEntry = new PublishedItemEntry();

                CopiedEntry.m_TPublishedItemEntry.m_PortID_Is_Null = this.m_TPublishedItemEntry.m_PortID_Is_Null;
                CopiedEntry.m_TPublishedItemEntry.m_PortID = this.m_TPublishedItemEntry.m_PortID;
                CopiedEntry.m_TPublishedItemEntry.m_ItemType_Is_Null = this.m_TPublishedItemEntry.m_ItemType_Is_Null;
                CopiedEntry.m_TPublishedItemEntry.m_ItemType = this.m_TPublishedItemEntry.m_ItemType;
                CopiedEntry.m_TPublishedItemEntry.m_ItemID_Is_Null = this.m_TPublishedItemEntry.m_ItemID_Is_Null;
                CopiedEntry.m_TPublishedItemEntry.m_ItemID = this.m_TPublishedItemEntry.m_ItemID;
                // Unlike ApplyData, Clone also carries PublishedItemID, so the copy keeps the
                // source's key.
                CopiedEntry.m_TPublishedItemEntry.m_PublishedItemID_Is_Null = this.m_TPublishedItemEntry.m_PublishedItemID_Is_Null;
                CopiedEntry.m_TPublishedItemEntry.m_PublishedItemID = this.m_TPublishedItemEntry.m_PublishedItemID;
                return CopiedEntry;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        public virtual string Verbose()
        {
            Object mutex = this.MonitorEnter("Verbose");
            try
            {
                StringBuilder StrBuilder = new StringBuilder();

                if (this.m_TPublishedItemEntry.m_PortID_Is_Null) StrBuilder.AppendLine("PortID: " + "DBNULL");
                else StrBuilder.AppendLine("PortID: " + this.m_TPublishedItemEntry.m_PortID.ToString());

                if (this.m_TPublishedItemEntry.m_ItemType_Is_Null) StrBuilder.AppendLine("ItemType: " + "DBNULL");
                else StrBuilder.AppendLine("ItemType: " + this.m_TPublishedItemEntry.m_ItemType.ToString());

                if (this.m_TPublishedItemEntry.m_ItemID_Is_Null) StrBuilder.AppendLine("ItemID: " + "DBNULL");
                else StrBuilder.AppendLine("ItemID: " + this.m_TPublishedItemEntry.m_ItemID.ToString());

                if (this.m_TPublishedItemEntry.m_PublishedItemID_Is_Null) StrBuilder.AppendLine("PublishedItemID: " + "DBNULL");
                else StrBuilder.AppendLine("PublishedItemID: " + this.m_TPublishedItemEntry.m_PublishedItemID.ToString());

                return StrBuilder.ToString();
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        /// <summary>
        /// Invalidates parent objects for Garbage collection (GC) 
        /// by overwriting references with null
        /// </summary>
        public virtual void Dispose()
        {
            // The mutex is captured before m_PortBundleEnum is cleared, so MonitorExit still
            // releases the lock taken here.
            Object mutex = this.MonitorEnter("Dispose");
            try
            {
                this.m_PortBundleEnum = null;
                this.parentEntry = null;
                // Emptying DataRowId keeps later calls on this detached entry from throwing in
                // MonitorEnter now that the enum reference is gone.
                this.m_TPublishedItemEntry.m_DataRowId = System.Guid.Empty;
            }
            finally
            {
                this.MonitorExit(mutex);
            }
        }

        #region MULTIPLE WORKER SYNCRONIZATION HELPERS
        /// <summary>
        /// Locks the shared PortBundleEnum and returns it for MonitorExit; with no enum it returns
        /// null and takes no lock. Monitor.Enter is reentrant, so nested calls on one thread
        /// holding the same enum do not block.
        /// </summary>
        internal virtual Object MonitorEnter(String methodName)
        {
            // Call monitor only for PortBundleEnum root;
            object MutexObject = this.m_PortBundleEnum;

            // An entry with a DataRowId is expected to belong to an enum, so having one without an
            // enum throws SSystemCodeException rather than running unlocked.
            if (MutexObject == null)
            {
                // if PublishedItemEntry is member of PortBundleEnum than his will be unusual
                // cause a root object must exist.
                if (this.m_TPublishedItemEntry.m_DataRowId != System.Guid.Empty)
                    throw new SSystemCodeException("Enter Mutex with object=null is here not allowed.");
            }
            else
            {
                Monitor.Enter(MutexObject);
            }

            return MutexObject;
        }

        internal virtual void MonitorExit(Object mutex)
        {
            // A null mutex means MonitorEnter took no lock, so there is nothing to release.
            if (mutex == null) return;
            Monitor.Exit(mutex);
        }
        #endregion
        #endregion
    }
} // end namespace
