// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSEditablePhonebook
{
    [DataContract(Name = "TEditablePhonebookEntry", Namespace = Transport.Namespace)]
    public partial class TEditablePhonebookEntry
    {
        /// <summary>
        /// Each value member has a companion _Is_Null flag, and both travel as data members. These
        /// are plain auto-properties, so setting a value never updates its flag; a caller that sets
        /// m_Name must set m_Name_Is_Null itself.
        /// </summary>
        [DataMember]
        public System.Guid m_DataRowId { get; set; }

        [DataMember]
        public string m_Description { get; set; }

        [DataMember]
        public bool m_Description_Is_Null { get; set; }

        /// <summary>
        /// An int cannot hold null, so m_EntryID_Is_Null is the only way to send a missing id.
        /// </summary>
        [DataMember]
        public int m_EntryID { get; set; }

        [DataMember]
        public bool m_EntryID_Is_Null { get; set; }

        [DataMember]
        public bool m_Hide { get; set; }

        [DataMember]
        public bool m_Hide_Is_Null { get; set; }

        [DataMember]
        public string m_Name { get; set; }

        [DataMember]
        public bool m_Name_Is_Null { get; set; }

        [DataMember]
        public string m_Number { get; set; }

        [DataMember]
        public bool m_Number_Is_Null { get; set; }

        [DataMember]
        public string m_SearchNumber { get; set; }

        [DataMember]
        public bool m_SearchNumber_Is_Null { get; set; }
    }

    [DataContract(Name = "TEditablePhonebookEnum", Namespace = Transport.Namespace)]
    public partial class TEditablePhonebookEnum : TEnum
    {
        /// <summary>
        /// Deleted rows travel in their own array beside EditablePhonebookEntries, both typed as
        /// the namespace-level entry class.
        /// </summary>
        [DataMember]
        public TEditablePhonebookEntry[] EditablePhonebookDeletedEntries { get; set; }

        [DataMember]
        public TEditablePhonebookEntry[] EditablePhonebookEntries { get; set; }

        [DataContract(Name = "TEditablePhonebookEnum.TEditablePhonebookEntry", Namespace = Transport.Namespace)]
        public partial class TEditablePhonebookEntry
        {
            /// <summary>
            /// This nested class has the same members as the outer entry but a different data
            /// contract name, so the serializer treats the two as distinct types. The synchronous
            /// client's updateEntry and addEditablePhoneBookEntry use this nested one.
            /// </summary>
            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public string m_Description { get; set; }

            [DataMember]
            public bool m_Description_Is_Null { get; set; }

            [DataMember]
            public int m_EntryID { get; set; }

            [DataMember]
            public bool m_EntryID_Is_Null { get; set; }

            [DataMember]
            public bool m_Hide { get; set; }

            [DataMember]
            public bool m_Hide_Is_Null { get; set; }

            [DataMember]
            public string m_Name { get; set; }

            [DataMember]
            public bool m_Name_Is_Null { get; set; }

            [DataMember]
            public string m_Number { get; set; }

            [DataMember]
            public bool m_Number_Is_Null { get; set; }

            [DataMember]
            public string m_SearchNumber { get; set; }

            [DataMember]
            public bool m_SearchNumber_Is_Null { get; set; }
        }
    }
}
