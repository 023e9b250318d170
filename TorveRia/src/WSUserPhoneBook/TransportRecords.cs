// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSUserPhoneBook
{
    [DataContract(Name = "TPBXPhoneBookEnum", Namespace = Transport.Namespace)]
    public partial class TPBXPhoneBookEnum : TEnum
    {
        [DataContract(Name = "TPBXPhoneBookEnum.TPBXPhoneBookEntry", Namespace = Transport.Namespace)]
        public partial class TPBXPhoneBookEntry
        {
        }
    }

    [DataContract(Name = "TPBXPhonebookGroupData", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookGroupData
    {
    }

    [DataContract(Name = "TPBXPhonebookInternalNumberData", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookInternalNumberData
    {
    }

    [DataContract(Name = "TPBXPhonebookPublicNumberData", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookPublicNumberData
    {
    }

    [DataContract(Name = "TPBXPhonebookRichStatusEntry", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookRichStatusEntry : TPBXPhonebookDataEntryBase
    {
        /// <summary>
        /// The data contract serializer writes base-class members first, then these in ordinal
        /// order of name, because no Order is given. The declared order already matches, so
        /// m_bUnconditionalForwarding precedes m_bUnconditionalForwardingToVoiceMail and
        /// m_sForwardingNumber comes last. Renaming a property renames its element on the wire.
        /// </summary>
        [DataMember]
        public bool m_bUnconditionalForwarding { get; set; }

        [DataMember]
        public bool m_bUnconditionalForwardingToVoiceMail { get; set; }

        /// <summary>
        /// This is nullable, so a missing time goes over the wire as a nil element rather than as a
        /// default DateTime. The same holds for m_dNextBusyStateTill.
        /// </summary>
        [DataMember]
        public System.DateTime? m_dCurrentBusyStateTill { get; set; }

        [DataMember]
        public System.DateTime? m_dNextBusyStateTill { get; set; }

        [DataMember]
        public ShowAs m_eCurrentBusyState { get; set; }

        /// <summary>
        /// m_eCurrentBusyState always carries a ShowAs value, but this one may be null.
        /// </summary>
        [DataMember]
        public ShowAs? m_eNextBusyState { get; set; }

        [DataMember]
        public string m_sAwayText { get; set; }

        [DataMember]
        public string m_sForwardingNumber { get; set; }
    }

    [DataContract(Name = "TPBXPhonebookSiteData", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookSiteData
    {
        /// <summary>
        /// This class does not derive from TPBXPhonebookDataEntryBase, so it declares its own
        /// entity ID, with the same member name the other records get from that base.
        /// </summary>
        [DataMember]
        public TorveRia.WSUserPhoneBook.QualilifiedEntityID m_EntityID { get; set; }

        [DataMember]
        public string m_MasterServer { get; set; }
    }

    [DataContract(Name = "TPBXPhonebookStatusEntry2", Namespace = Transport.Namespace)]
    public partial class TPBXPhonebookStatusEntry2 : TPBXPhonebookDataEntryBase
    {
        [DataMember]
        public PhonebookStatus m_eStatus { get; set; }
    }
}
