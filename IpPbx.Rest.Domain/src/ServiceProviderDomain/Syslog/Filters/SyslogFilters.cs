/*
 * Turns ServiceNames values into display and internal name pairs, and defines syslog filters that
 * each fix a filter name and an SQL operator in their constructor. Each filter's CommandText hands
 * its column to the inherited GetConditionText. SysLogRepository joins the CommandText of every
 * filter in a list with AND and passes each filter's Parameter in the same order. So a filter's
 * condition text and its parameter must match.
 */
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog.Filters
{
    public static class ServiceNamesExt
    {
        /// <summary>
        /// Builds one display/internal name pair for each ServiceNames value. A value without a
        /// case gets empty strings.
        /// </summary>
        public static List<ServiceName> GetServiceNames()
        {
            // Enum.GetValues returns values in order of their underlying numbers, so the list
            // comes out in that order. A value with two member names appears once per name.
            return ((ServiceNames[])System.Enum.GetValues(typeof(ServiceNames))).Cast<ServiceNames>().Select(
                service => new ServiceName() { DisplayName = service.DisplayName(), InternalName = service.InternalName() }).ToList();
        }

        /// <summary>
        /// Each case here needs a matching case in InternalName. GetServiceNames pairs the two by
        /// enum value, and a case missing from one method leaves an empty string on that side of
        /// the pair.
        /// </summary>
        public static string DisplayName(this ServiceNames type)
        {
            switch (type)
            {
                case ServiceNames.IpPbxSrv:
                    return "IpPbx Server";
                case ServiceNames.IpPbxCds:
                    return "IpPbx CDS";
                case ServiceNames.LinkMgr:
                    return "Link Manager";
                case ServiceNames.ConferenceMgr:
                    return "Conference Manager";
                case ServiceNames.IpPbxDlsSrv:
                    return "IpPbx Dls Server";
                case ServiceNames.IpPbx3Pcc:
                    return "IpPbx 3pcc Server";
                case ServiceNames.IpPbxFaxSrv:
                    return "IpPbx Fax Server";
                case ServiceNames.IppbxCloudUacsta:
                    return "IpPbx UaCsta Server";
                case ServiceNames.IpPbxCloudRestApiWindowsService:
                    return "IpPbx Cloud Rest Api Server";
                case ServiceNames.IpPbxCloudCertificateWindowsService:
                    return "IpPbx Cloud Authentication Server";
                case ServiceNames.IpPbxCloudConnectorSrvSvc:
                    return "IpPbx Cloud Connector Server";
            }
            return "";
        }

        /// <summary>
        /// The returned spellings do not follow the enum member names. For example, IpPbxCds gives
        /// "IpPbxCDSService" and IppbxCloudUacsta gives "IPPBX.UACSTA". Calling ToString on the
        /// value would therefore give different text.
        /// </summary>
        public static string InternalName(this ServiceNames type)
        {
            switch (type)
            {
                case ServiceNames.IpPbxSrv:
                    return "IpPbxSrv";
                case ServiceNames.IpPbxCds:
                    return "IpPbxCDSService";
                case ServiceNames.LinkMgr:
                    return "LinkMgr";
                case ServiceNames.ConferenceMgr:
                    return "ConferenceMgr";
                case ServiceNames.IpPbxDlsSrv:
                    return "IpPbx.Dls.Srv";
                case ServiceNames.IpPbx3Pcc:
                    return "IpPbx3pcc";
                case ServiceNames.IpPbxFaxSrv:
                    return "IpPbxFaxSrv";
                case ServiceNames.IppbxCloudUacsta:
                    return "IPPBX.UACSTA";
                case ServiceNames.IpPbxCloudRestApiWindowsService:
                    return "IpPbx.Rest.Api.WindowsService";
                case ServiceNames.IpPbxCloudCertificateWindowsService:
                    return "IpPbx.Certificate.WindowsService";
                case ServiceNames.IpPbxCloudConnectorSrvSvc:
                    return "IpPbx.Connector.Srv.Svc";
            }
            return "";
        }
    }

    /// <summary>
    /// Each filter sets a name and an SQL operator. CommandText picks the column the condition
    /// applies to. LIKE filters match the columns that start with the value.
    /// </summary>
    public class SeverityFilter : SysLogFilter
    {
        public SeverityFilter(object value)
            : base(value)
        {
            name = "Severity";
            operatorValue = " LIKE ";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("Severity");
            }
        }
    }

    /// <summary>
    /// The filter is named Instance but tests the Host column. The candidate values are the
    /// distinct hosts that SysLogRepository.GetPbxInstanceAddresses reads from the same column.
    /// </summary>
    public class InstanceFilter : SysLogFilter
    {
        public InstanceFilter(object value)
            : base(value)
        {
            name = "Instance";
            operatorValue = " LIKE ";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("Host");
            }
        }
    }

    /// <summary>
    /// The filter is named Service but tests the Program column, using the same LIKE operator as
    /// the other text filters.
    /// </summary>
    public class ServiceFilter : SysLogFilter
    {
        public ServiceFilter(object value)
            : base(value)
        {
            name = "Service";
            operatorValue = " LIKE ";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("Program");
            }
        }
    }

    /// <summary>
    /// Uses "=" for an exact match. TenantNameFilter tests the same TenantId column with LIKE
    /// instead.
    /// </summary>
    public class TenantIdFilter : SysLogFilter
    {
        public TenantIdFilter(object value)
            : base(value)
        {
            name = "TenantId";
            operatorValue = "=";
        }

        /// <summary>
        /// The OR keeps rows tagged with the all-zero tenant id in every tenant-filtered result.
        /// The parentheses stop that OR from escaping the surrounding AND chain.
        /// </summary>
        public override string CommandText
        {
            get
            {
                // Do not remove condition to retreive System admin logs
                return "(" + GetConditionText("TenantId") + " OR TenantId = '00000000')";
            }
        }
    }

    /// <summary>
    /// Tests the UserName column with LIKE, like the other text filters.
    /// </summary>
    public class UserNameFilter : SysLogFilter
    {
        public UserNameFilter(object value)
            : base(value)
        {
            name = "UserName";
            operatorValue = " LIKE ";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("UserName");
            }
        }
    }

    /// <summary>
    /// Filters on the TenantId column, not a name column, so the value must be a tenant id string.
    /// </summary>
    public class TenantNameFilter : SysLogFilter
    {
        public TenantNameFilter(object value)
            : base(value)
        {
            name = "TenantName";
            operatorValue = " LIKE ";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("TenantId");
            }
        }
    }

    /// <summary>
    /// &gt;=, so rows stamped exactly at the start date are included. EndDateFilter is
    /// exclusive.
    /// </summary>
    public class StartDateFilter : SysLogFilter
    {
        /// <summary>
        /// Both date filters test the Datetime column, so used together they select a half-open
        /// range. For example, start 2020-03-04 and end 2020-03-05 select exactly the rows of
        /// 2020-03-04. A row at midnight on the 5th falls only in the next window.
        /// </summary>
        public StartDateFilter(object value)
            : base(value)
        {
            name = "StartDate";
            operatorValue = ">=";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("Datetime");
            }
        }
    }

    /// <summary>
    /// The strict "&lt;" means a row stamped exactly at the end value is left out. To include a
    /// whole end day, pass the following midnight.
    /// </summary>
    public class EndDateFilter : SysLogFilter
    {
        public EndDateFilter(object value)
            : base(value)
        {
            name = "EndDate";
            operatorValue = "<";
        }

        public override string CommandText
        {
            get
            {
                return GetConditionText("Datetime");
            }
        }
    }
}
