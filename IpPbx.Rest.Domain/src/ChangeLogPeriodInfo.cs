/*
 * Gives the begin and end of a change-log time span.
 */
using System;

namespace IpPbx.Rest.Domain
{
    public class ChangeLogPeriodInfo
    {
        public DateTime PeriodBegin { get; set; }
        public DateTime PeriodEnd { get; set; }
    }
}
