/*
 * Wraps admin web-service transport records in client-side proxy objects. PortConfig and
 * BoardConfig wrap gateway port and board records: a board becomes a dictionary of its ports keyed
 * by port ID, and each port is marked in use when the used-ports map lists it under that board's
 * ID. ChangeLogEntry pairs every change-log field with an _Is_Null flag in its transport record.
 * Its setters clear the flag, the SetXNull methods set it, and the getters return the stored field
 * whatever the flag says. ChangeLogPrimaryCollection wraps an array of transport records as
 * entries and can export them as semicolon-separated text.
 */
using System;
using System.Collections.Generic;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSAdminFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorroTia.Utility;

namespace TorveRia.Proxies.Admin
{
    public class PortConfig
    {
        /// <summary>
        /// Transport record read by every getter; the public constructor gives it an empty record.
        /// </summary>
        internal TGatewayPort m_tPort;
        /// <summary>
        /// Ports per slot used by CardSlotID; it stays 0 under the public constructor.
        /// </summary>
        private int m_iNumPorts;
        /// <summary>
        /// Internal so that BoardConfig can clear it for used ports; both constructors start it as
        /// true.
        /// </summary>
        internal bool m_bIsFree;

        public PortConfig()
        {
            m_tPort = new TGatewayPort();
            m_bIsFree = true;
        }

        internal PortConfig(TGatewayPort tPort, int iNumPorts)
        {
            m_tPort = tPort;
            m_bIsFree = true;
            m_iNumPorts = iNumPorts;
        }

        public int CardPortID
        {
            get
            {
                return m_tPort.iGatewayPortID;
            }
        }

        /// <summary>
        /// Slot 0 returns the port ID unchanged; otherwise the result is (slot - 1) *
        /// ports-per-slot + port ID. Example: iSlotID 3, m_iNumPorts 8, port ID 2 gives (3 - 1) * 8
        /// + 2 = 18, and slot 1 gives the port ID itself.
        /// </summary>
        public int CardSlotID
        {
            get
            {
                if (m_tPort.iSlotID == 0)
                {
                    return m_tPort.iGatewayPortID;
                }
                else
                {
                    return (m_tPort.iSlotID - 1) * m_iNumPorts + m_tPort.iGatewayPortID; 
                }
            }
        }

        public DChannelNode eMode
        {
            get
            {
                return m_tPort.eChannelMode;
            }
        }

        public bool bIsFree
        {
            get
            {
                return m_bIsFree;
            }
        }

        public int iNumBChannels
        {
            get
            {
                return m_tPort.iNumBChannels;
            }
        }
    }

    public class BoardConfig : Dictionary<int, PortConfig>
    {
        internal TGatewayBoard m_tBoard;
        /// <summary>
        /// Neither constructor sets this, so iNumHardwarePorts reports 1 until it is assigned.
        /// </summary>
        internal int m_iNumSlots;

        public BoardConfig() { }

        /// <summary>
        /// Each port in board.aPortList becomes a PortConfig keyed by iGatewayPortID, with the
        /// board's iPortCount as its per-slot count. A port is marked used only when UsedPortsList
        /// has an entry for this board's ID that contains the port ID. Two ports with the same ID
        /// make Dictionary.Add throw ArgumentException.
        /// </summary>
        internal BoardConfig(Dictionary<int, List<int>> UsedPortsList, TGatewayBoard board)
        {
            m_tBoard = board;

            foreach (TGatewayPort port in board.aPortList)
            {

                PortConfig pPort = new PortConfig(port, board.iPortCount);

                if (UsedPortsList.ContainsKey(board.iBoardID))
                {
                    if (UsedPortsList[board.iBoardID].Contains(port.iGatewayPortID))
                        pPort.m_bIsFree = false;
                }

                Add(port.iGatewayPortID, pPort);
            }
        }

        /// <summary>
        /// Reads m_tBoard, which only the internal constructor sets.
        /// </summary>
        public string strDisplayString
        {
            get
            {
                return string.Format("ID {0}, {1}", m_tBoard.iBoardID, m_tBoard.strName);
            }
        }

        public int CardID
        {
            get
            {
                return m_tBoard.iBoardID;
            }
        }

        public int iNumPorts
        {
            get
            {
                return m_tBoard.iPortCount;
            }
        }

        /// <summary>
        /// A slot count of zero is reported as one hardware port.
        /// </summary>
        public int iNumHardwarePorts
        {
            get
            {
                if (m_iNumSlots == 0)
                    return 1;
                else
                    return m_iNumSlots;
            }
        }

    }

    public class BoardConfigList : List<BoardConfig>
    {
        public BoardConfigList() { }

    }






    /// <summary>
    /// Every value property reads or writes a field of the wrapped transport record together with
    /// its _Is_Null flag. Getters return the stored field even when the flag marks it null, so
    /// callers check the matching IsXNull property first.
    /// </summary>
    public class ChangeLogEntry : SObject, IDisposable
    {
        internal WSAdminFacade.TChangeLogEnum.TChangeLogEntry m_TChangeLogEntry;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(ChangeLogEntry));

        /// <summary>
        /// Flags all nine fields as null and sets DataRowId to Guid.Empty before calling the
        /// virtual SetDefaultValues, so an override can assign defaults that are not overwritten
        /// afterwards.
        /// </summary>
        public ChangeLogEntry()
        {
            SetTransportObject(new WSAdminFacade.TChangeLogEnum.TChangeLogEntry());
            m_TChangeLogEntry.m_Date_Is_Null = true;
            m_TChangeLogEntry.m_BillingRelevant_Is_Null = true;
            m_TChangeLogEntry.m_User_Is_Null = true;
            m_TChangeLogEntry.m_Kind_Is_Null = true;
            m_TChangeLogEntry.m_ItemName_Is_Null = true;
            m_TChangeLogEntry.m_OriginalValue_Is_Null = true;
            m_TChangeLogEntry.m_ModifiedValue_Is_Null = true;
            m_TChangeLogEntry.m_OwnerName_Is_Null = true;
            m_TChangeLogEntry.m_AttributeName_Is_Null = true;

            m_TChangeLogEntry.m_DataRowId = Guid.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Takes the given transport record as it is; it sets no flags and does not call
        /// SetDefaultValues.
        /// </summary>
        internal ChangeLogEntry(WSAdminFacade.TChangeLogEnum.TChangeLogEntry TEntry)
        {
            SetTransportObject(TEntry);
        }

        internal virtual WSAdminFacade.TChangeLogEnum.TChangeLogEntry TChangeLogEntry
        {
            get
            {
                return m_TChangeLogEntry;
            }
        }

        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The getter builds a new SDateTime from the stored value on each read. The setter rejects
        /// null with SBaseException, and only a non-null value clears the null flag.
        /// </summary>
        public virtual SDateTime Date
        {
            get
            {
                return new SDateTime(m_TChangeLogEntry.m_Date);
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_Date = value.DateTime;
                m_TChangeLogEntry.m_Date_Is_Null = false;
            }
        }

        public virtual bool IsDateNull
        {
            get
            {
                return m_TChangeLogEntry.m_Date_Is_Null;
            }
        }
        /// <summary>
        /// A bool cannot be null, so this setter has no guard and always clears the flag.
        /// </summary>
        public virtual bool BillingRelevant
        {
            get
            {
                return m_TChangeLogEntry.m_BillingRelevant;
            }
            set
            {
                m_TChangeLogEntry.m_BillingRelevant = value;
                m_TChangeLogEntry.m_BillingRelevant_Is_Null = false;
            }
        }

        public virtual bool IsBillingRelevantNull
        {
            get
            {
                return m_TChangeLogEntry.m_BillingRelevant_Is_Null;
            }
        }
        public virtual string User
        {
            get
            {
                return m_TChangeLogEntry.m_User;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_User = value;
                m_TChangeLogEntry.m_User_Is_Null = false;
            }
        }

        public virtual bool IsUserNull
        {
            get
            {
                return m_TChangeLogEntry.m_User_Is_Null;
            }
        }
        /// <summary>
        /// Kind is stored as a short and cast in both directions; a stored number that is not a
        /// KindOfChange member comes back as an undefined enum value without an error.
        /// </summary>
        public virtual KindOfChange Kind
        {
            get
            {
                return (KindOfChange)m_TChangeLogEntry.m_Kind;
            }
            set
            {
                m_TChangeLogEntry.m_Kind = (short)value;
                m_TChangeLogEntry.m_Kind_Is_Null = false;
            }
        }

        public virtual bool IsKindNull
        {
            get
            {
                return m_TChangeLogEntry.m_Kind_Is_Null;
            }
        }
        public virtual string ItemName
        {
            get
            {
                return m_TChangeLogEntry.m_ItemName;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_ItemName = value;
                m_TChangeLogEntry.m_ItemName_Is_Null = false;
            }
        }

        public virtual bool IsItemNameNull
        {
            get
            {
                return m_TChangeLogEntry.m_ItemName_Is_Null;
            }
        }
        public virtual string OriginalValue
        {
            get
            {
                return m_TChangeLogEntry.m_OriginalValue;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_OriginalValue = value;
                m_TChangeLogEntry.m_OriginalValue_Is_Null = false;
            }
        }

        public virtual bool IsOriginalValueNull
        {
            get
            {
                return m_TChangeLogEntry.m_OriginalValue_Is_Null;
            }
        }
        public virtual string ModifiedValue
        {
            get
            {
                return m_TChangeLogEntry.m_ModifiedValue;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_ModifiedValue = value;
                m_TChangeLogEntry.m_ModifiedValue_Is_Null = false;
            }
        }

        public virtual bool IsModifiedValueNull
        {
            get
            {
                return m_TChangeLogEntry.m_ModifiedValue_Is_Null;
            }
        }
        public virtual string OwnerName
        {
            get
            {
                return m_TChangeLogEntry.m_OwnerName;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_OwnerName = value;
                m_TChangeLogEntry.m_OwnerName_Is_Null = false;
            }
        }

        public virtual bool IsOwnerNameNull
        {
            get
            {
                return m_TChangeLogEntry.m_OwnerName_Is_Null;
            }
        }
        public virtual string AttributeName
        {
            get
            {
                return m_TChangeLogEntry.m_AttributeName;
            }
            set
            {
                if (null == value)
                {
                    throw new SBaseException("Use SetNull() Method");
                }

                m_TChangeLogEntry.m_AttributeName = value;
                m_TChangeLogEntry.m_AttributeName_Is_Null = false;
            }
        }

        public virtual bool IsAttributeNameNull
        {
            get
            {
                return m_TChangeLogEntry.m_AttributeName_Is_Null;
            }
        }


        internal virtual void SetTransportObject(WSAdminFacade.TChangeLogEnum.TChangeLogEntry TEntry)
        {
            m_TChangeLogEntry = TEntry;
        }

        /// <summary>
        /// These four methods only raise the flag and keep the old value, so Verbose prints DBNULL
        /// while the getter still returns the previous text.
        /// </summary>
        public virtual void SetOriginalValueNull()
        {
            m_TChangeLogEntry.m_OriginalValue_Is_Null = true;
        }

        public virtual void SetModifiedValueNull()
        {
            m_TChangeLogEntry.m_ModifiedValue_Is_Null = true;
        }

        public virtual void SetOwnerNameNull()
        {
            m_TChangeLogEntry.m_OwnerName_Is_Null = true;
        }

        public virtual void SetAttributeNameNull()
        {
            m_TChangeLogEntry.m_AttributeName_Is_Null = true;
        }

        /// <summary>
        /// Overwrites all nine fields and flags of this entry's transport record with those of
        /// entry, which must not be null; DataRowId is not copied.
        /// </summary>
        public virtual void ApplyData(ChangeLogEntry entry)
        {
            m_TChangeLogEntry.m_Date_Is_Null = entry.m_TChangeLogEntry.m_Date_Is_Null;
            m_TChangeLogEntry.m_Date = entry.m_TChangeLogEntry.m_Date;
            m_TChangeLogEntry.m_BillingRelevant_Is_Null = entry.m_TChangeLogEntry.m_BillingRelevant_Is_Null;
            m_TChangeLogEntry.m_BillingRelevant = entry.m_TChangeLogEntry.m_BillingRelevant;
            m_TChangeLogEntry.m_User_Is_Null = entry.m_TChangeLogEntry.m_User_Is_Null;
            m_TChangeLogEntry.m_User = entry.m_TChangeLogEntry.m_User;
            m_TChangeLogEntry.m_Kind_Is_Null = entry.m_TChangeLogEntry.m_Kind_Is_Null;
            m_TChangeLogEntry.m_Kind = entry.m_TChangeLogEntry.m_Kind;
            m_TChangeLogEntry.m_ItemName_Is_Null = entry.m_TChangeLogEntry.m_ItemName_Is_Null;
            m_TChangeLogEntry.m_ItemName = entry.m_TChangeLogEntry.m_ItemName;
            m_TChangeLogEntry.m_OriginalValue_Is_Null = entry.m_TChangeLogEntry.m_OriginalValue_Is_Null;
            m_TChangeLogEntry.m_OriginalValue = entry.m_TChangeLogEntry.m_OriginalValue;
            m_TChangeLogEntry.m_ModifiedValue_Is_Null = entry.m_TChangeLogEntry.m_ModifiedValue_Is_Null;
            m_TChangeLogEntry.m_ModifiedValue = entry.m_TChangeLogEntry.m_ModifiedValue;
            m_TChangeLogEntry.m_OwnerName_Is_Null = entry.m_TChangeLogEntry.m_OwnerName_Is_Null;
            m_TChangeLogEntry.m_OwnerName = entry.m_TChangeLogEntry.m_OwnerName;
            m_TChangeLogEntry.m_AttributeName_Is_Null = entry.m_TChangeLogEntry.m_AttributeName_Is_Null;
            m_TChangeLogEntry.m_AttributeName = entry.m_TChangeLogEntry.m_AttributeName;

        }
        /// <summary>
        /// Checks the five required fields in a fixed order and throws SConfigDataException naming
        /// the first one flagged null. OriginalValue, ModifiedValue, OwnerName and AttributeName
        /// may stay null.
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            if (m_TChangeLogEntry.m_Date_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.field_should_not_be_null, new object[] { "Date" });
            }

            if (m_TChangeLogEntry.m_BillingRelevant_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.field_should_not_be_null, new object[] { "BillingRelevant" });
            }

            if (m_TChangeLogEntry.m_User_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.field_should_not_be_null, new object[] { "User" });
            }

            if (m_TChangeLogEntry.m_Kind_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.field_should_not_be_null, new object[] { "Kind" });
            }

            if (m_TChangeLogEntry.m_ItemName_Is_Null)
            {
                throw new SConfigDataException(SMessageResources.field_should_not_be_null, new object[] { "ItemName" });
            }

        }

        public virtual void SetDefaultValues()
        {

        }

        public override string ToString()
        {
            string result = "";
            result = SObjectID.ToString();
            return result;
        }

        /// <summary>
        /// Starts from the public constructor, so the copy gets a fresh transport record with
        /// DataRowId Guid.Empty and runs SetDefaultValues. It then copies the nine fields with
        /// their flags; unless overridden, the result is a plain ChangeLogEntry.
        /// </summary>
        public virtual ChangeLogEntry Clone()
        {
            ChangeLogEntry newEntry;
            newEntry = new ChangeLogEntry();

            newEntry.m_TChangeLogEntry.m_Date_Is_Null = m_TChangeLogEntry.m_Date_Is_Null;
            newEntry.m_TChangeLogEntry.m_Date = m_TChangeLogEntry.m_Date;

            newEntry.m_TChangeLogEntry.m_BillingRelevant_Is_Null = m_TChangeLogEntry.m_BillingRelevant_Is_Null;
            newEntry.m_TChangeLogEntry.m_BillingRelevant = m_TChangeLogEntry.m_BillingRelevant;

            newEntry.m_TChangeLogEntry.m_User_Is_Null = m_TChangeLogEntry.m_User_Is_Null;
            newEntry.m_TChangeLogEntry.m_User = m_TChangeLogEntry.m_User;

            newEntry.m_TChangeLogEntry.m_Kind_Is_Null = m_TChangeLogEntry.m_Kind_Is_Null;
            newEntry.m_TChangeLogEntry.m_Kind = m_TChangeLogEntry.m_Kind;

            newEntry.m_TChangeLogEntry.m_ItemName_Is_Null = m_TChangeLogEntry.m_ItemName_Is_Null;
            newEntry.m_TChangeLogEntry.m_ItemName = m_TChangeLogEntry.m_ItemName;

            newEntry.m_TChangeLogEntry.m_OriginalValue_Is_Null = m_TChangeLogEntry.m_OriginalValue_Is_Null;
            newEntry.m_TChangeLogEntry.m_OriginalValue = m_TChangeLogEntry.m_OriginalValue;

            newEntry.m_TChangeLogEntry.m_ModifiedValue_Is_Null = m_TChangeLogEntry.m_ModifiedValue_Is_Null;
            newEntry.m_TChangeLogEntry.m_ModifiedValue = m_TChangeLogEntry.m_ModifiedValue;

            newEntry.m_TChangeLogEntry.m_OwnerName_Is_Null = m_TChangeLogEntry.m_OwnerName_Is_Null;
            newEntry.m_TChangeLogEntry.m_OwnerName = m_TChangeLogEntry.m_OwnerName;

            newEntry.m_TChangeLogEntry.m_AttributeName_Is_Null = m_TChangeLogEntry.m_AttributeName_Is_Null;
            newEntry.m_TChangeLogEntry.m_AttributeName = m_TChangeLogEntry.m_AttributeName;

            return newEntry;
        }

		/// <summary>
		/// Writes one "Name: value" line per field in declaration order, or "Name: DBNULL" when the
		/// flag is set; the flag decides, not the value. Kind is printed as its raw short number,
		/// unlike KindLocalized.
		/// </summary>
		public virtual string Verbose()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();

			if (m_TChangeLogEntry.m_Date_Is_Null)
				builder.AppendLine("Date: DBNULL");
			else
				builder.AppendLine("Date: " + m_TChangeLogEntry.m_Date.ToString());

			if (m_TChangeLogEntry.m_BillingRelevant_Is_Null)
				builder.AppendLine("BillingRelevant: DBNULL");
			else
				builder.AppendLine("BillingRelevant: " + m_TChangeLogEntry.m_BillingRelevant.ToString());

			if (m_TChangeLogEntry.m_User_Is_Null)
				builder.AppendLine("User: DBNULL");
			else
				builder.AppendLine("User: " + m_TChangeLogEntry.m_User.ToString());

			if (m_TChangeLogEntry.m_Kind_Is_Null)
				builder.AppendLine("Kind: DBNULL");
			else
				builder.AppendLine("Kind: " + m_TChangeLogEntry.m_Kind.ToString());

			if (m_TChangeLogEntry.m_ItemName_Is_Null)
				builder.AppendLine("ItemName: DBNULL");
			else
				builder.AppendLine("ItemName: " + m_TChangeLogEntry.m_ItemName.ToString());

			if (m_TChangeLogEntry.m_OriginalValue_Is_Null)
				builder.AppendLine("OriginalValue: DBNULL");
			else
				builder.AppendLine("OriginalValue: " + m_TChangeLogEntry.m_OriginalValue.ToString());

			if (m_TChangeLogEntry.m_ModifiedValue_Is_Null)
				builder.AppendLine("ModifiedValue: DBNULL");
			else
				builder.AppendLine("ModifiedValue: " + m_TChangeLogEntry.m_ModifiedValue.ToString());

			if (m_TChangeLogEntry.m_OwnerName_Is_Null)
				builder.AppendLine("OwnerName: DBNULL");
			else
				builder.AppendLine("OwnerName: " + m_TChangeLogEntry.m_OwnerName.ToString());

			if (m_TChangeLogEntry.m_AttributeName_Is_Null)
				builder.AppendLine("AttributeName: DBNULL");
			else
				builder.AppendLine("AttributeName: " + m_TChangeLogEntry.m_AttributeName.ToString());


			return builder.ToString();
		}

        #region IDisposable Members
        /// <summary>
        /// Only DataRowId is reset; all other fields and flags stay readable after Dispose.
        /// </summary>
        public virtual void Dispose()
        {
            // Tryer Entry auf Ungültig :-)
            m_TChangeLogEntry.m_DataRowId = Guid.Empty;
        }
        #endregion

        /// <summary>
        /// The resource key is "IDS_" plus the enum name of Kind. A stored number that is not a
        /// defined member converts to its digits, so 5 gives the key "IDS_5".
        /// </summary>
        public string KindLocalized
        {
            get
            {
                return TorroTia.Globalization.SResourceManager.Localize("IDS_" + Kind.ToString());
            }
        }
    }

    public class ChangeLogPrimaryCollection : SArrayListFacade
    {
        /// <summary>
        /// Set to true only by the constructor that wraps a transport array; the public
        /// constructors leave it false.
        /// </summary>
        internal bool valid;

        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(ChangeLogPrimaryCollection));

        public ChangeLogPrimaryCollection()
            : base()
        {
            this.valid = false;
        }

        /// <summary>
        /// Wraps each transport record in its own ChangeLogEntry in array order and marks the
        /// collection valid only after the loop ends; a null array throws when Length is read.
        /// </summary>
        internal ChangeLogPrimaryCollection(WSAdminFacade.TChangeLogEnum.TChangeLogEntry[] tEntries)
        {
            for (int i = 0; i < tEntries.Length; i++)
            {
                this.Add(new ChangeLogEntry(tEntries[i]));
            }
            this.valid = true;
        }


        public ChangeLogPrimaryCollection(bool sync)
            : base(sync)
        {
            this.valid = false;
        }

        protected virtual long ProxyNumber
        {
            get
            {
                return 0;
            }
        }
        public virtual bool Valid
        {
            get
            {
                return this.valid;
            }
        }

        /// <summary>
        /// The getter casts the stored item, so an item that is not a ChangeLogEntry throws
        /// InvalidCastException.
        /// </summary>
        public virtual ChangeLogEntry this[int Index]
        {
            get
            {
                return (ChangeLogEntry)base.getItem(Index);
            }
            set
            {
                base.setItem(Index, value);
            }
        }
        public virtual void Remove(ChangeLogEntry entry)
        {
            base.Remove(entry); 
        }

        public virtual void Add(ChangeLogEntry entry)
        {
            base.Add(entry);
        }

        /// <summary>
        /// Appends the other collection's entries in index order as the same references, not
        /// clones.
        /// </summary>
        public virtual void Add(ChangeLogPrimaryCollection Collection)
        {
            for (int i = 0; i < Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }

        public virtual ChangeLogEntrySortableCollection CreateSortableFilterCollection()
        {
            return new ChangeLogEntrySortableCollection(this);
        }

        public virtual ChangeLogEntry GetObjectByPrimaryKey()
        {
            String hkey = "";
            return (ChangeLogEntry)base.GetObjectByKey(hkey);

        }
        public virtual bool ContainsObjectByPrimaryKey()
        {
            String hkey = "";
            return base.ContainsObjectByKey(hkey);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            ChangeLogEntry b = (ChangeLogEntry)entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            ChangeLogEntry b = (ChangeLogEntry)entry;
        }

        internal override void ClearKeyDictionaries()
        {
        }


        /// <summary>
        /// Opens the file with append set to false, which overwrites it, writes a header and then
        /// one line per entry with the columns in header order, and closes the file when the using
        /// block ends, even on an exception. Kind is written through KindLocalized, Date through
        /// DateTime.ToString in the current culture, and all values are written without checking
        /// their null flags.
        /// </summary>
        public void WriteToFile(string filename)
        {
            using (System.IO.StreamWriter swResultsFile = new System.IO.StreamWriter(filename, false))
            {
                swResultsFile.WriteLine("Date;BillingRelevant;User;Kind;ItemName;OriginalValue;ModifiedValue;OwnerName;AttributeName");
                foreach(ChangeLogEntry changeLogEntry in this)
                { 
                    swResultsFile.WriteLine(String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8}", changeLogEntry.Date.DateTime.ToString(), changeLogEntry.BillingRelevant, changeLogEntry.User, changeLogEntry.KindLocalized, changeLogEntry.ItemName, changeLogEntry.OriginalValue, changeLogEntry.ModifiedValue, changeLogEntry.OwnerName, changeLogEntry.AttributeName));
                }
            }

        }

    }

}
