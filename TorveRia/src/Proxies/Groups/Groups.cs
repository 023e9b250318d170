/*
 * Groups entries into a list that can be locked through its owning enum, plus a detached, sortable
 * copy of that list for data binding. GroupPrimaryCollection wraps every public member in
 * MonitorEnter/MonitorExit, which lock the owner enum when there is one and take no lock when
 * there is none. Its overrides of the base list's key hooks add, remove and clear entries in a
 * case-insensitive dictionary keyed by Name. GroupEntrySortableCollection copies the primary
 * entries into a List when it is built or refilled. It then reorders that copy with per-attribute
 * comparers that put null values first. IBindingList.ApplySort chooses the comparer by matching
 * the property descriptor's name to a SortableAttributes member, and RemoveSort refills from the
 * primary collection to bring back its order.
 */
using System;
using System.Collections;
using System.Data;
using System.ServiceModel;
using System.Threading;
using TorveRia.WSGroup;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System.ComponentModel;
using TorveRia.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TorroTia.Configuration;
using System.Security.Cryptography;
using TorroTia.Security;

namespace TorveRia.Proxies.Groups
{
   /// <summary>
   /// Collection of group entries
   /// </summary>
   public class GroupPrimaryCollection : SArrayList
   {
      /// <summary>
      /// Tracing information for this class
      /// </summary>
      protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.WINFORMPROXY, typeof(GroupPrimaryCollection));
      
      /// <summary>
      /// Set, when Collection is correctly loaded from DataSet
      /// </summary>
      internal bool valid;
      /// <summary>
      /// reference to the owning enum
      /// </summary>
      internal GroupEnum ownerEnum;

      /// <summary>
      /// dictionary with names as keys and the contained objects
      /// </summary>
      internal Dictionary<string, GroupEntry> m_NameDict;
    

      /// <summary>
      /// creates an empty Collection
      /// </summary>
      public GroupPrimaryCollection()
      {
         // Keys are compared case-insensitively with the invariant culture, so "Admins" and
         // "ADMINS" are the same key, and adding both through AddToKeyDictionaries makes
         // Dictionary.Add throw ArgumentException.
         m_NameDict = new Dictionary<string, GroupEntry>(StringComparer.InvariantCultureIgnoreCase);
         // With no owner enum, MonitorEnter returns null and no lock is taken, ProxyNumber is 0,
         // and Add accepts only entries whose data row id is Guid.Empty.
         valid = false;
      }

      /// <summary>
      /// creates an empty Collection
      /// </summary>
      internal GroupPrimaryCollection(GroupEnum ownerEnum)
      {
         m_NameDict = new Dictionary<string, GroupEntry>(StringComparer.InvariantCultureIgnoreCase);
         // The owner enum becomes both the lock object for every member and the back-reference
         // stamped onto each entry by Add and the indexer setter.
         this.ownerEnum = ownerEnum;
         valid = true;
      }

      /// <summary>
      /// Gets the Number of the Proxy on the Server, this Proxy is Bound to
      /// </summary>
      protected virtual long ProxyNumber
      {
         get
         {
            // A detached collection reports proxy number 0 instead of asking an owner.
            if (ownerEnum == null)
               return 0;
            else
               return ownerEnum.ProxyNumber;
         }
      }
   
      /// <summary>
      /// Is true, when the Collection is Valid. This is Determined with the loading of the Data and
      /// inserting of it into a Collection
      /// </summary>
      public virtual bool Valid
      {
         get
         {
            // The flag is read under the owner's lock, so a reader waits for any member that is
            // running on another thread against the same owner.
            object monitor = MonitorEnter("Valid,Get");
            try
            {
               return valid;
            }
            finally
            {
               MonitorExit(monitor);
            }
         }
      }

      ///<summary>
      /// index property
      ///<param name="Index">0 based Index of the Collection Item</param>
      ///</summary>
      public virtual GroupEntry this[Int32 Index]
      {
         get 
         {
            object monitor = MonitorEnter("this[int Index],Get");
            try
            {
               // The explicit cast throws InvalidCastException if the stored item is not a
               // GroupEntry.
               return (GroupEntry) getItem(Index);
            }
            finally
            {
               MonitorExit(monitor);
            }
         }
         set 
         {
            object monitor = MonitorEnter("this[int Index],Set");
            try
            {
               // The entry is read back from List at the same index after setItem, and the owner
               // is stamped on it, so the new entry points to this collection's enum.
               setItem(Index, value);
               ((GroupEntry)List[Index]).m_GroupEnum = this.ownerEnum;
            }
            finally
            {
               MonitorExit(monitor);
            }
         }
      }

      //
      // public document item methods
      //
      
      /// <summary>
      /// remove one item from list
      /// </summary>
      public virtual void Remove(GroupEntry entry)    
      {
         object monitor = MonitorEnter("Remove");
         try
         {
            // Runs inside the owner's lock so that removal cannot interleave with Add or lookups
            // made through the same owner.
            base.Remove(entry);
         }
         finally
         {
            MonitorExit(monitor);
         }
      }

      /// <summary>
      /// appends item to list
      /// </summary>
      public virtual void Add(GroupEntry entry)
      {
         // The check runs before base.Add, so a rejected entry is never stored. The owner link is
         // set only after base.Add returns, so if that call throws, the entry keeps its previous
         // m_GroupEnum.
         object monitor = MonitorEnter("Add");
         try
         {
            // Only allow adding entries without group enum reference when the data row id is empty!
            if (((ownerEnum == null) && (entry.m_TGroupEntry.m_DataRowId != Guid.Empty)))
               throw new SSystemCodeException("Adding entry to collection without enum reference is no allowed");
            base.Add(entry);

            entry.m_GroupEnum = ownerEnum;
         }
         finally
         {
            MonitorExit(monitor);
         }
      }

      /// <summary>
      /// appends entry to list
      /// </summary>
      public virtual void Add(GroupPrimaryCollection Collection)
      {
         object monitor = MonitorEnter("Add");
         try
         {
            // Each item goes through this class's indexer and Add, so each one gets the same
            // owner-reference check and back-reference. Monitor.Enter is re-entrant, so locking
            // the same owner again inside this loop does not deadlock.
            for (int ii = 0; ii < Collection.Count; ii++)
               this.Add(Collection[ii]);
         }
         finally
         {
            MonitorExit(monitor);
         }
      }
      
      /// <summary>
      /// Creates a sortable collection on the Original Collection
      /// </summary>
      /// <returns></returns>
      public virtual GroupEntrySortableCollection CreateSortableFilterCollection()
      {
         object monitor = MonitorEnter("CreateSortableFilterCollection");
         try
         {
            // The sortable collection copies the entries at this moment. Later adds or removes
            // here show up in it only after FillFromPrimaryCollection runs again.
            return new GroupEntrySortableCollection(this);
         }
         finally
         {
            MonitorExit(monitor);
         }

      }
      
      /// <summary>
      /// search a GroupEntry for a given primary key from the contained GroupEntry's
      /// <param name="GroupID">primary key value</param>
      /// </summary>
      public virtual GroupEntry GetObjectByPrimaryKey(Int32 GroupID)
      {
         object monitor = MonitorEnter("GetObjectByPrimaryKey");
         try
         {
            // The key is the decimal text of the id, so GroupID 42 is looked up as "42" by the
            // base class's GetObjectByKey.
            String Key = "";
            Key = Key + GroupID.ToString();
            return (GroupEntry)GetObjectByKey(Key);
         }
         finally
         {
            MonitorExit(monitor);
         }
      }

      /// <summary>
      /// search a GroupEntry for a given primary key from the contained GroupEntry's
      /// <param name="GroupID">primary key value</param>
      /// </summary>
      public virtual bool ContainsObjectByPrimaryKey(Int32 GroupID)
      {
         object monitor = MonitorEnter("ContainsObjectByPrimaryKey");
         try
         {
            // Builds the same decimal key as GetObjectByPrimaryKey, so both methods agree on which
            // entries exist.
            String Key = "";
            Key = Key + GroupID.ToString();
            return ContainsObjectByKey(Key);
         }
         finally
         {
            MonitorExit(monitor);
         }
      }


      /// <summary>
      /// search a GroupEntry for a given key(s) from the contained GroupEntry's inserted by LoadEntryFromDataSet
      /// <param name="key">key value</param>
      /// </summary>
      public virtual GroupEntry GetEntryFromLocalCollectionByName(string key)
      {
         object monitor = MonitorEnter("GetEntryFromLocalCollectionByName");
         try
         {
            // The Dictionary indexer throws KeyNotFoundException for an unknown name and
            // ArgumentNullException for a null key, so call ContainsEntryInLocalCollectionByName
            // first when the name may be absent.
            return m_NameDict[key];
         }
         finally
         {
            MonitorExit(monitor);
         }      
      }

      /// <summary>
      /// search a GroupEntry for a given key(s) from the contained GroupEntry's inserted by LoadEntryFromDataSet
      /// <param name="key">key value</param>
      /// </summary>
      public virtual bool ContainsEntryInLocalCollectionByName(string key)
      {
         object monitor = MonitorEnter("ContainsEntryInLocalCollectionByName");
         try
         {
            // Returns false for an unknown name instead of throwing, using the same
            // case-insensitive comparison as the lookup.
            return m_NameDict.ContainsKey(key);
            
         }
         finally
         {
            MonitorExit(monitor);
         }
      }


      //
      // protected methods for maintaining invariants
      //      
      
      internal override void AddToKeyDictionaries(object entry)
      {
         GroupEntry myEntry = (GroupEntry)entry;
         // Dictionary.Add throws ArgumentException when another entry already has this name,
         // ignoring case, and ArgumentNullException when Name is null.
         m_NameDict.Add(myEntry.Name, myEntry);
      }

      internal override void RemoveFromKeyDictionaries(object entry)
      {
         GroupEntry myEntry = (GroupEntry)entry;
         // The key is the entry's current Name, so the dictionary slot removed is the one for the
         // name the entry has at removal time. Removing a name that is not present returns false
         // without an error.
         m_NameDict.Remove(myEntry.Name);
      }

      internal override void ClearKeyDictionaries()
      {
         // Only the name index is emptied here; the list items themselves are handled by the base
         // class.
         m_NameDict.Clear();
      }

       internal override object MonitorEnter(string methodName)
       {
           // The owner enum is the lock object, so every collection that shares an owner
           // serialises against the others and against any code that locks that enum.
           object monitor = this.ownerEnum;
           
           if (monitor == null)
               return null;

           Monitor.Enter(monitor);
           return monitor;
       }

       internal override void MonitorExit(object mutex)
       {
           // A null token means MonitorEnter took no lock because there is no owner, so there is
           // nothing to release. Each public member pairs these two calls in try/finally.
           if (mutex == null)
               return;

           Monitor.Exit(mutex);
       }
   }

   public class GroupEntrySortableCollection : List<GroupEntry>,  IBindingList
   {
      /// <summary>
      /// define to extend sorting for a new Column
      /// </summary>      
      public enum SortableAttributes
      {
         /// <summary>
         /// ApplySort walks these values from GroupID up to LocationID by incrementing, so GroupID
         /// must stay first and LocationID last with no gaps. Member names must equal the bound
         /// property descriptor names exactly, case included.
         /// </summary>
         GroupID,
         Name,
         Comment,
         InternalName,
         IsEveryoneGroup,
         CallingType,
         CallingTimeout,
         LastCalledPosition,
         AllowMemCalls,
         EMailAddr,
         RemoteInquiryPinHash,
         Salt,
         PlayAnnouncement,
         RecordVoiceMessage,
         AnnouncementFile,
         MaxVoiceRecLen,
         RecordingCodec,
         RemoteInquiryEnabled,
         VoiceTranscriptionEnabled,
         ProfileID,
         LocationID,
      
      }

      #region sorter classes

      /// <summary>
      /// Every comparer below follows the same rule: two null values compare equal and a null value
      /// sorts before any non-null value. For example, ids null, 5, 3 sort ascending to null, 3, 5.
      /// </summary>
      public class GroupIDComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsGroupIDNull && y.IsGroupIDNull)
                  return 0;
              else if (x.IsGroupIDNull)
                  return -1;
              else if (y.IsGroupIDNull)
                  return 1;

              // Only reached when both ids are present, so CompareTo never sees a null-flagged
              // value.
              return x.GroupID.CompareTo(y.GroupID);
          }
      }

      public class NameComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsNameNull && y.IsNameNull)
                  return 0;
              else if (x.IsNameNull)
                  return -1;
              else if (y.IsNameNull)
                  return 1;

              // Non-null names are ordered by the value type's own CompareTo once both null flags
              // have been checked.
              return x.Name.CompareTo(y.Name);
          }
      }

      public class CommentComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsCommentNull && y.IsCommentNull)
                  return 0;
              else if (x.IsCommentNull)
                  return -1;
              else if (y.IsCommentNull)
                  return 1;

              return x.Comment.CompareTo(y.Comment);
          }
      }

      public class InternalNameComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsInternalNameNull && y.IsInternalNameNull)
                  return 0;
              else if (x.IsInternalNameNull)
                  return -1;
              else if (y.IsInternalNameNull)
                  return 1;

              return x.InternalName.CompareTo(y.InternalName);
          }
      }

      public class IsEveryoneGroupComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsIsEveryoneGroupNull && y.IsIsEveryoneGroupNull)
                  return 0;
              else if (x.IsIsEveryoneGroupNull)
                  return -1;
              else if (y.IsIsEveryoneGroupNull)
                  return 1;

              return x.IsEveryoneGroup.CompareTo(y.IsEveryoneGroup);
          }
      }

      public class CallingTypeComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsCallingTypeNull && y.IsCallingTypeNull)
                  return 0;
              else if (x.IsCallingTypeNull)
                  return -1;
              else if (y.IsCallingTypeNull)
                  return 1;

              return x.CallingType.CompareTo(y.CallingType);
          }
      }

      public class CallingTimeoutComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsCallingTimeoutNull && y.IsCallingTimeoutNull)
                  return 0;
              else if (x.IsCallingTimeoutNull)
                  return -1;
              else if (y.IsCallingTimeoutNull)
                  return 1;

              return x.CallingTimeout.CompareTo(y.CallingTimeout);
          }
      }

      public class LastCalledPositionComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsLastCalledPositionNull && y.IsLastCalledPositionNull)
                  return 0;
              else if (x.IsLastCalledPositionNull)
                  return -1;
              else if (y.IsLastCalledPositionNull)
                  return 1;

              return x.LastCalledPosition.CompareTo(y.LastCalledPosition);
          }
      }

      public class AllowMemCallsComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsAllowMemCallsNull && y.IsAllowMemCallsNull)
                  return 0;
              else if (x.IsAllowMemCallsNull)
                  return -1;
              else if (y.IsAllowMemCallsNull)
                  return 1;

              return x.AllowMemCalls.CompareTo(y.AllowMemCalls);
          }
      }

      public class EMailAddrComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsEMailAddrNull && y.IsEMailAddrNull)
                  return 0;
              else if (x.IsEMailAddrNull)
                  return -1;
              else if (y.IsEMailAddrNull)
                  return 1;

              return x.EMailAddr.CompareTo(y.EMailAddr);
          }
      }

      public class RemoteInquiryPinHashComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsRemoteInquiryPinHashNull && y.IsRemoteInquiryPinHashNull)
                  return 0;
              else if (x.IsRemoteInquiryPinHashNull)
                  return -1;
              else if (y.IsRemoteInquiryPinHashNull)
                  return 1;

              // The stored hash values are compared like any other column, using the same
              // null-first rule.
              return x.RemoteInquiryPinHash.CompareTo(y.RemoteInquiryPinHash);
          }
      }

      public class SaltComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsSaltNull && y.IsSaltNull)
                  return 0;
              else if (x.IsSaltNull)
                  return -1;
              else if (y.IsSaltNull)
                  return 1;

              return x.Salt.CompareTo(y.Salt);
          }
      }

      public class PlayAnnouncementComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsPlayAnnouncementNull && y.IsPlayAnnouncementNull)
                  return 0;
              else if (x.IsPlayAnnouncementNull)
                  return -1;
              else if (y.IsPlayAnnouncementNull)
                  return 1;

              return x.PlayAnnouncement.CompareTo(y.PlayAnnouncement);
          }
      }

      public class RecordVoiceMessageComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsRecordVoiceMessageNull && y.IsRecordVoiceMessageNull)
                  return 0;
              else if (x.IsRecordVoiceMessageNull)
                  return -1;
              else if (y.IsRecordVoiceMessageNull)
                  return 1;

              return x.RecordVoiceMessage.CompareTo(y.RecordVoiceMessage);
          }
      }

      public class AnnouncementFileComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsAnnouncementFileNull && y.IsAnnouncementFileNull)
                  return 0;
              else if (x.IsAnnouncementFileNull)
                  return -1;
              else if (y.IsAnnouncementFileNull)
                  return 1;

              return x.AnnouncementFile.CompareTo(y.AnnouncementFile);
          }
      }

      public class MaxVoiceRecLenComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsMaxVoiceRecLenNull && y.IsMaxVoiceRecLenNull)
                  return 0;
              else if (x.IsMaxVoiceRecLenNull)
                  return -1;
              else if (y.IsMaxVoiceRecLenNull)
                  return 1;

              return x.MaxVoiceRecLen.CompareTo(y.MaxVoiceRecLen);
          }
      }

      public class RecordingCodecComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsRecordingCodecNull && y.IsRecordingCodecNull)
                  return 0;
              else if (x.IsRecordingCodecNull)
                  return -1;
              else if (y.IsRecordingCodecNull)
                  return 1;

              return x.RecordingCodec.CompareTo(y.RecordingCodec);
          }
      }

      public class RemoteInquiryEnabledComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsRemoteInquiryEnabledNull && y.IsRemoteInquiryEnabledNull)
                  return 0;
              else if (x.IsRemoteInquiryEnabledNull)
                  return -1;
              else if (y.IsRemoteInquiryEnabledNull)
                  return 1;

              return x.RemoteInquiryEnabled.CompareTo(y.RemoteInquiryEnabled);
          }
      }

      public class VoiceTranscriptionEnabledComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsVoiceTranscriptionEnabledNull && y.IsVoiceTranscriptionEnabledNull)
                  return 0;
              else if (x.IsVoiceTranscriptionEnabledNull)
                  return -1;
              else if (y.IsVoiceTranscriptionEnabledNull)
                  return 1;

              return x.VoiceTranscriptionEnabled.CompareTo(y.VoiceTranscriptionEnabled);
          }
      }

      public class ProfileIDComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsProfileIDNull && y.IsProfileIDNull)
                  return 0;
              else if (x.IsProfileIDNull)
                  return -1;
              else if (y.IsProfileIDNull)
                  return 1;

              return x.ProfileID.CompareTo(y.ProfileID);
          }
      }

      public class LocationIDComparer : Comparer<GroupEntry>
      {
          public override int Compare(GroupEntry x, GroupEntry y)
          {
              if (x.IsLocationIDNull && y.IsLocationIDNull)
                  return 0;
              else if (x.IsLocationIDNull)
                  return -1;
              else if (y.IsLocationIDNull)
                  return 1;

              return x.LocationID.CompareTo(y.LocationID);
          }
      }

      #region documententries sorting
      /// <summary>
      /// Sorts the document entry collection
      /// </summary>
      public virtual void Sort(SortableAttributes sorting)
      {
          // If sorting matches no case below, the comparer stays null, and List<T>.Sort then uses
          // Comparer<GroupEntry>.Default.
          IComparer<GroupEntry> ssComparer = null;
          switch (sorting)
          {
              case SortableAttributes.GroupID:
                  ssComparer = new GroupIDComparer();
                  break;
              case SortableAttributes.Name:
                  ssComparer = new NameComparer();
                  break;
              case SortableAttributes.Comment:
                  ssComparer = new CommentComparer();
                  break;
              case SortableAttributes.InternalName:
                  ssComparer = new InternalNameComparer();
                  break;
              case SortableAttributes.IsEveryoneGroup:
                  ssComparer = new IsEveryoneGroupComparer();
                  break;
              case SortableAttributes.CallingType:
                  ssComparer = new CallingTypeComparer();
                  break;
              case SortableAttributes.CallingTimeout:
                  ssComparer = new CallingTimeoutComparer();
                  break;
              case SortableAttributes.LastCalledPosition:
                  ssComparer = new LastCalledPositionComparer();
                  break;
              case SortableAttributes.AllowMemCalls:
                  ssComparer = new AllowMemCallsComparer();
                  break;
              case SortableAttributes.EMailAddr:
                  ssComparer = new EMailAddrComparer();
                  break;
              case SortableAttributes.RemoteInquiryPinHash:
                  ssComparer = new RemoteInquiryPinHashComparer();
                  break;
              case SortableAttributes.Salt:
                  ssComparer = new SaltComparer();
                  break;
              case SortableAttributes.PlayAnnouncement:
                  ssComparer = new PlayAnnouncementComparer();
                  break;
              case SortableAttributes.RecordVoiceMessage:
                  ssComparer = new RecordVoiceMessageComparer();
                  break;
              case SortableAttributes.AnnouncementFile:
                  ssComparer = new AnnouncementFileComparer();
                  break;
              case SortableAttributes.MaxVoiceRecLen:
                  ssComparer = new MaxVoiceRecLenComparer();
                  break;
              case SortableAttributes.RecordingCodec:
                  ssComparer = new RecordingCodecComparer();
                  break;
              case SortableAttributes.RemoteInquiryEnabled:
                  ssComparer = new RemoteInquiryEnabledComparer();
                  break;
              case SortableAttributes.VoiceTranscriptionEnabled:
                  ssComparer = new VoiceTranscriptionEnabledComparer();
                  break;
              case SortableAttributes.ProfileID:
                  ssComparer = new ProfileIDComparer();
                  break;
              case SortableAttributes.LocationID:
                  ssComparer = new LocationIDComparer();
                  break;
          }
          // List<T>.Sort is not stable, so entries that compare equal, such as two rows with null
          // values, may end up in any order relative to each other.
          base.Sort(ssComparer);
      }
      #endregion


      #endregion

      /// <summary>
      /// primary Collection
      /// </summary>
      protected GroupPrimaryCollection m_OrigCollection;
      /// <summary>
      /// creates empty instance without primary collection
      /// </summary>     
      public GroupEntrySortableCollection()
      {
         // Without a primary collection, FillFromPrimaryCollection only clears the list, so
         // RemoveSort on this instance leaves it empty.
         m_OrigCollection = null;
      }   
      
      /// <summary>
      /// creates empty instance with given primary collection
      /// </summary>
      internal GroupEntrySortableCollection(GroupPrimaryCollection EntryCollection)
      {
         // The primary collection must be assigned before the fill, because
         // FillFromPrimaryCollection reads m_OrigCollection.
         m_OrigCollection = EntryCollection;
         FillFromPrimaryCollection();
      }

      #region IBindingList Members

      public bool AllowEdit
      {
         // Edits go straight to the shared GroupEntry objects, which are the same instances held
         // by the primary collection.
         get { return true; }
      }

      public bool AllowNew
      {
         // See AddNew: new rows are added to this list only.
         get { return true; }
      }

      public bool AllowRemove
      {
         get { return true; }
      }

      public virtual void FillFromPrimaryCollection()
      {
         // Clearing first means repeated calls do not duplicate entries; any sort order is lost
         // until ApplySort runs again.
         this.Clear();
         if (m_OrigCollection == null)
            return;
         // Count is read again on each pass and every item read takes the primary collection's
         // lock by itself. The loop as a whole is not locked, so changes made on another thread
         // during the loop can affect what gets copied.
         for (int i = 0; i < m_OrigCollection.Count; i++)
            Add(m_OrigCollection[i]);
      }

      public void AddIndex(PropertyDescriptor property)
      {
         throw new NotImplementedException("The method or operation is not implemented.");
      }

      /// <summary>
      /// The new entry is added only to this list, not to the primary collection, so the next
      /// refill, for example through RemoveSort, drops it.
      /// </summary>
      public object AddNew()
      {
         GroupEntry retVal = new GroupEntry();
         Add(retVal);
         return retVal;
      }

      public bool IsSorted
      {
         // Reports true even when no sort has been applied and the list is in primary-collection
         // order.
         get { return true; }
      }

      ListSortDirection m_SortDirection;
      public ListSortDirection SortDirection
      {
         // Holds the last direction passed to ApplySort. RemoveSort does not reset it.
         get { return m_SortDirection; }
      }

      PropertyDescriptor m_SortPropertyDescriptor;
      public PropertyDescriptor SortProperty
      {
         get { return m_SortPropertyDescriptor; }
      }

      public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
      {
         // The descriptor and direction are stored first because the private ApplySort reads them
         // from these fields.
         m_SortPropertyDescriptor = property;
         m_SortDirection = direction;
         ApplySort();
         // A Reset notification tells bound controls to reload the whole list, since every
         // position may have changed.
         OnListChanged(m_ResetEvent);
      }

      public int Find(PropertyDescriptor property, object key)
      {
         // Searching is not offered, which matches SupportsSearching returning false.
         throw new NotImplementedException("The method or operation is not implemented.");
      }

      public bool SupportsChangeNotification
      {
         // Reports false even though ApplySort and RemoveSort raise ListChanged with a Reset. No
         // event is raised for individual adds, removes or edits.
         get { return false; }
      }

      public bool SupportsSearching
      {
         get { return false; }
      }

      public bool SupportsSorting
      {
         get { return true; }
      }

      public void RemoveIndex(PropertyDescriptor property)
      {
         // Indexes are not supported; AddIndex also throws.
         throw new NotImplementedException("The method or operation is not implemented.");
      }

      public void RemoveSort()
      {
         // With no descriptor, ApplySort refills from the primary collection, which restores its
         // order and discards rows added through AddNew.
         m_SortPropertyDescriptor = null;
         ApplySort();
         OnListChanged(m_ResetEvent);
      }

      private void ApplySort()
      {
         if (m_SortPropertyDescriptor == null)
         {
            // Unsorted means primary-collection order, so the list is rebuilt from the source
            // rather than reordered in place.
            FillFromPrimaryCollection();
              return;
         }
         
         // Steps through every enum member and compares the descriptor name with the member name
         // using string.Equals, which is ordinal and case-sensitive. For example, a descriptor
         // named "Name" selects SortableAttributes.Name and so NameComparer.
         for (SortableAttributes currentSortable = SortableAttributes.GroupID; currentSortable <= SortableAttributes.LocationID; currentSortable++)
         {
            if (m_SortPropertyDescriptor.Name.Equals(currentSortable.ToString()))
            {
               // If no member matches the descriptor name, no sort happens and the list keeps its
               // current order, but the caller still raises the Reset event.
               Sort(currentSortable);
               if (m_SortDirection == ListSortDirection.Descending)
               {
                  // Descending is produced by sorting ascending and then reversing, so null
                  // values, which sort first, end up last. For example, null, 3, 5 becomes 5, 3,
                  // null.
                  Reverse();
                  break;
               }
               else
                  break;
            }
         }
      }

      /// <summary>
      /// One Reset argument object with index -1 is shared by every notification this list raises.
      /// </summary>
      private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
      private event ListChangedEventHandler onListChanged;
      protected virtual void OnListChanged(ListChangedEventArgs ev)
      {
         if (onListChanged != null)
            onListChanged(this, ev);
      }

      /// <summary>
      /// Handlers can be attached only through an IBindingList reference, because the event is
      /// implemented explicitly and the backing event is private.
      /// </summary>
      event ListChangedEventHandler IBindingList.ListChanged
      {
         add { onListChanged += value; }
         remove { onListChanged -= value; }
      }

      #endregion
   }
}
