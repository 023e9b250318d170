// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSReportingFacade
{
    [DataContract(Name = "TReportListEnum", Namespace = Transport.Namespace)]
    public partial class TReportListEnum : TEnum
    {
        /// <summary>
        /// The array goes on the wire as one member of TReportListEnum, after the members of its
        /// base TEnum. A null array and an empty one stay distinct.
        /// </summary>
        [DataMember]
        public TReportListEntry[] ReportListEntries { get; set; }

        [DataContract(Name = "TReportListEnum.TReportListEntry", Namespace = Transport.Namespace)]
        public partial class TReportListEntry
        {
            /// <summary>
            /// A DataMember with no Name or Order makes the property name the element name and puts
            /// members in alphabetical order. Renaming one therefore changes both the contract and
            /// the member order. Each value has a bool of the same name plus _Is_Null, and the two
            /// are set independently.
            /// </summary>
            [DataMember]
            public string m_CompanyName { get; set; }

            [DataMember]
            public bool m_CompanyName_Is_Null { get; set; }

            /// <summary>
            /// m_DataRowId has no paired flag, unlike m_ReportID.
            /// </summary>
            [DataMember]
            public System.Guid m_DataRowId { get; set; }

            [DataMember]
            public string m_EMail { get; set; }

            [DataMember]
            public bool m_EMail_Is_Null { get; set; }

            /// <summary>
            /// A DateTime cannot be null, so only its paired flag can mark it absent. The value
            /// then holds whatever was set, or default(DateTime) if nothing was.
            /// </summary>
            [DataMember]
            public System.DateTime m_GenerationDate { get; set; }

            [DataMember]
            public bool m_GenerationDate_Is_Null { get; set; }

            [DataMember]
            public string m_Name { get; set; }

            [DataMember]
            public bool m_Name_Is_Null { get; set; }

            [DataMember]
            public System.DateTime m_PeriodBegin { get; set; }

            [DataMember]
            public bool m_PeriodBegin_Is_Null { get; set; }

            [DataMember]
            public System.DateTime m_PeriodEnd { get; set; }

            [DataMember]
            public bool m_PeriodEnd_Is_Null { get; set; }

            [DataMember]
            public System.Guid m_ReportID { get; set; }

            [DataMember]
            public bool m_ReportID_Is_Null { get; set; }

            [DataMember]
            public int m_ReportType { get; set; }

            [DataMember]
            public bool m_ReportType_Is_Null { get; set; }

            [DataMember]
            public System.DateTime m_ReversalDate { get; set; }

            [DataMember]
            public bool m_ReversalDate_Is_Null { get; set; }

            [DataMember]
            public string m_Signature { get; set; }

            [DataMember]
            public bool m_Signature_Is_Null { get; set; }

            [DataMember]
            public short m_Status { get; set; }

            [DataMember]
            public bool m_Status_Is_Null { get; set; }

            /// <summary>
            /// A nested TReportDocEnum with no paired flag; a null reference here is sent as a nil
            /// member.
            /// </summary>
            [DataMember]
            public TorveRia.WSReportingFacade.TReportDocEnum m_TReportDocEnum { get; set; }
        }
    }
}
