/*
 * A usage report with its id, status, type, covered period, generation time and optional reversal
 * time, plus the collection of its documents described by UsageReportDocumentModel.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.ResellerDomain
{
    public class UsageReportModel
    {
        public Guid ReportID { get; set; }
        public ReportStatus Status { get; set; }
        public ReportType ReportType { get; set; }
        public DateTime PeriodBegin { get; set; }
        public DateTime PeriodEnd { get; set; }
        public DateTime GenerationDate { get; set; }
        public DateTime? ReversalDate { get; set; }
        public virtual ICollection<UsageReportDocumentModel> ReportDocuments { get; set; }
    }
}
