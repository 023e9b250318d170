/*
 * Wraps a web-service transport record for one public number in a proxy that pairs each field with
 * an "is null" flag and exposes the fields through locked properties. Each entry owns two child
 * collections, preferred and port public numbers, built from arrays nested in the record;
 * SetTransportObject rebuilds them whenever the record is bound. The collection class groups
 * entries under one parent internal-number entry, indexes them case-insensitively by Number, and
 * asTEntryEnum turns live and removed entries back into transport arrays. Both classes lock on the
 * shared InternalNumberEnum and run unlocked when that reference is null.
 */
namespace TorveRia.Proxies.InternalNumbers
{
	/// <summary>
	/// Proxy for one public number. Every value lives in the transport record m_TPublicNumberEntry,
	/// and every public member locks through MonitorEnter/MonitorExit.
	/// </summary>
	public class PublicNumberEntry: SObject, System.IDisposable
	{
		protected static global::TorroTia.Tracing.STraceInfo ClassTrace = new global::TorroTia.Tracing.STraceInfo(global::TorroTia.Tracing.TraceModules.ClientLib, typeof(PublicNumberEntry));
		/// <summary>
		/// Holds each value next to its _Is_Null flag. The flag, not the value, decides whether a
		/// field counts as set, so setters clear it and readers should check the matching Is...Null
		/// property.
		/// </summary>
		internal global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry m_TPublicNumberEntry;
		/// <summary>
		/// Set by PublicNumberEntryCollection.Add and its indexer setter. It is cleared on Dispose.
		/// </summary>
		internal TorveRia.Proxies.InternalNumbers.InternalNumberEntry parentEntry;
		/// <summary>
		/// Serves as the lock object and as the source of ProxyNumber. It is null for entries made
		/// with the public constructor, and then MonitorEnter takes no lock.
		/// </summary>
		internal TorveRia.Proxies.InternalNumbers.InternalNumberEnum m_InternalNumberEnum;
		private TorveRia.Proxies.InternalNumbers.PreferredPublicNumberEntryCollection m_PreferredPublicNumberEntryCollection;
		private TorveRia.Proxies.InternalNumbers.PortPublicNumberEntryCollection m_PortPublicNumberEntryCollection;
		/// <summary>
		/// Builds an unbound entry with all five fields flagged null and DataRowId set to
		/// Guid.Empty. The empty DataRowId keeps MonitorEnter from throwing while there is no enum
		/// to lock on.
		/// </summary>
		public PublicNumberEntry()
		{
		    this.SetTransportObject(new global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry());
			// These writes depend on SetTransportObject having assigned m_TPublicNumberEntry on
			// the line above.
			this.m_TPublicNumberEntry.m_PublicNumberID_Is_Null = true;
			this.m_TPublicNumberEntry.m_InternalNumberID_Is_Null = true;
			this.m_TPublicNumberEntry.m_Number_Is_Null = true;
			this.m_TPublicNumberEntry.m_Hide_Is_Null = true;
			this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = true;
			this.m_TPublicNumberEntry.m_DataRowId = System.Guid.Empty;
			// This sets IsTeamsNumber to false through its setter and clears that flag. A new
			// entry therefore still needs Number and Hide before ValidateNotNullMembers passes.
			this.SetDefaultValues();
		}
		/// <summary>
		/// Binds an existing transport record. The enum is stored before SetTransportObject so that
		/// the child collections created there receive it; set afterwards, they would hold a null
		/// enum.
		/// </summary>
		internal PublicNumberEntry(global::TorveRia.Proxies.InternalNumbers.InternalNumberEnum inInternalNumberEnum, global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry TEntry)
		{
		    this.m_InternalNumberEnum = inInternalNumberEnum;
		    this.SetTransportObject(TEntry);
		}
		/// <summary>
		/// Hands out the record with no lock. asTEntryEnum uses it to fill the outgoing arrays.
		/// </summary>
		internal virtual global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry TPublicNumbersEntry
		{
			get
			{
				return this.m_TPublicNumberEntry;
			}
		}
		public virtual TorveRia.Proxies.InternalNumbers.InternalNumberEntry ParentEntry
		{
			get
			{
				object Mutex = this.MonitorEnter("ParentEntry,Get");
				try
				{
					return this.parentEntry;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		/// <summary>
		/// Returns 0 when the entry has no enum.
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				if (this.m_InternalNumberEnum == null)
				{
					return 0;
				}
				else
				{
					return this.m_InternalNumberEnum.ProxyNumber;
				}
			}
		}
		public virtual TorveRia.Proxies.InternalNumbers.PreferredPublicNumberEntryCollection PreferredPublicNumberEntryCollection
		{
			get
			{
				object Mutex = this.MonitorEnter("PreferredPublicNumberEntryCollection,Get");
				try
				{
					return this.m_PreferredPublicNumberEntryCollection;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual TorveRia.Proxies.InternalNumbers.PortPublicNumberEntryCollection PortPublicNumberEntryCollection
		{
			get
			{
				object Mutex = this.MonitorEnter("PortPublicNumberEntryCollection,Get");
				try
				{
					return this.m_PortPublicNumberEntryCollection;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		/// <summary>
		/// Read-only property. Its value enters the record only through the record passed to the
		/// internal constructor or through Clone, and the int is returned even while
		/// IsPublicNumberIDNull is true.
		/// </summary>
		public virtual int PublicNumberID
		{
			get
			{
				object Mutex = this.MonitorEnter("PublicNumberID,Get");
				try
				{
				    return m_TPublicNumberEntry.m_PublicNumberID;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsPublicNumberIDNull
		{
			get
			{
				object Mutex = this.MonitorEnter("IsPublicNumberIDNull,Get");
				try
				{
				    return m_TPublicNumberEntry.m_PublicNumberID_Is_Null;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual int InternalNumberID
		{
			get
			{
				object Mutex = this.MonitorEnter("InternalNumberID,Get");
				try
				{
				    return m_TPublicNumberEntry.m_InternalNumberID;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
			// asTEntryEnum overwrites this value with the parent entry's InternalNumberID when the
			// collection is converted.
			set
			{
				object Mutex = this.MonitorEnter("InternalNumberID,Set");
				try
				{
					this.m_TPublicNumberEntry.m_InternalNumberID = value;
					this.m_TPublicNumberEntry.m_InternalNumberID_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsInternalNumberIDNull
		{
			get
			{
				object Mutex = this.MonitorEnter("IsInternalNumberIDNull,Get");
				try
				{
				    return m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual string Number
		{
			get
			{
				object Mutex = this.MonitorEnter("Number,Get");
				try
				{
				    return m_TPublicNumberEntry.m_Number;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
			set
			{
				object Mutex = this.MonitorEnter("Number,Set");
				try
				{
					// Null is refused, so this setter never stores a null Number. A null state is
					// shown only by m_Number_Is_Null.
					if (value == null)
					{
						throw new global::TorroTia.Exceptions.SBaseException("Use SetNull() Method");
					}
					m_TPublicNumberEntry.m_Number = value;
					m_TPublicNumberEntry.m_Number_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsNumberNull
		{
			get
			{
				object Mutex = this.MonitorEnter("IsNumberNull,Get");
				try
				{
				    return m_TPublicNumberEntry.m_Number_Is_Null;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool Hide
		{
			get
			{
				object Mutex = this.MonitorEnter("Hide,Get");
				try
				{
				    return m_TPublicNumberEntry.m_Hide;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
			set
			{
				object Mutex = this.MonitorEnter("Hide,Set");
				try
				{
					this.m_TPublicNumberEntry.m_Hide = value;
					this.m_TPublicNumberEntry.m_Hide_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsHideNull
		{
			get
			{
				object Mutex = this.MonitorEnter("IsHideNull,Get");
				try
				{
				    return m_TPublicNumberEntry.m_Hide_Is_Null;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsTeamsNumber
		{
			get
			{
				object Mutex = this.MonitorEnter("IsTeamsNumber,Get");
				try
				{
				    return m_TPublicNumberEntry.m_IsTeamsNumber;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
			set
			{
				object Mutex = this.MonitorEnter("IsTeamsNumber,Set");
				try
				{
					this.m_TPublicNumberEntry.m_IsTeamsNumber = value;
					this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = false;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		public virtual bool IsIsTeamsNumberNull
		{
			get
			{
				object Mutex = this.MonitorEnter("IsIsTeamsNumberNull,Get");
				try
				{
				    return m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		/// <summary>
		/// Replaces the bound record, makes sure both nested enums exist, disposes any previous
		/// child collections, and builds new ones over the nested arrays. The new collections
		/// receive this entry and the current m_InternalNumberEnum.
		/// </summary>
		internal virtual void SetTransportObject(global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry TEntry)
		{
		    this.m_TPublicNumberEntry = TEntry;
			// A missing nested enum gets zero-length live and deleted arrays. The collection
			// constructor below then loops zero times instead of failing on a null array.
			if (this.m_TPublicNumberEntry.m_TPreferredPublicNumberEnum == null)
			{
			    this.m_TPublicNumberEntry.m_TPreferredPublicNumberEnum = new global::TorveRia.WSInternalNumber.TPreferredPublicNumberEnum();
				this.m_TPublicNumberEntry.m_TPreferredPublicNumberEnum.PreferredPublicNumbersEntries = new global::TorveRia.WSInternalNumber.TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[0];
				this.m_TPublicNumberEntry.m_TPreferredPublicNumberEnum.PreferredPublicNumbersDeletedEntries = new global::TorveRia.WSInternalNumber.TPreferredPublicNumberEnum.TPreferredPublicNumberEntry[0];
			}
			// On the first call from a constructor the collection is still null and nothing is
			// disposed. On a rebind the old collection is disposed before it is replaced.
			if (this.PreferredPublicNumberEntryCollection != null)
			{
				this.PreferredPublicNumberEntryCollection.Dispose();
			}
			this.m_PreferredPublicNumberEntryCollection = new TorveRia.Proxies.InternalNumbers.PreferredPublicNumberEntryCollection(this, this.m_InternalNumberEnum, this.m_TPublicNumberEntry.m_TPreferredPublicNumberEnum.PreferredPublicNumbersEntries);
			if (this.m_TPublicNumberEntry.m_TPortPublicNumberEnum == null)
			{
			    this.m_TPublicNumberEntry.m_TPortPublicNumberEnum = new global::TorveRia.WSInternalNumber.TPortPublicNumberEnum();
				this.m_TPublicNumberEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries = new global::TorveRia.WSInternalNumber.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
				this.m_TPublicNumberEntry.m_TPortPublicNumberEnum.PortPublicNumbersDeletedEntries = new global::TorveRia.WSInternalNumber.TPortPublicNumberEnum.TPortPublicNumberEntry[0];
			}
			if (this.PortPublicNumberEntryCollection != null)
			{
				this.PortPublicNumberEntryCollection.Dispose();
			}
			this.m_PortPublicNumberEntryCollection = new TorveRia.Proxies.InternalNumbers.PortPublicNumberEntryCollection(this, this.m_InternalNumberEnum, this.m_TPublicNumberEntry.m_TPortPublicNumberEnum.PortPublicNumbersEntries);
		}
		/// <summary>
		/// Calls the locked IsTeamsNumber setter while already holding the same lock. Monitor.Enter
		/// is reentrant on one thread, so the nested lock does not block.
		/// </summary>
		public virtual void SetIsTeamsNumberDefaultValue()
		{
			object Mutex = this.MonitorEnter("SetIsTeamsNumberDefaultValue");
			try
			{
				this.IsTeamsNumber = false;
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Copies InternalNumberID, Number, Hide and IsTeamsNumber, each with its null flag, from
		/// another entry. PublicNumberID and its flag stay unchanged, so the target keeps its own
		/// identity. Only this entry's enum is locked; the source's child collection getters lock
		/// the source's enum.
		/// </summary>
		public virtual void ApplyData(TorveRia.Proxies.InternalNumbers.PublicNumberEntry entry)
		{
			object Mutex = this.MonitorEnter("ApplyData");
			try
			{
				this.m_TPublicNumberEntry.m_InternalNumberID_Is_Null = entry.m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
                this.m_TPublicNumberEntry.m_InternalNumberID = entry.m_TPublicNumberEntry.m_InternalNumberID;
                this.m_TPublicNumberEntry.m_Number_Is_Null = entry.m_TPublicNumberEntry.m_Number_Is_Null;
                this.m_TPublicNumberEntry.m_Number = entry.m_TPublicNumberEntry.m_Number;
                this.m_TPublicNumberEntry.m_Hide_Is_Null = entry.m_TPublicNumberEntry.m_Hide_Is_Null;
                this.m_TPublicNumberEntry.m_Hide = entry.m_TPublicNumberEntry.m_Hide;
                this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = entry.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
                this.m_TPublicNumberEntry.m_IsTeamsNumber = entry.m_TPublicNumberEntry.m_IsTeamsNumber;
                // Hands the children of the source to the child collections' own CopyFrom.
                this.PreferredPublicNumberEntryCollection.CopyFrom(entry.PreferredPublicNumberEntryCollection);
                this.PortPublicNumberEntryCollection.CopyFrom(entry.PortPublicNumberEntryCollection);
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Checks Number, then Hide, then IsTeamsNumber, and throws SConfigDataException naming the
		/// first field that is still flagged null. PublicNumberID and InternalNumberID are not
		/// checked; asTEntryEnum sets InternalNumberID before calling this.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			object Mutex = this.MonitorEnter("ValidateNotNullMembers");
			try
			{
				if (this.m_TPublicNumberEntry.m_Number_Is_Null)
				{
					throw new global::TorroTia.Exceptions.SConfigDataException(global::TorroTia.Exceptions.SMessageResources.ID_Property_Is_Null, new object[] {"Number"});
				}
				if (this.m_TPublicNumberEntry.m_Hide_Is_Null)
				{
					throw new global::TorroTia.Exceptions.SConfigDataException(global::TorroTia.Exceptions.SMessageResources.ID_Property_Is_Null, new object[] {"Hide"});
				}
				if (this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null)
				{
					throw new global::TorroTia.Exceptions.SConfigDataException(global::TorroTia.Exceptions.SMessageResources.ID_Property_Is_Null, new object[] {"IsTeamsNumber"});
				}
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		public virtual void SetDefaultValues()
		{
			object Mutex = this.MonitorEnter("SetDefaultValues");
			try
			{
				this.SetIsTeamsNumberDefaultValue();
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Returns PublicNumberID as text, for example "42", or SObjectID when the ID is flagged
		/// null.
		/// </summary>
		public override string ToString()
		{
			object Mutex = this.MonitorEnter("ToString");
			try
			{
				string re = "";
					if (this.m_TPublicNumberEntry.m_PublicNumberID_Is_Null)
					{
						re += this.SObjectID.ToString();
					}
					else
					{
						re += m_TPublicNumberEntry.m_PublicNumberID.ToString();
					}
				return re;
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Returns a new unbound entry from the public constructor, with no enum, no parent and an
		/// empty DataRowId. All five values and their flags are copied, PublicNumberID included,
		/// which overwrites the default IsTeamsNumber. Child entries are copied through CopyFrom,
		/// and Add in a target collection later sets the clone's parent.
		/// </summary>
		public virtual TorveRia.Proxies.InternalNumbers.PublicNumberEntry Clone()
		{
			object Mutex = this.MonitorEnter("Clone");
			try
			{
				TorveRia.Proxies.InternalNumbers.PublicNumberEntry re = new TorveRia.Proxies.InternalNumbers.PublicNumberEntry();
                    re.m_TPublicNumberEntry.m_PublicNumberID_Is_Null = this.m_TPublicNumberEntry.m_PublicNumberID_Is_Null;
                    re.m_TPublicNumberEntry.m_PublicNumberID = this.m_TPublicNumberEntry.m_PublicNumberID;
                    re.m_TPublicNumberEntry.m_InternalNumberID_Is_Null = this.m_TPublicNumberEntry.m_InternalNumberID_Is_Null;
                    re.m_TPublicNumberEntry.m_InternalNumberID = this.m_TPublicNumberEntry.m_InternalNumberID;
                    re.m_TPublicNumberEntry.m_Number_Is_Null = this.m_TPublicNumberEntry.m_Number_Is_Null;
                    re.m_TPublicNumberEntry.m_Number = this.m_TPublicNumberEntry.m_Number;
                    re.m_TPublicNumberEntry.m_Hide_Is_Null = this.m_TPublicNumberEntry.m_Hide_Is_Null;
                    re.m_TPublicNumberEntry.m_Hide = this.m_TPublicNumberEntry.m_Hide;
                    re.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null = this.m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null;
                    re.m_TPublicNumberEntry.m_IsTeamsNumber = this.m_TPublicNumberEntry.m_IsTeamsNumber;
                    re.PreferredPublicNumberEntryCollection.CopyFrom(this.PreferredPublicNumberEntryCollection);
                    re.PortPublicNumberEntryCollection.CopyFrom(this.PortPublicNumberEntryCollection);
				return re;
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Writes one "Name: value" line per field, or "Name: DBNULL" when the flag is set. A fresh
		/// entry prints DBNULL for every field except IsTeamsNumber, which prints False.
		/// </summary>
		public virtual string Verbose()
		{
			object Mutex = this.MonitorEnter("Verbose");
			try
			{
				System.Text.StringBuilder re = new System.Text.StringBuilder();
						if (m_TPublicNumberEntry.m_PublicNumberID_Is_Null)
						{
							re.AppendLine("PublicNumberID: DBNULL");
						}
						else
						{
							re.AppendLine("PublicNumberID: " + m_TPublicNumberEntry.m_PublicNumberID.ToString());
						}
						if (m_TPublicNumberEntry.m_InternalNumberID_Is_Null)
						{
							re.AppendLine("InternalNumberID: DBNULL");
						}
						else
						{
							re.AppendLine("InternalNumberID: " + m_TPublicNumberEntry.m_InternalNumberID.ToString());
						}
						if (m_TPublicNumberEntry.m_Number_Is_Null)
						{
							re.AppendLine("Number: DBNULL");
						}
						else
						{
							re.AppendLine("Number: " + m_TPublicNumberEntry.m_Number.ToString());
						}
						if (m_TPublicNumberEntry.m_Hide_Is_Null)
						{
							re.AppendLine("Hide: DBNULL");
						}
						else
						{
							re.AppendLine("Hide: " + m_TPublicNumberEntry.m_Hide.ToString());
						}
						if (m_TPublicNumberEntry.m_IsTeamsNumber_Is_Null)
						{
							re.AppendLine("IsTeamsNumber: DBNULL");
						}
						else
						{
							re.AppendLine("IsTeamsNumber: " + m_TPublicNumberEntry.m_IsTeamsNumber.ToString());
						}
				return re.ToString();
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Detaches the entry and disposes both child collections. The lock taken on entry is still
		/// released, because MonitorExit gets the captured Mutex and not the cleared field.
		/// </summary>
		public virtual void Dispose()
		{
			object Mutex = this.MonitorEnter("Dispose");
			try
			{
			    this.m_InternalNumberEnum = null;
			    this.parentEntry = null;
				// Must come before the child collection getters below. With the enum already null,
				// MonitorEnter throws unless DataRowId is Guid.Empty.
				this.m_TPublicNumberEntry.m_DataRowId = System.Guid.Empty;
				this.PreferredPublicNumberEntryCollection.Dispose();
				this.PortPublicNumberEntryCollection.Dispose();
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Locks the enum and returns it, to be handed to MonitorExit. With no enum it returns null
		/// and takes no lock, but only while DataRowId is Guid.Empty; otherwise it throws
		/// SSystemCodeException. The methodName argument does not affect the result.
		/// </summary>
		internal virtual object MonitorEnter(string methodName)
		{
			object re = this.m_InternalNumberEnum;
			if (re == null)
			{
				if (this.m_TPublicNumberEntry.m_DataRowId != System.Guid.Empty)
				{
					throw new global::TorroTia.Exceptions.SSystemCodeException("Enter Mutex with object=null is here not allowed.");
				}
				return null;
			}
			global::System.Threading.Monitor.Enter(re);
			return re;
		}
		/// <summary>
		/// A null mutex means MonitorEnter took no lock, so nothing is released.
		/// </summary>
		internal virtual void MonitorExit(object mutex)
		{
			if (mutex == null)
			{
				return;
			}
			global::System.Threading.Monitor.Exit(mutex);
		}
	}
	/// <summary>
	/// List of PublicNumberEntry objects that share one parent entry and one enum, which is also
	/// the lock.
	/// </summary>
	public class PublicNumberEntryCollection: SArrayList
	{
		protected static global::TorroTia.Tracing.STraceInfo ClassTrace = new global::TorroTia.Tracing.STraceInfo(global::TorroTia.Tracing.TraceModules.ClientLib, typeof(PublicNumberEntryCollection));
		private TorveRia.Proxies.InternalNumbers.InternalNumberEntry parentEntry;
		internal TorveRia.Proxies.InternalNumbers.InternalNumberEnum m_InternalNumberEnum;
		/// <summary>
		/// The key comparer is invariant-culture and case-insensitive, so "ab" and "AB" are one
		/// key.
		/// </summary>
		internal global::System.Collections.Generic.Dictionary<string, TorveRia.Proxies.InternalNumbers.PublicNumberEntry> m_NumberDict;
		public PublicNumberEntryCollection()
		{
		    this.m_NumberDict = new global::System.Collections.Generic.Dictionary<string, TorveRia.Proxies.InternalNumbers.PublicNumberEntry>(global::System.StringComparer.InvariantCultureIgnoreCase);
		}
		/// <summary>
		/// Wraps each transport record in an entry bound to the enum, and adds it through Add so
		/// that it also gets parentEntry. A null tEntries throws at .Length.
		/// </summary>
		internal PublicNumberEntryCollection(TorveRia.Proxies.InternalNumbers.InternalNumberEntry parentEntry, TorveRia.Proxies.InternalNumbers.InternalNumberEnum m_InternalNumberEnum, global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry[] tEntries)
		{
		    this.m_NumberDict = new global::System.Collections.Generic.Dictionary<string, TorveRia.Proxies.InternalNumbers.PublicNumberEntry>(global::System.StringComparer.InvariantCultureIgnoreCase);
		    this.parentEntry = parentEntry;
			this.m_InternalNumberEnum = m_InternalNumberEnum;
			for (int i = 0; i < tEntries.Length; i++)
			{
				this.Add(new TorveRia.Proxies.InternalNumbers.PublicNumberEntry(m_InternalNumberEnum, tEntries[i]));
			}
		}
		protected virtual long ProxyNumber
		{
			get
			{
				if (this.m_InternalNumberEnum == null)
				{
					return 0;
				}
				else
				{
					return this.m_InternalNumberEnum.ProxyNumber;
				}
			}
		}
		public virtual TorveRia.Proxies.InternalNumbers.PublicNumberEntry this[int Index]
		{
			get
			{
				object Mutex = this.MonitorEnter("this[int Index],Get");
				try
				{
				    return (TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.getItem(Index));
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
			set
			{
				object Mutex = this.MonitorEnter("this[int Index],Set");
				try
				{
					// After the base stores the value, the parent link is set on the stored entry,
					// as Add does.
					base.setItem(Index, value);
					((TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.List[Index])).parentEntry = this.parentEntry;
				}
				finally
				{
					this.MonitorExit(Mutex);
				}
			}
		}
		/// <summary>
		/// Builds transport arrays sized to Count and RemovedObjects.Count, for example 2 live and
		/// 1 removed give arrays of 2 and 1. Each record is stamped with the parent's
		/// InternalNumberID and gets its nested child enums. Live entries are validated; removed
		/// ones are not. It takes no lock, and a null parentEntry throws NullReferenceException at
		/// the first stamp.
		/// </summary>
		internal virtual global::TorveRia.WSInternalNumber.TPublicNumberEnum asTEntryEnum()
		{
			global::TorveRia.WSInternalNumber.TPublicNumberEnum mEnum = new global::TorveRia.WSInternalNumber.TPublicNumberEnum();
			mEnum.PublicNumbersEntries = new global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry[this.Count];
			mEnum.PublicNumbersDeletedEntries = new global::TorveRia.WSInternalNumber.TPublicNumberEnum.TPublicNumberEntry[this.RemovedObjects.Count];
			for (int i = 0; i < this.Count; i++)
			{
				mEnum.PublicNumbersEntries[i] = this[i].TPublicNumbersEntry;
				mEnum.PublicNumbersEntries[i].m_InternalNumberID = this.parentEntry.InternalNumberID;
				mEnum.PublicNumbersEntries[i].m_InternalNumberID_Is_Null = false;
				// A live entry missing Number, Hide or IsTeamsNumber aborts the whole conversion
				// with SConfigDataException.
				this[i].ValidateNotNullMembers();
				mEnum.PublicNumbersEntries[i].m_TPreferredPublicNumberEnum = this[i].PreferredPublicNumberEntryCollection.asTEntryEnum();
				mEnum.PublicNumbersEntries[i].m_TPortPublicNumberEnum = this[i].PortPublicNumberEntryCollection.asTEntryEnum();
			} // end for
			for (int i = 0; i < this.RemovedObjects.Count; i++)
			{
				mEnum.PublicNumbersDeletedEntries[i] = ((TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.RemovedObjects[i])).TPublicNumbersEntry;
				mEnum.PublicNumbersDeletedEntries[i].m_InternalNumberID = this.parentEntry.InternalNumberID;
				mEnum.PublicNumbersDeletedEntries[i].m_InternalNumberID_Is_Null = false;
				mEnum.PublicNumbersDeletedEntries[i].m_TPreferredPublicNumberEnum = ((TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.RemovedObjects[i])).PreferredPublicNumberEntryCollection.asTEntryEnum();
				mEnum.PublicNumbersDeletedEntries[i].m_TPortPublicNumberEnum = ((TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.RemovedObjects[i])).PortPublicNumberEntryCollection.asTEntryEnum();
			} // end for
			return mEnum;
		}
		public virtual void Remove(TorveRia.Proxies.InternalNumbers.PublicNumberEntry entry)
		{
			object Mutex = this.MonitorEnter("Remove");
			try
			{
				base.Remove(entry);
			} // end try
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		public virtual void Add(TorveRia.Proxies.InternalNumbers.PublicNumberEntry entry)
		{
			object Mutex = this.MonitorEnter("Add");
			try
			{
				// Without a parent, only entries whose DataRowId is Guid.Empty are accepted, such
				// as new or cloned entries. Otherwise the entry's parent is overwritten with this
				// collection's parent, which may be null.
				if ((this.parentEntry == null) && (entry.m_TPublicNumberEntry.m_DataRowId != System.Guid.Empty))
				{
					throw new global::TorroTia.Exceptions.SSystemCodeException("Adding entry to collection without enum reference is no allowed");
				}
				entry.parentEntry = this.parentEntry;
				base.Add(entry);
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Appends a clone of every source entry and keeps the existing entries. The clones have no
		/// enum and take this collection's parent through Add.
		/// </summary>
		public virtual void CopyFrom(TorveRia.Proxies.InternalNumbers.PublicNumberEntryCollection sourceCol)
		{
			object Mutex = this.MonitorEnter("CopyFrom");
			try
			{
    			for (int i = 0; i < sourceCol.Count; i++)
    			{
    				this.Add(sourceCol[i].Clone());
    			}
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// The key is the decimal text of the ID, so 42 is looked up as "42" through the base
		/// GetObjectByKey.
		/// </summary>
		public virtual TorveRia.Proxies.InternalNumbers.PublicNumberEntry GetObjectByPrimaryKey(int PublicNumberID)
		{
			object Mutex = this.MonitorEnter("GetObjectByPrimaryKey");
			try
			{
				string mKey = "";
				mKey += PublicNumberID.ToString();
				return ((TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(this.GetObjectByKey(mKey)));
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		public virtual bool ContainsObjectByPrimaryKey(int PublicNumberID)
		{
			object Mutex = this.MonitorEnter("ContainsObjectByPrimaryKey");
			try
			{
				string mKey = "";
				mKey += PublicNumberID.ToString();
				return this.ContainsObjectByKey(mKey);
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		public virtual TorveRia.Proxies.InternalNumbers.PublicNumberEntrySortableCollection CreateSortableFilterCollection()
		{
			object Mutex = this.MonitorEnter("CreateSortableFilterCollection");
			try
			{
				return new TorveRia.Proxies.InternalNumbers.PublicNumberEntrySortableCollection(this);
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// The lookup ignores case. The Dictionary indexer throws KeyNotFoundException for an
		/// absent number and ArgumentNullException for a null key, so call
		/// ContainsEntryInLocalCollectionByNumber first when a miss is possible.
		/// </summary>
		public virtual TorveRia.Proxies.InternalNumbers.PublicNumberEntry GetEntryFromLocalCollectionByNumber(string key)
		{
			object Mutex = this.MonitorEnter("GetEntryFromLocalCollectionByNumber");
			try
			{
				return this.m_NumberDict[key];
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		public virtual bool ContainsEntryInLocalCollectionByNumber(string key)
		{
			object Mutex = this.MonitorEnter("ContainsEntryInLocalCollectionByNumber");
			try
			{
				return this.m_NumberDict.ContainsKey(key);
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Keys the entry by its current Number, read through the entry's own locked getter.
		/// Dictionary.Add throws ArgumentNullException when Number is null and ArgumentException
		/// when an entry with the same Number, ignoring case, is already indexed.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			TorveRia.Proxies.InternalNumbers.PublicNumberEntry theEntry = (TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(entry);
			m_NumberDict.Add(theEntry.Number, theEntry);
		}
		/// <summary>
		/// Removes by the entry's current Number. A key that is not present is ignored by
		/// Dictionary.Remove.
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			TorveRia.Proxies.InternalNumbers.PublicNumberEntry theEntry = (TorveRia.Proxies.InternalNumbers.PublicNumberEntry)(entry);
			m_NumberDict.Remove(theEntry.Number);
		}
		internal override void ClearKeyDictionaries()
		{
			m_NumberDict.Clear();
		}
		/// <summary>
		/// Empties the list through the base Clear, then drops the parent and enum. Later calls run
		/// without a lock.
		/// </summary>
		public virtual void Dispose()
		{
			object Mutex = this.MonitorEnter("Dispose");
			try
			{
				this.Clear();
				this.parentEntry = null;
				this.m_InternalNumberEnum = null;
			}
			finally
			{
				this.MonitorExit(Mutex);
			}
		}
		/// <summary>
		/// Unlike the entry's version, this never throws. With no enum it returns null and the
		/// members run without a lock.
		/// </summary>
		internal override object MonitorEnter(string methodName)
		{
			object re = this.m_InternalNumberEnum;
			if (re == null)
			{
				return null;
			}
			global::System.Threading.Monitor.Enter(re);
			return re;
		}
		internal override void MonitorExit(object mutex)
		{
			if (mutex == null)
			{
				return;
			}
			global::System.Threading.Monitor.Exit(mutex);
		}
	}
}
