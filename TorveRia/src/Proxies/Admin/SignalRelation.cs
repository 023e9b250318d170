using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using static TorveRia.WSAdminFacade.TSignalRelationEnum;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
   /// <summary cref="SignalRelationEntry">
   /// Proxyklasse auf Entry SignalRelation.
   /// </summary>
   public class SignalRelationEntry : SObject, IDisposable
   {
      /// <summary>
      /// Uebertragungsobjekt des  betreffenden Webservices.
      /// </summary>
      internal TSignalRelationEntry m_TSignalRelationEntry;

        /// <summary cref="SignalRelationEntry(void)">
      /// Kontruktor für eine neue Entry von Typ: SignalRelation.
      /// Interface-Typ: Proxy, Facade, Enterprise
      /// </summary>
      public SignalRelationEntry()
      {
         SetTransportObject(new TSignalRelationEntry());
          // A fresh entry starts with every field flagged null, including SigRelID, which has no
          // setter. ValidateNotNullMembers fails until Type, SignalToSiteId and SiteId are
          // assigned.
          m_TSignalRelationEntry.m_SigRelID_Is_Null = true;
          m_TSignalRelationEntry.m_UserId_Is_Null = true;
          m_TSignalRelationEntry.m_GroupId_Is_Null = true;
          m_TSignalRelationEntry.m_Type_Is_Null = true;
          m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
          m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
          m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = true;
          m_TSignalRelationEntry.m_SiteId_Is_Null = true;
          m_TSignalRelationEntry.m_GlobalID_Is_Null = true;
          // Guid.Empty marks the entry as having no data row yet. Dispose sets the same value
          // again.
          m_TSignalRelationEntry.m_DataRowId = Guid.Empty;
         // This call comes after the null flags are set, so any default assigned in
         // SetDefaultValues clears its own null flag and is not undone afterwards.
         SetDefaultValues();
      }

      /// <summary cref="SignalRelationEntry(TSignalRelationEntry)">
      /// Kontruktor für eine neue Entry von Typ: SignalRelation.
      /// Interface-Typ: Facade
      /// </summary>
      /// <param name="TEntry">Uebertragungsentry vom Typ TSignalRelationEntry.</param>
      internal SignalRelationEntry(TSignalRelationEntry TEntry)
      {
         // The transport object is adopted as it is, without resetting the null flags or calling
         // SetDefaultValues. The entry therefore shows exactly the state the service delivered.
         // The object is referenced, not copied, so changes through this entry are also visible to
         // any other holder of TEntry.
         SetTransportObject(TEntry);
      }

        /// <summary>
      /// Uebertragungsobjekt des  betreffenden Webservices.
      /// </summary>
      internal virtual TSignalRelationEntry TSignalRelationsEntry
      {
         get
         {
            return m_TSignalRelationEntry;
         }
      }

      /// <summary cref="ProxyNumber">
      /// Proxytyp.
      /// 0 - nicht initialisierter Entry.
      /// </summary>
      protected virtual long ProxyNumber
      {
         get
         {
            return 0;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Primärschlüssel SigRelID. 
      /// </summary>
      public virtual Int32 SigRelID
      {
         get
         {
            return m_TSignalRelationEntry.m_SigRelID;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  SigRelID. 
      /// </summary>
      public virtual bool IsSigRelIDNull
      {
         get
         {
            return m_TSignalRelationEntry.m_SigRelID_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld UserId. 
      /// </summary>
      public virtual Int32 UserId
      {
         get
         {
            return m_TSignalRelationEntry.m_UserId;
         }
         set
         {
            // Every setter writes the value and clears the null flag together. Reading a field
            // whose flag is set returns whatever value was stored last, so check the matching
            // Is...Null property first.
            m_TSignalRelationEntry.m_UserId = value;
            m_TSignalRelationEntry.m_UserId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  UserId. 
      /// </summary>
      public virtual bool IsUserIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_UserId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld GroupId. 
      /// </summary>
      public virtual Int32 GroupId
      {
         get
         {
            return m_TSignalRelationEntry.m_GroupId;
         }
         set
         {
            m_TSignalRelationEntry.m_GroupId = value;
            m_TSignalRelationEntry.m_GroupId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  GroupId. 
      /// </summary>
      public virtual bool IsGroupIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_GroupId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld Type. 
      /// </summary>
      public virtual SignalType Type
      {
         get
         {
            // The stored int is cast without a range check. A value from the service that is not a
            // defined SignalType still comes through as an unnamed enum value.
            return (SignalType)m_TSignalRelationEntry.m_Type;
         }
         set
         {
            m_TSignalRelationEntry.m_Type = (int)value;
            m_TSignalRelationEntry.m_Type_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  Type. 
      /// </summary>
      public virtual bool IsTypeNull
      {
         get
         {
            return m_TSignalRelationEntry.m_Type_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld SignalToUserId. 
      /// </summary>
      public virtual Int32 SignalToUserId
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToUserId;
         }
         set
         {
            m_TSignalRelationEntry.m_SignalToUserId = value;
            m_TSignalRelationEntry.m_SignalToUserId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  SignalToUserId. 
      /// </summary>
      public virtual bool IsSignalToUserIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld SignalToGroupId. 
      /// </summary>
      public virtual Int32 SignalToGroupId
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToGroupId;
         }
         set
         {
            m_TSignalRelationEntry.m_SignalToGroupId = value;
            m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  SignalToGroupId. 
      /// </summary>
      public virtual bool IsSignalToGroupIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld SignalToSiteId. 
      /// </summary>
      public virtual Int32 SignalToSiteId
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToSiteId;
         }
         set
         {
            m_TSignalRelationEntry.m_SignalToSiteId = value;
            m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  SignalToSiteId. 
      /// </summary>
      public virtual bool IsSignalToSiteIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  Schlüsselfeld SiteId. 
      /// </summary>
      public virtual Int32 SiteId
      {
         get
         {
            return m_TSignalRelationEntry.m_SiteId;
         }
         set
         {
            m_TSignalRelationEntry.m_SiteId = value;
            m_TSignalRelationEntry.m_SiteId_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  SiteId. 
      /// </summary>
      public virtual bool IsSiteIdNull
      {
         get
         {
            return m_TSignalRelationEntry.m_SiteId_Is_Null;
         }
      }

      /// <summary> 
      /// Eigenschaft:  GlobalID. 
      /// </summary>
      public virtual Guid GlobalID
      {
         get
         {
            return m_TSignalRelationEntry.m_GlobalID;
         }
         set
         {
            m_TSignalRelationEntry.m_GlobalID = value;
            m_TSignalRelationEntry.m_GlobalID_Is_Null = false;
         }
      }

      /// <summary> 
      /// Indikator DBNULL-Spalte Eigenschaft:  GlobalID. 
      /// </summary>
      public virtual bool IsGlobalIDNull
      {
         get
         {
            return m_TSignalRelationEntry.m_GlobalID_Is_Null;
         }
      }

      #region Methoden

      /// <summary cref="SetTransportObject(TSignalRelationEntry)">
      /// Uebertragungsklasse auf Eigenschaften des Proxys setzen.
      /// Interface-Typ: Proxy, Facade, Enterprise
      /// </summary>
      /// <param name="TEntry">Uebertragungsobjekt.</param>
      internal virtual void SetTransportObject(TSignalRelationEntry TEntry)
      {
         m_TSignalRelationEntry = TEntry;
      }

      /// <summary> 
      /// Setzt das Feld "UserId" auf null. 
      /// </summary>
      public virtual void SetUserIdNull()
      {
         // Only the flag is set. The old value stays in the transport field and reappears if the
         // flag is cleared without assigning a new value.
         m_TSignalRelationEntry.m_UserId_Is_Null = true;
      }

      /// <summary> 
      /// Setzt das Feld "GroupId" auf null. 
      /// </summary>
      public virtual void SetGroupIdNull()
      {
         m_TSignalRelationEntry.m_GroupId_Is_Null = true;
      }

      /// <summary> 
      /// Setzt das Feld "SignalToUserId" auf null. 
      /// </summary>
      public virtual void SetSignalToUserIdNull()
      {
         m_TSignalRelationEntry.m_SignalToUserId_Is_Null = true;
      }

      /// <summary> 
      /// Setzt das Feld "SignalToGroupId" auf null. 
      /// </summary>
      public virtual void SetSignalToGroupIdNull()
      {
         m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = true;
      }

      /// <summary> 
      /// Setzt das Feld "GlobalID" auf null. 
      /// </summary>
      public virtual void SetGlobalIDNull()
      {
         m_TSignalRelationEntry.m_GlobalID_Is_Null = true;
      }

      /// <summary cref="ApplyData(SignalRelationEntry)">
      /// Einträge der gegebenen Entry auf die jeweiligen Entry-Felder dieses Entry anwenden.
      /// </summary>
      /// <param name="entry">Quell-Entry.</param>
      public virtual void ApplyData(SignalRelationEntry entry)
      {
         // SigRelID and m_DataRowId are left out on purpose: the target keeps its own primary key
         // and row identity and takes only the data fields. Each null flag is copied together with
         // its value, so a null in the source becomes a null here. A null entry argument throws
         // NullReferenceException.
         m_TSignalRelationEntry.m_UserId_Is_Null = entry.m_TSignalRelationEntry.m_UserId_Is_Null;
         m_TSignalRelationEntry.m_UserId = entry.m_TSignalRelationEntry.m_UserId;
         m_TSignalRelationEntry.m_GroupId_Is_Null = entry.m_TSignalRelationEntry.m_GroupId_Is_Null;
         m_TSignalRelationEntry.m_GroupId = entry.m_TSignalRelationEntry.m_GroupId;
         m_TSignalRelationEntry.m_Type_Is_Null = entry.m_TSignalRelationEntry.m_Type_Is_Null;
         m_TSignalRelationEntry.m_Type = entry.m_TSignalRelationEntry.m_Type;
         m_TSignalRelationEntry.m_SignalToUserId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
         m_TSignalRelationEntry.m_SignalToUserId = entry.m_TSignalRelationEntry.m_SignalToUserId;
         m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
         m_TSignalRelationEntry.m_SignalToGroupId = entry.m_TSignalRelationEntry.m_SignalToGroupId;
         m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = entry.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
         m_TSignalRelationEntry.m_SignalToSiteId = entry.m_TSignalRelationEntry.m_SignalToSiteId;
         m_TSignalRelationEntry.m_SiteId_Is_Null = entry.m_TSignalRelationEntry.m_SiteId_Is_Null;
         m_TSignalRelationEntry.m_SiteId = entry.m_TSignalRelationEntry.m_SiteId;
         m_TSignalRelationEntry.m_GlobalID_Is_Null = entry.m_TSignalRelationEntry.m_GlobalID_Is_Null;
         m_TSignalRelationEntry.m_GlobalID = entry.m_TSignalRelationEntry.m_GlobalID;
      }

      /// <summary cref="ValidateNotNullMembers(void)">
      /// Prüft, ob die NOT-NULL-Felder gefüllt sind.
      /// </summary>
      public virtual void ValidateNotNullMembers()
      {
         // Only Type, SignalToSiteId and SiteId are required. Checks run in this order and stop at
         // the first missing field, so the exception names just one column even if several are
         // empty.
         if (m_TSignalRelationEntry.m_Type_Is_Null)
         {
            throw new SConfigDataException(SMessageResources.DBNULLSPALTE, new object[] { "Type" });
         }
         if (m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
         {
            throw new SConfigDataException(SMessageResources.DBNULLSPALTE, new object[] { "SignalToSiteId" });
         }
         if (m_TSignalRelationEntry.m_SiteId_Is_Null)
         {
            throw new SConfigDataException(SMessageResources.DBNULLSPALTE, new object[] { "SiteId" });
         }
      }

      /// <summary cref="SetDefaultValues(void)">
      /// Setzt die DefaultValues für die Felder dieser Entry.
      /// Interface-Typ: Proxy, Enterprise, Facade
      /// </summary>
      public virtual void SetDefaultValues()
      {
      }

      /// <summary cref="ToString(void)">
      /// Überschriebenes ToString - gibt den Primärschlüssel als Zeichenkette zurück.
      /// </summary>
      public override string ToString()
      {
         string varString = "";
         // An entry without a primary key is identified by SObjectID instead.
         // GetObjectByPrimaryKey builds its key from the decimal text of SigRelID, which matches
         // this output only for entries whose key is set.
         if (m_TSignalRelationEntry.m_SigRelID_Is_Null)
         {
            varString += this.SObjectID;
         }
         else
         {
            varString += m_TSignalRelationEntry.m_SigRelID;
         }
         return varString;
      }

      /// <summary cref="Clone(void)">
      /// Erzeugt einen 1:1 - Klon der Entry mit allen Datenbankfeldeinträgen.
      /// Interface-Typ: Proxy, Facade, Enterprise
      /// </summary>
      public virtual SignalRelationEntry Clone()
      {
         // The clone gets its own new transport object, so later changes to either entry do not
         // affect the other. Unlike ApplyData, it also copies SigRelID, but m_DataRowId stays
         // Guid.Empty in the clone.
         SignalRelationEntry varClone = new SignalRelationEntry();
         varClone.m_TSignalRelationEntry.m_SigRelID_Is_Null = this.m_TSignalRelationEntry.m_SigRelID_Is_Null;
         varClone.m_TSignalRelationEntry.m_SigRelID = this.m_TSignalRelationEntry.m_SigRelID;
         varClone.m_TSignalRelationEntry.m_UserId_Is_Null = this.m_TSignalRelationEntry.m_UserId_Is_Null;
         varClone.m_TSignalRelationEntry.m_UserId = this.m_TSignalRelationEntry.m_UserId;
         varClone.m_TSignalRelationEntry.m_GroupId_Is_Null = this.m_TSignalRelationEntry.m_GroupId_Is_Null;
         varClone.m_TSignalRelationEntry.m_GroupId = this.m_TSignalRelationEntry.m_GroupId;
         varClone.m_TSignalRelationEntry.m_Type_Is_Null = this.m_TSignalRelationEntry.m_Type_Is_Null;
         varClone.m_TSignalRelationEntry.m_Type = this.m_TSignalRelationEntry.m_Type;
         varClone.m_TSignalRelationEntry.m_SignalToUserId_Is_Null = this.m_TSignalRelationEntry.m_SignalToUserId_Is_Null;
         varClone.m_TSignalRelationEntry.m_SignalToUserId = this.m_TSignalRelationEntry.m_SignalToUserId;
         varClone.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null = this.m_TSignalRelationEntry.m_SignalToGroupId_Is_Null;
         varClone.m_TSignalRelationEntry.m_SignalToGroupId = this.m_TSignalRelationEntry.m_SignalToGroupId;
         varClone.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null = this.m_TSignalRelationEntry.m_SignalToSiteId_Is_Null;
         varClone.m_TSignalRelationEntry.m_SignalToSiteId = this.m_TSignalRelationEntry.m_SignalToSiteId;
         varClone.m_TSignalRelationEntry.m_SiteId_Is_Null = this.m_TSignalRelationEntry.m_SiteId_Is_Null;
         varClone.m_TSignalRelationEntry.m_SiteId = this.m_TSignalRelationEntry.m_SiteId;
         varClone.m_TSignalRelationEntry.m_GlobalID_Is_Null = this.m_TSignalRelationEntry.m_GlobalID_Is_Null;
         varClone.m_TSignalRelationEntry.m_GlobalID = this.m_TSignalRelationEntry.m_GlobalID;
         return varClone;
      }

      /// <summary cref="Verbose(void)">
      /// Gibt den Inhalt der Entry als breite Zeichenkette zurück.
      /// </summary>
      public virtual string Verbose()
      {
         System.Text.StringBuilder varSb = new System.Text.StringBuilder();
         if (m_TSignalRelationEntry.m_SigRelID_Is_Null)
         {
            varSb.AppendLine("SigRelID: DBNULL");
         }
         else
         {
            varSb.AppendLine("SigRelID: " + m_TSignalRelationEntry.m_SigRelID);
         }
         if (m_TSignalRelationEntry.m_UserId_Is_Null)
         {
            varSb.AppendLine("UserId: DBNULL");
         }
         else
         {
            varSb.AppendLine("UserId: " + m_TSignalRelationEntry.m_UserId);
         }
         if (m_TSignalRelationEntry.m_GroupId_Is_Null)
         {
            varSb.AppendLine("GroupId: DBNULL");
         }
         else
         {
            varSb.AppendLine("GroupId: " + m_TSignalRelationEntry.m_GroupId);
         }
         if (m_TSignalRelationEntry.m_Type_Is_Null)
         {
            varSb.AppendLine("Type: DBNULL");
         }
         else
         {
            // Type is written as its raw integer, not the enum name.
            varSb.AppendLine("Type: " + m_TSignalRelationEntry.m_Type);
         }
         if (m_TSignalRelationEntry.m_SignalToUserId_Is_Null)
         {
            varSb.AppendLine("SignalToUserId: DBNULL");
         }
         else
         {
            varSb.AppendLine("SignalToUserId: " + m_TSignalRelationEntry.m_SignalToUserId);
         }
         if (m_TSignalRelationEntry.m_SignalToGroupId_Is_Null)
         {
            varSb.AppendLine("SignalToGroupId: DBNULL");
         }
         else
         {
            varSb.AppendLine("SignalToGroupId: " + m_TSignalRelationEntry.m_SignalToGroupId);
         }
         if (m_TSignalRelationEntry.m_SignalToSiteId_Is_Null)
         {
            varSb.AppendLine("SignalToSiteId: DBNULL");
         }
         else
         {
            varSb.AppendLine("SignalToSiteId: " + m_TSignalRelationEntry.m_SignalToSiteId);
         }
         if (m_TSignalRelationEntry.m_SiteId_Is_Null)
         {
            varSb.AppendLine("SiteId: DBNULL");
         }
         else
         {
            varSb.AppendLine("SiteId: " + m_TSignalRelationEntry.m_SiteId);
         }
         if (m_TSignalRelationEntry.m_GlobalID_Is_Null)
         {
            varSb.AppendLine("GlobalID: DBNULL");
         }
         else
         {
            varSb.AppendLine("GlobalID: " + m_TSignalRelationEntry.m_GlobalID);
         }
         return varSb.ToString();
      }

      /// <summary cref="Dispose(void)">
      /// Resourcen freigeben.
      /// </summary>
      public virtual void Dispose()
      {
         // Only the data row identity is reset. The transport object stays attached, and the entry
         // can still be read after Dispose.
         this.m_TSignalRelationEntry.m_DataRowId = System.Guid.Empty;

      }

      #endregion

      /// <summary>
      /// Trace Einstellungen für diese Proxyklasse.
      /// </summary>
      protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY, typeof(SignalRelationEntry));
   }

   /// <summary cref="SignalRelationPrimaryCollection">
   /// Kollektion von SignalRelationEntry.
   /// </summary>
   public class SignalRelationPrimaryCollection : SArrayListFacade
   {
      /// <summary>
      /// Gibt an, ob bei Collections die Entries bezüglich der zulässigen Werten bei nummerische Felder für die Webservice valide sind.
      /// </summary>
      internal bool valid;

      #region Methoden

      /// <summary cref="SignalRelationPrimaryCollection(void)">
      /// Konstruktor für die Kollektion von SignalRelationEntry.
      /// </summary>
      public SignalRelationPrimaryCollection()
      {
         // Collections built locally start as not valid. Only the constructor that takes service
         // data sets valid to true.
         this.valid = false;
      }

      /// <summary cref="SignalRelationPrimaryCollection(TSignalRelationEntry[])">
      /// Konstruktor für die Kollektion von SignalRelationEntry.
      /// </summary>
      internal SignalRelationPrimaryCollection(TSignalRelationEntry[] tEntries)
      {
         // Entries built from a service array wrap each transport object directly, and the
         // collection is marked valid. A null array throws NullReferenceException.
         for (int i = 0; i < tEntries.Length; i++)
         {
            this.Add(new SignalRelationEntry(tEntries[i]));
         }
         this.valid = true;
      }

      /// <summary cref="SignalRelationPrimaryCollection(bool sync)">
      /// Konstruktor für die Kollektion von SignalRelationEntry.
      /// </summary>
      /// <param name="sync">Synchronisation</param>
      public SignalRelationPrimaryCollection(bool sync) : base(sync)
      {
         this.valid = false;
      }


      /// <summary cref="ProxyNumber">
      /// Proxytyp.
      /// 0 - nicht initialisierter Entry.
      /// </summary>
      protected virtual long ProxyNumber
      {
         get
         {
            return 0;
         }
      }

      /// <summary>
      /// Validiert die Entrieinhalte auf Initialisierungsfehler.
      /// </summary>
      public virtual bool Valid
      {
         get
         {
            return this.valid;
         }
      }

      /// <summary> 
      /// Zugriff auf Standardkollektion. 
      /// </summary>
      public virtual SignalRelationEntry this[int Index]
      {
         get
         {
            return (SignalRelationEntry)base.getItem(Index);
         }
         set
         {
            base.setItem(Index, value);
         }
      }

      /// <summary> 
      /// Overwritten Remove-Methode 
      /// </summary>
      public virtual void Remove(SignalRelationEntry entry)
      {
         base.Remove((object)entry);
      }

      /// <summary> 
      /// Overwritten Add-Methode 
      /// </summary>
      public virtual void Add(SignalRelationEntry entry)
      {
         base.Add((object)entry);
      }

      /// <summary> 
      /// Fuegt die Collection an die bestehende Collection an.
      /// </summary>
      public virtual void Add(SignalRelationPrimaryCollection Collection)
      {
         // Entries are added by reference, so both collections share the same entry objects.
         // Passing this collection to itself would keep growing Count while the loop runs.
         for (int i = 0; i < Collection.Count; i++)
         {
            this.Add(Collection[i]);
         }
      }

      /// <summary cref="CreateSortableFilterCollection(void)">
      /// Erzeugt eine filter- und sortierbare ListCollection des Typs SignalRelationEntrySortableCollection für Datenbindung.
      /// </summary>
      public virtual SignalRelationEntrySortableCollection CreateSortableFilterCollection()
      {
         // The sortable list takes a snapshot of the current entries. Later Add or Remove calls on
         // this collection are not reflected until FillFromPrimaryCollection runs again.
         return new SignalRelationEntrySortableCollection(this);
      }

      /// <summary cref="GetObjectByPrimaryKey(int SigRelID)">
      /// Gibt Eintrag per Primärschlüssel zurück.
      /// Interface-Typ: Proxy, Enterprise, Facade
      /// </summary>
      public virtual SignalRelationEntry GetObjectByPrimaryKey(int SigRelID)
      {
         string varKeyString = "";
         // The key text is the decimal form of SigRelID, e.g. 42 becomes "42". This matches
         // ToString only for entries with a non-null SigRelID.
         varKeyString += SigRelID;
         return (SignalRelationEntry)GetObjectByKey(varKeyString);
      }

      /// <summary cref="ContainsObjectByPrimaryKey(int SigRelID)">
      /// Prüft, ob ein Objekt mit dem Primärschlüssel in der Collection enthalten ist.
      /// </summary>
      public virtual bool ContainsObjectByPrimaryKey(int SigRelID)
      {
         string varKeyString = "";
         varKeyString += SigRelID;
         return ContainsObjectByKey(varKeyString);
      }

      /// <summary cref="AddToKeyDictionaries(object entry)">
      /// Fuegt Entry in Key-Dictionaries ein.
      /// </summary>
      internal override void AddToKeyDictionaries(object entry)
      {
         SignalRelationEntry varEntry = (SignalRelationEntry)entry;
      }

      /// <summary cref="RemoveFromKeyDictionaries(object entry)">
      /// Entfernt Entry aus Key-Dictionaries.
      /// </summary>
      internal override void RemoveFromKeyDictionaries(object entry)
      {
         SignalRelationEntry varEntry = (SignalRelationEntry)entry;
      }

      /// <summary cref="ClearKeyDictionaries(void)">
      /// Leert die Key-Dictionaries.
      /// </summary>
      internal override void ClearKeyDictionaries()
      {
      }

      #endregion

      /// <summary>
      /// Trace Einstellungen für diese Proxyklasse.
      /// </summary>
      protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PROXY, typeof(SignalRelationPrimaryCollection));
   }

   /// <summary cref="SignalRelationEntrySortableCollection">
   /// Filter- und sortierbare Kollektion von Entries des Typs SignalRelation.
   /// </summary>
   public class SignalRelationEntrySortableCollection : List<SignalRelationEntry>, IBindingList
   {
      /// <summary>
      /// Referenziert die Entry-Collection, die zum filtern und sortieren aufbereitet wird.
      /// </summary>
      protected SignalRelationPrimaryCollection m_OrigCollection;

      /// <summary>
      /// Sortierfeld.
      /// </summary>
      private PropertyDescriptor m_SortPropertyDescriptor = null;

      /// <summary>
      /// Sortierrichtung.
      /// </summary>
      private ListSortDirection m_SortDirection;

      /// <summary>
      /// ListChanged - Event.
      /// </summary>
      private ListChangedEventHandler onListChanged;
      /// <summary>
      /// The event is implemented explicitly, so handlers can only be attached through an
      /// IBindingList reference. OnListChanged raises it only after ApplySort and RemoveSort, each
      /// time as a Reset.
      /// </summary>
      event ListChangedEventHandler IBindingList.ListChanged { add { onListChanged += value; } remove { onListChanged -= value; } }

      /// <summary>
      /// Ereignis zur gesamten Aktualisierung der Darstellung bei einer DataBinding-Operation.
      /// </summary>
      private ListChangedEventArgs m_ResetEvent =
         new ListChangedEventArgs(ListChangedType.Reset, -1);

      /// <summary cref="SignalRelationEntrySortableCollection(void)">
      /// Konstruktor für eine neue filter- und sortierbare Kollektion von Entries des Typs SignalRelation für Datenbindung.
      /// </summary>
      public SignalRelationEntrySortableCollection()
      {
         m_OrigCollection = null;
      }

      /// <summary cref="SignalRelationEntrySortableCollection(SignalRelationPrimaryCollection EntryCollection)">
      /// Konstruktor für eine neue filter- und sortierbare Kollektion von Entries des Typs SignalRelation für Datenbindung.
      /// </summary> 
      internal SignalRelationEntrySortableCollection(SignalRelationPrimaryCollection EntryCollection)
      {
         m_OrigCollection = EntryCollection;
         FillFromPrimaryCollection();
      }

      /// <summary>
      /// Gibt an, ob Eintraege bearbeitet werden können.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool AllowEdit
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// Gibt an, ob Eintraege hinzugefuegt werden können.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool AllowNew
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// Gibt an, ob Eintraege entfernt werden können.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool AllowRemove
      {
         get
         {
            return true;
         }
      }

      /// <summary>
      /// Gibt an, ob die Collection sortiert ist.
      /// </summary>
      public bool IsSorted
      {
         // This property always reports true, even before any sort has been applied and after
         // RemoveSort.
         get
         {
            return true;
         }
      }


      /// <summary>
      /// Gibt Sortierrichtung zurück.
      /// </summary>
      public ListSortDirection SortDirection
      {
         get
         {
            return m_SortDirection;
         }
      }

      /// <summary>
      /// Gibt die Sortierungseigenschaft zurück.
      /// </summary>
      public PropertyDescriptor SortProperty
      {
         get
         {
            return m_SortPropertyDescriptor;
         }
      }

      /// <summary>
      /// Gibt an, ob Änderungsbenachrichtigungen bereitgestellt werden.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool SupportsChangeNotification
      {
         get
         {
            // No change notification is offered. Binders learn of changes only through the Reset
            // raised after sorting.
            return false;
         }
      }

      /// <summary>
      /// Gibt an, ob Suchen bereitgestellt wird.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool SupportsSearching
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Gibt an, ob sortier- oder filterbar ist.
      /// <b>Interace-Typ: GUI</b>
      /// </summary>
      public bool SupportsSorting
      {
         get
         {
            return true;
         }
      }

   

      /// <summary cref="FillFromPrimaryCollection(void)">
      /// Übernimmt den Inhalt der Eingangskollektion.
      /// </summary>
      public virtual void FillFromPrimaryCollection()
      {
         // The list is cleared first, so a sortable list created without a primary collection
         // stays empty after every refill.
         Clear();
         if (m_OrigCollection == null)
         {
            return;
         }

         // Entries kopieren
         for (int i = 0; i < m_OrigCollection.Count; ++i)
         {
            (this as List<SignalRelationEntry>).Add(m_OrigCollection[i]);
         }
      }

      /// <summary cref="Sort(SortableAttributes)">
      /// Sortiert die Kollektion mit den gegebenen Parametern
      /// </summary>
      public virtual void Sort(SortableAttributes sorting)
      {
         IComparer<SignalRelationEntry> comparer = null;
         if (sorting == SortableAttributes.SigRelID)
         {
            comparer = new SigRelIDComparer();
         }
         else if (sorting == SortableAttributes.UserId)
         {
            comparer = new UserIdComparer();
         }
         else if (sorting == SortableAttributes.GroupId)
         {
            comparer = new GroupIdComparer();
         }
         else if (sorting == SortableAttributes.Type)
         {
            comparer = new TypeComparer();
         }
         else if (sorting == SortableAttributes.SignalToUserId)
         {
            comparer = new SignalToUserIdComparer();
         }
         else if (sorting == SortableAttributes.SignalToGroupId)
         {
            comparer = new SignalToGroupIdComparer();
         }
         else if (sorting == SortableAttributes.SignalToSiteId)
         {
            comparer = new SignalToSiteIdComparer();
         }
         else if (sorting == SortableAttributes.SiteId)
         {
            comparer = new SiteIdComparer();
         }
         else if (sorting == SortableAttributes.GlobalID)
         {
            comparer = new GlobalIDComparer();
         }
         // If no branch matched, comparer stays null and List.Sort falls back to the default
         // comparer. SignalRelationEntry implements no comparison interface shown here, so that
         // fallback can throw once two or more entries have to be compared.
         base.Sort(comparer);
      }

      /// <summary>
      /// Comparer für das Attribut SigRelID.
      /// </summary>
      public class SigRelIDComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            // Every comparer below follows the same rule: an entry whose field is flagged null
            // sorts before any entry with a value, and two null entries count as equal. The stored
            // value of a null field is never compared, so stale values behind a null flag do not
            // affect the order.
            if (x.IsSigRelIDNull && y.IsSigRelIDNull)
            {
               return 0;
            }
            if (x.IsSigRelIDNull)
            {
               return -1;
            }
            if (y.IsSigRelIDNull)
            {
               return 1;
            }
            return x.SigRelID.CompareTo(y.SigRelID);
         }
      }

      /// <summary>
      /// Comparer für das Attribut UserId.
      /// </summary>
      public class UserIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsUserIdNull && y.IsUserIdNull)
            {
               return 0;
            }
            if (x.IsUserIdNull)
            {
               return -1;
            }
            if (y.IsUserIdNull)
            {
               return 1;
            }
            return x.UserId.CompareTo(y.UserId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut GroupId.
      /// </summary>
      public class GroupIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsGroupIdNull && y.IsGroupIdNull)
            {
               return 0;
            }
            if (x.IsGroupIdNull)
            {
               return -1;
            }
            if (y.IsGroupIdNull)
            {
               return 1;
            }
            return x.GroupId.CompareTo(y.GroupId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut Type.
      /// </summary>
      public class TypeComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsTypeNull && y.IsTypeNull)
            {
               return 0;
            }
            if (x.IsTypeNull)
            {
               return -1;
            }
            if (y.IsTypeNull)
            {
               return 1;
            }
            // Type is compared as the SignalType enum, which follows its underlying integer value
            // rather than the member name.
            return x.Type.CompareTo(y.Type);
         }
      }

      /// <summary>
      /// Comparer für das Attribut SignalToUserId.
      /// </summary>
      public class SignalToUserIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsSignalToUserIdNull && y.IsSignalToUserIdNull)
            {
               return 0;
            }
            if (x.IsSignalToUserIdNull)
            {
               return -1;
            }
            if (y.IsSignalToUserIdNull)
            {
               return 1;
            }
            return x.SignalToUserId.CompareTo(y.SignalToUserId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut SignalToGroupId.
      /// </summary>
      public class SignalToGroupIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsSignalToGroupIdNull && y.IsSignalToGroupIdNull)
            {
               return 0;
            }
            if (x.IsSignalToGroupIdNull)
            {
               return -1;
            }
            if (y.IsSignalToGroupIdNull)
            {
               return 1;
            }
            return x.SignalToGroupId.CompareTo(y.SignalToGroupId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut SignalToSiteId.
      /// </summary>
      public class SignalToSiteIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsSignalToSiteIdNull && y.IsSignalToSiteIdNull)
            {
               return 0;
            }
            if (x.IsSignalToSiteIdNull)
            {
               return -1;
            }
            if (y.IsSignalToSiteIdNull)
            {
               return 1;
            }
            return x.SignalToSiteId.CompareTo(y.SignalToSiteId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut SiteId.
      /// </summary>
      public class SiteIdComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsSiteIdNull && y.IsSiteIdNull)
            {
               return 0;
            }
            if (x.IsSiteIdNull)
            {
               return -1;
            }
            if (y.IsSiteIdNull)
            {
               return 1;
            }
            return x.SiteId.CompareTo(y.SiteId);
         }
      }

      /// <summary>
      /// Comparer für das Attribut GlobalID.
      /// </summary>
      public class GlobalIDComparer : Comparer<SignalRelationEntry>
      {
         public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
         {
            if (x.IsGlobalIDNull && y.IsGlobalIDNull)
            {
               return 0;
            }
            if (x.IsGlobalIDNull)
            {
               return -1;
            }
            if (y.IsGlobalIDNull)
            {
               return 1;
            }
            return x.GlobalID.CompareTo(y.GlobalID);
         }
      }

      /// <summary>
      /// Auflistung der sortierbaren Attribute
      /// </summary> 
      public enum SortableAttributes
      {
         /// <summary>
         /// SigRelID.
         /// </summary>
         SigRelID,
         /// <summary>
         /// UserId.
         /// </summary>
         UserId,
         /// <summary>
         /// GroupId.
         /// </summary>
         GroupId,
         /// <summary>
         /// Type.
         /// </summary>
         Type,
         /// <summary>
         /// SignalToUserId.
         /// </summary>
         SignalToUserId,
         /// <summary>
         /// SignalToGroupId.
         /// </summary>
         SignalToGroupId,
         /// <summary>
         /// SignalToSiteId.
         /// </summary>
         SignalToSiteId,
         /// <summary>
         /// SiteId.
         /// </summary>
         SiteId,
         /// <summary>
         /// GlobalID.
         /// </summary>
         GlobalID,
      }

      /// <summary> 
      /// OnListChanged-Event-Methode.
      /// </summary>
      protected virtual void OnListChanged(ListChangedEventArgs ev)
      {
         if (onListChanged != null)
         {
            onListChanged(this, ev);
         }
      }

      /// <summary>
      /// Zustand der Collection nach Sortierung herstellen.
      /// </summary>
      private void ApplySort()
      {
         // Sortierfeld zurueckgesetzt?...alle Entries
         if (m_SortPropertyDescriptor == null)
         {
            // Clearing the sort property refills the list from the primary collection. Entries
            // added only to this list, for example through AddNew, are dropped, and entries added
            // to the primary collection since the last fill appear.
            FillFromPrimaryCollection();
            return;
         }
         // The loop walks every SortableAttributes value and matches the descriptor name against
         // the enum name, so a bound property name must equal an enum member name exactly. A name
         // that matches none leaves the list in its current order without error.
         for (SortableAttributes i = SortableAttributes.SigRelID;
            i <= SortableAttributes.GlobalID; ++i)
         {
            if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
            {
               Sort(i);
               if (m_SortDirection == ListSortDirection.Descending)
               {
                  // Descending order is produced by sorting ascending and then reversing. Null
                  // fields, which the comparers place first, therefore end up last in descending
                  // order.
                  Reverse();
               }
               return;
            }
         }
      }

            /// <summary>
      /// Gibt einen neuen Eintrag zurück, der dieser Collection hinzugefuegt wird.
      /// </summary>
      public object AddNew()
      {
         SignalRelationEntry varEntry = new SignalRelationEntry();
         // The new entry goes only into this list, not into the primary collection, and it is lost
         // on the next refill from the primary collection.
         Add(varEntry);
         return varEntry;
      }

      /// <summary>
      /// Sortiert die Collection nach einem Spaltenfeld.
      /// </summary>
      public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
      {
         this.m_SortPropertyDescriptor = property;
         this.m_SortDirection = direction;

         // The sort state is stored before it is applied, so SortProperty and SortDirection report
         // the requested sort even when the property name matches no sortable attribute.
         ApplySort();

         // A single Reset is raised after sorting, so bound views redraw all rows instead of
         // tracking individual moves.
         OnListChanged(m_ResetEvent);
      }

      /// <summary>
      /// Entfernt jegliche Sortierung.
      /// </summary>
      public void RemoveSort()
      {
         this.m_SortPropertyDescriptor = null;
         // With the sort property cleared, ApplySort reloads the original order from the primary
         // collection.
         ApplySort();

         OnListChanged(m_ResetEvent);
      }

      #region Wird nicht benoetigt

      public void AddIndex(PropertyDescriptor property)
      {
         // Indexing and searching are not offered, which is consistent with SupportsSearching
         // returning false.
         throw new NotSupportedException("The method or operation is not supported.");
      }

      public int Find(PropertyDescriptor property, object key)
      {
         throw new NotSupportedException("The method or operation is not supported.");
      }

      public void RemoveIndex(PropertyDescriptor property)
      {
         throw new NotSupportedException("The method or operation is not supported.");
      }

      #endregion
   }
}
