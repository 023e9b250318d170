using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.Proxies.IppbxServer;

namespace TorveRia.Proxies.IppbxServer
{
    public class PhoneCallEntry : SObject, IDisposable
    {
        internal PerfTracer PTrace;
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIB_PROXY, typeof(PhoneCallEntry));
        protected static STraceInfo ClassTraceMT = new STraceInfo("PhoneCallFacade_MT", typeof(PhoneCallEntry));

        internal TorveRia.WSIppbxServerFacade.TPhoneCallEntry m_TPhoneCallEntry;

        public PhoneCallEntry()
        {
            this.SetTransportObject(new WSIppbxServerFacade.TPhoneCallEntry());
			m_TPhoneCallEntry.m_PhoneCallID_Is_Null = true;
			m_TPhoneCallEntry.m_UserID_Is_Null = true;
			m_TPhoneCallEntry.m_Number_Is_Null = true;
			m_TPhoneCallEntry.m_DateTime_Is_Null = true;
			m_TPhoneCallEntry.m_State_Is_Null = true;
			m_TPhoneCallEntry.m_Name_Is_Null = true;
			m_TPhoneCallEntry.m_CallbackState_Is_Null = true;
			m_TPhoneCallEntry.m_Deleted_Is_Null = true;
			m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = true;
			m_TPhoneCallEntry.m_DialedNumber_Is_Null = true;
			m_TPhoneCallEntry.m_DialedName_Is_Null = true;
			m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = true;
			m_TPhoneCallEntry.m_DataRowId = System.Guid.Empty;

			// Custom Default value handling
			this.SetDefaultValues();
        }

		internal PhoneCallEntry(TorveRia.WSIppbxServerFacade.TPhoneCallEntry TEntry)
        {
            this.SetTransportObject(TEntry);
        }

        internal virtual WSIppbxServerFacade.TPhoneCallEntry TPhoneCallsEntry
        {
            get { return m_TPhoneCallEntry; }
        }

        protected virtual Int64 ProxyNumber { get { return (Int64)0; } }

		public virtual int PhoneCallID
        {
            get { return m_TPhoneCallEntry.m_PhoneCallID; }
        }
        

        public virtual bool IsPhoneCallIDNull { get { return m_TPhoneCallEntry.m_PhoneCallID_Is_Null; } }

        public virtual int UserID
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_UserID = value;
                m_TPhoneCallEntry.m_UserID_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_UserID; }
        }

        public virtual bool IsUserIDNull { get { return m_TPhoneCallEntry.m_UserID_Is_Null; } }

        public virtual string Number
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_Number = value;
                m_TPhoneCallEntry.m_Number_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_Number; }
        }

        public virtual bool IsNumberNull { get { return m_TPhoneCallEntry.m_Number_Is_Null; } }

        public virtual SDateTime DateTimeUTC
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_DateTime = value.DateTime;
                m_TPhoneCallEntry.m_DateTime_Is_Null = false;
            }

            get { return new SDateTime(m_TPhoneCallEntry.m_DateTime); }
        }

        public virtual SDateTime DateTimeLocal
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_DateTime = value.DateTime;
                m_TPhoneCallEntry.m_DateTime_Is_Null = false;
                m_TPhoneCallEntry.m_DateTime = m_TPhoneCallEntry.m_DateTime.ToUniversalTime();
            }

            get { return new SDateTime(m_TPhoneCallEntry.m_DateTime.ToLocalTime()); }
        }

        public virtual bool IsDateTimeNull { get { return m_TPhoneCallEntry.m_DateTime_Is_Null; } }

        public virtual SPCState State
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_State = (short)value;
                m_TPhoneCallEntry.m_State_Is_Null = false;
            }

            get { return (SPCState)m_TPhoneCallEntry.m_State; }
        }

        public virtual bool IsStateNull { get { return m_TPhoneCallEntry.m_State_Is_Null; } }

        public virtual string Name
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_Name = value;
                m_TPhoneCallEntry.m_Name_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_Name; }
        }

        public virtual bool IsNameNull { get { return m_TPhoneCallEntry.m_Name_Is_Null; } }

        public virtual SPCBState CallbackState
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_CallbackState = (short)value;
                m_TPhoneCallEntry.m_CallbackState_Is_Null = false;
            }

            get { return (SPCBState)m_TPhoneCallEntry.m_CallbackState; }
        }

        public virtual bool IsCallbackStateNull { get { return m_TPhoneCallEntry.m_CallbackState_Is_Null; } }

        public virtual bool Deleted
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_Deleted = value;
                m_TPhoneCallEntry.m_Deleted_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_Deleted; }
        }

        public virtual bool IsDeletedNull { get { return m_TPhoneCallEntry.m_Deleted_Is_Null; } }

        public virtual int CallbackRequesterID
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_CallbackRequesterID = value;
                m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_CallbackRequesterID; }
        }

        public virtual bool IsCallbackRequesterIDNull { get { return m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null; } }

        public virtual string DialedNumber
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_DialedNumber = value;
                m_TPhoneCallEntry.m_DialedNumber_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_DialedNumber; }
        }

        public virtual bool IsDialedNumberNull { get { return m_TPhoneCallEntry.m_DialedNumber_Is_Null; } }

        public virtual string DialedName
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_DialedName = value;
                m_TPhoneCallEntry.m_DialedName_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_DialedName; }
        }

        public virtual bool IsDialedNameNull { get { return m_TPhoneCallEntry.m_DialedName_Is_Null; } }

        public virtual int IppbxPhoneCallID
        {
            set
            {
                if (value.GetType().IsPrimitive == false && value.Equals(null)) { throw new SBaseException("Use SetNull() Method"); }
                m_TPhoneCallEntry.m_IppbxPhoneCallID = value;
                m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = false;
            }

            get { return m_TPhoneCallEntry.m_IppbxPhoneCallID; }
        }

        public virtual bool IsIppbxPhoneCallIDNull { get { return m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null; } }

        internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TPhoneCallEntry TEntry)
        {
            m_TPhoneCallEntry = TEntry;
        }

		public virtual void SetNumberNull() {m_TPhoneCallEntry.m_Number_Is_Null = true;}
		
		public virtual void SetNameNull() {m_TPhoneCallEntry.m_Name_Is_Null = true;}
		
		public virtual void SetCallbackRequesterIDNull() {m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = true;}
		
		public virtual void SetDialedNumberNull() {m_TPhoneCallEntry.m_DialedNumber_Is_Null = true;}
		
		public virtual void SetDialedNameNull() {m_TPhoneCallEntry.m_DialedName_Is_Null = true;}
		
		public virtual void SetIppbxPhoneCallIDNull() {m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = true;}
		
		public virtual void ValidateNotNullMembers()
		{
			if(m_TPhoneCallEntry.m_UserID_Is_Null) {throw new SConfigDataException(SMessageResources.SPLogic_Err_NotNullMember, "UserID");}
			if(m_TPhoneCallEntry.m_DateTime_Is_Null) {throw new SConfigDataException(SMessageResources.SPLogic_Err_NotNullMember, "DateTime");}
			if(m_TPhoneCallEntry.m_State_Is_Null) {throw new SConfigDataException(SMessageResources.SPLogic_Err_NotNullMember, "State");}
			if(m_TPhoneCallEntry.m_CallbackState_Is_Null) {throw new SConfigDataException(SMessageResources.SPLogic_Err_NotNullMember, "CallbackState");}
			if(m_TPhoneCallEntry.m_Deleted_Is_Null) {throw new SConfigDataException(SMessageResources.SPLogic_Err_NotNullMember, "Deleted");}
		}

		public virtual void SetDefaultValues()
		{
			// Method for Custom Default Values
		}
        public override string ToString()
        {
            string RetString = "";
            if (m_TPhoneCallEntry.m_PhoneCallID_Is_Null) { RetString += SObjectID.ToString(); }
			else { RetString += m_TPhoneCallEntry.m_PhoneCallID.ToString(); }
			return RetString;
        }

		public virtual PhoneCallEntry Clone()
		{
			PhoneCallEntry RetClone = new PhoneCallEntry();
			RetClone.m_TPhoneCallEntry.m_PhoneCallID_Is_Null = m_TPhoneCallEntry.m_PhoneCallID_Is_Null;
			RetClone.m_TPhoneCallEntry.m_PhoneCallID = m_TPhoneCallEntry.m_PhoneCallID;
			RetClone.m_TPhoneCallEntry.m_UserID_Is_Null = m_TPhoneCallEntry.m_UserID_Is_Null;
			RetClone.m_TPhoneCallEntry.m_UserID = m_TPhoneCallEntry.m_UserID;
			RetClone.m_TPhoneCallEntry.m_Number_Is_Null = m_TPhoneCallEntry.m_Number_Is_Null;
			RetClone.m_TPhoneCallEntry.m_Number = m_TPhoneCallEntry.m_Number;
			RetClone.m_TPhoneCallEntry.m_DateTime_Is_Null = m_TPhoneCallEntry.m_DateTime_Is_Null;
			RetClone.m_TPhoneCallEntry.m_DateTime = m_TPhoneCallEntry.m_DateTime;
			RetClone.m_TPhoneCallEntry.m_State_Is_Null = m_TPhoneCallEntry.m_State_Is_Null;
			RetClone.m_TPhoneCallEntry.m_State = m_TPhoneCallEntry.m_State;
			RetClone.m_TPhoneCallEntry.m_Name_Is_Null = m_TPhoneCallEntry.m_Name_Is_Null;
			RetClone.m_TPhoneCallEntry.m_Name = m_TPhoneCallEntry.m_Name;
			RetClone.m_TPhoneCallEntry.m_CallbackState_Is_Null = m_TPhoneCallEntry.m_CallbackState_Is_Null;
			RetClone.m_TPhoneCallEntry.m_CallbackState = m_TPhoneCallEntry.m_CallbackState;
			RetClone.m_TPhoneCallEntry.m_Deleted_Is_Null = m_TPhoneCallEntry.m_Deleted_Is_Null;
			RetClone.m_TPhoneCallEntry.m_Deleted = m_TPhoneCallEntry.m_Deleted;
			RetClone.m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null = m_TPhoneCallEntry.m_CallbackRequesterID_Is_Null;
			RetClone.m_TPhoneCallEntry.m_CallbackRequesterID = m_TPhoneCallEntry.m_CallbackRequesterID;
			RetClone.m_TPhoneCallEntry.m_DialedNumber_Is_Null = m_TPhoneCallEntry.m_DialedNumber_Is_Null;
			RetClone.m_TPhoneCallEntry.m_DialedNumber = m_TPhoneCallEntry.m_DialedNumber;
			RetClone.m_TPhoneCallEntry.m_DialedName_Is_Null = m_TPhoneCallEntry.m_DialedName_Is_Null;
			RetClone.m_TPhoneCallEntry.m_DialedName = m_TPhoneCallEntry.m_DialedName;
			RetClone.m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null = m_TPhoneCallEntry.m_IppbxPhoneCallID_Is_Null;
			RetClone.m_TPhoneCallEntry.m_IppbxPhoneCallID = m_TPhoneCallEntry.m_IppbxPhoneCallID;
			
			return RetClone;
		}
		
		public virtual string Verbose()
		{
			//Builds a descriptive string containing the values of all user accesable fields
			StringBuilder RetSB = new StringBuilder();
			if(m_TPhoneCallEntry.m_UserID_Is_Null) RetSB.AppendLine("UserID: DBNULL");
			else RetSB.AppendLine("UserID: " + m_TPhoneCallEntry.m_UserID.ToString());
			if(m_TPhoneCallEntry.m_DateTime_Is_Null) RetSB.AppendLine("DateTime: DBNULL");
			else RetSB.AppendLine("DateTime: " + m_TPhoneCallEntry.m_DateTime.ToString());
			if(m_TPhoneCallEntry.m_State_Is_Null) RetSB.AppendLine("State: DBNULL");
			else RetSB.AppendLine("State: " + m_TPhoneCallEntry.m_State.ToString());
			if(m_TPhoneCallEntry.m_CallbackState_Is_Null) RetSB.AppendLine("CallbackState: DBNULL");
			else RetSB.AppendLine("CallbackState: " + m_TPhoneCallEntry.m_CallbackState.ToString());
			if(m_TPhoneCallEntry.m_Deleted_Is_Null) RetSB.AppendLine("Deleted: DBNULL");
			else RetSB.AppendLine("Deleted: " + m_TPhoneCallEntry.m_Deleted.ToString());
			return RetSB.ToString();
		}

        public virtual void Dispose()
        {
            m_TPhoneCallEntry.m_DataRowId = System.Guid.Empty;
            this.PTrace = null;
        }
    }
	
    public class PhoneCallPrimaryCollection : SArrayListFacade
    {
		internal bool valid;
        internal PerfTracer PTrace;
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENT_LIB_PROXY, typeof(PhoneCallPrimaryCollection));
        protected static STraceInfo ClassTraceMT = new STraceInfo("PhoneCallFacade_MT", typeof(PhoneCallEntry));

        public PhoneCallPrimaryCollection()
        {
			this.valid=false;
        }

        internal PhoneCallPrimaryCollection(TorveRia.WSIppbxServerFacade.TPhoneCallEntry[] tEntries)
        {
            for (int i = 0; i < tEntries.Length; i++)
            {
                Add(new PhoneCallEntry(tEntries[i]));
            }
            
			this.valid=true;
        }

        public PhoneCallPrimaryCollection(bool sync) : base(sync)
        {
			this.valid=false;
        }

        protected virtual Int64 ProxyNumber { get { return (Int64)0; } }

        public virtual bool Valid { get { return this.valid; } }

        public virtual PhoneCallEntry this[int Index]
		{
		    get
			{
				return (PhoneCallEntry) this.getItem(Index);
			}
			set
			{
				this.setItem(Index,value);
			}
		}
        
        public virtual void Remove(PhoneCallEntry entry)
        {
            base.Remove(entry);
        }

        public virtual void Add(PhoneCallEntry entry)
        {
            base.Add(entry);
        }

        public virtual void Add(PhoneCallPrimaryCollection Collection)
        {
            for(int i=0; i<Collection.Count; i++)
            {
                this.Add(Collection[i]);
            }
        }
        

		public virtual PhoneCallEntrySortableCollection CreateSortableFilterCollection()
        {
			return new PhoneCallEntrySortableCollection(this);
        }

        public virtual PhoneCallEntry GetObjectByPrimaryKey(int PhoneCallID)
        {
            string KeyString = "";
            KeyString += PhoneCallID.ToString();
            return (PhoneCallEntry)GetObjectByKey(KeyString);
        }
        public virtual bool ContainsObjectByPrimaryKey(int PhoneCallID)
        {
            string KeyString = "";
            KeyString += PhoneCallID.ToString();
            return ContainsObjectByKey(KeyString);
        }

        internal override void AddToKeyDictionaries(object entry)
        {
            PhoneCallEntry CastEntry = (PhoneCallEntry) entry;
        }

        internal override void RemoveFromKeyDictionaries(object entry)
        {
            PhoneCallEntry CastEntry = (PhoneCallEntry) entry;
        }

        internal override void ClearKeyDictionaries() {}

        internal override object MonitorEnter(string methodName) { return null; }

        internal override void MonitorExit(object mutex) {}
    }

    public class PhoneCallEntrySortableCollection : List<PhoneCallEntry>
	{
		// Data Members
		protected PhoneCallPrimaryCollection m_OrigCollection;
		
		public enum SortableAttributes {PhoneCallID, UserID, Number, DateTime, State, Name, CallbackState, Deleted, CallbackRequesterID, DialedNumber, DialedName, IppbxPhoneCallID}
		
		public PhoneCallEntrySortableCollection()
		{
			this.m_OrigCollection = null;
		}

		internal PhoneCallEntrySortableCollection(PhoneCallPrimaryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}

		public virtual void FillFromPrimaryCollection()
		{
			this.Clear();
			if(m_OrigCollection == null) return;
			for(int i=0; i<m_OrigCollection.Count; i++)
			{
				this.Add(m_OrigCollection[i]);
			}
		}

		public class PhoneCallIDComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsPhoneCallIDNull && y.IsPhoneCallIDNull) return 0;
				else if(x.IsPhoneCallIDNull) return -1;
				else if(y.IsPhoneCallIDNull) return 1;
				return x.PhoneCallID.CompareTo(y.PhoneCallID);
			}
		}
		public class UserIDComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsUserIDNull && y.IsUserIDNull) return 0;
				else if(x.IsUserIDNull) return -1;
				else if(y.IsUserIDNull) return 1;
				return x.UserID.CompareTo(y.UserID);
			}
		}
		public class NumberComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsNumberNull && y.IsNumberNull) return 0;
				else if(x.IsNumberNull) return -1;
				else if(y.IsNumberNull) return 1;
				return x.Number.CompareTo(y.Number);
			}
		}
		public class DateTimeComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsDateTimeNull && y.IsDateTimeNull) return 0;
				else if(x.IsDateTimeNull) return -1;
				else if(y.IsDateTimeNull) return 1;
				return x.DateTimeUTC.CompareTo(y.DateTimeUTC);
			}
		}
		public class StateComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsStateNull && y.IsStateNull) return 0;
				else if(x.IsStateNull) return -1;
				else if(y.IsStateNull) return 1;
				return x.State.CompareTo(y.State);
			}
		}
		public class NameComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsNameNull && y.IsNameNull) return 0;
				else if(x.IsNameNull) return -1;
				else if(y.IsNameNull) return 1;
				return x.Name.CompareTo(y.Name);
			}
		}
		public class CallbackStateComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsCallbackStateNull && y.IsCallbackStateNull) return 0;
				else if(x.IsCallbackStateNull) return -1;
				else if(y.IsCallbackStateNull) return 1;
				return x.CallbackState.CompareTo(y.CallbackState);
			}
		}
		public class DeletedComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsDeletedNull && y.IsDeletedNull) return 0;
				else if(x.IsDeletedNull) return -1;
				else if(y.IsDeletedNull) return 1;
				return x.Deleted.CompareTo(y.Deleted);
			}
		}
		public class CallbackRequesterIDComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsCallbackRequesterIDNull && y.IsCallbackRequesterIDNull) return 0;
				else if(x.IsCallbackRequesterIDNull) return -1;
				else if(y.IsCallbackRequesterIDNull) return 1;
				return x.CallbackRequesterID.CompareTo(y.CallbackRequesterID);
			}
		}
		public class DialedNumberComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsDialedNumberNull && y.IsDialedNumberNull) return 0;
				else if(x.IsDialedNumberNull) return -1;
				else if(y.IsDialedNumberNull) return 1;
				return x.DialedNumber.CompareTo(y.DialedNumber);
			}
		}
		public class DialedNameComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsDialedNameNull && y.IsDialedNameNull) return 0;
				else if(x.IsDialedNameNull) return -1;
				else if(y.IsDialedNameNull) return 1;
				return x.DialedName.CompareTo(y.DialedName);
			}
		}
		public class IppbxPhoneCallIDComparer : Comparer<PhoneCallEntry>
		{
			public override int Compare(PhoneCallEntry x, PhoneCallEntry y)
			{
				if(x.IsIppbxPhoneCallIDNull && y.IsIppbxPhoneCallIDNull) return 0;
				else if(x.IsIppbxPhoneCallIDNull) return -1;
				else if(y.IsIppbxPhoneCallIDNull) return 1;
				return x.IppbxPhoneCallID.CompareTo(y.IppbxPhoneCallID);
			}
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<PhoneCallEntry> comparer = null;
			if(sorting == SortableAttributes.PhoneCallID) comparer = new PhoneCallIDComparer();
			else if(sorting == SortableAttributes.UserID) comparer = new UserIDComparer();
			else if(sorting == SortableAttributes.Number) comparer = new NumberComparer();
			else if(sorting == SortableAttributes.DateTime) comparer = new DateTimeComparer();
			else if(sorting == SortableAttributes.State) comparer = new StateComparer();
			else if(sorting == SortableAttributes.Name) comparer = new NameComparer();
			else if(sorting == SortableAttributes.CallbackState) comparer = new CallbackStateComparer();
			else if(sorting == SortableAttributes.Deleted) comparer = new DeletedComparer();
			else if(sorting == SortableAttributes.CallbackRequesterID) comparer = new CallbackRequesterIDComparer();
			else if(sorting == SortableAttributes.DialedNumber) comparer = new DialedNumberComparer();
			else if(sorting == SortableAttributes.DialedName) comparer = new DialedNameComparer();
			else if(sorting == SortableAttributes.IppbxPhoneCallID) comparer = new IppbxPhoneCallIDComparer();
			base.Sort(comparer);
		}
	}
}
