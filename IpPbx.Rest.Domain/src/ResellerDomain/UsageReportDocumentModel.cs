/*
 * One document of a usage report: its id and status, optional first and last send times,
 * recipient, mail subject and mail recipient.
 */
using System;

namespace IpPbx.Rest.Domain.ResellerDomain
{
    public class UsageReportDocumentModel
    {
        public Guid ReportDocID{ get;set;}
        public ReportDocStatus Status { get; set; }
        public DateTime? SendDateFirst {get;set;}
        public DateTime? SendDateLast {get;set;}
        public Recipient Recipient {get;set;}
        public string MailSubject{get;set;}
        public string MailRecipient { get; set; }
    }
}
