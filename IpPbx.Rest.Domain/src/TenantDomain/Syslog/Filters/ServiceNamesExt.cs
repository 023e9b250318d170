/*
 * Defines the known PBX services and maps each one to two strings: a readable display name and an
 * internal name. GetServiceNames walks every enum value and builds one ServiceName per value
 * carrying both strings, so the two switch statements must cover the same members. Any value
 * without a case, such as an integer cast to the enum, maps to an empty string in both.
 */
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog.Filters
{
    /// <summary>
    /// A new member needs a case in both DisplayName and InternalName, or it appears in
    /// GetServiceNames with empty names.
    /// </summary>
    public enum ServiceNames
    {
        IpPbxSrv,
        IpPbxCds,
        LinkMgr,
        ConferenceMgr,
        IpPbxDlsSrv,
        IpPbx3Pcc,
        IpPbxFaxSrv,
        IppbxCloudUacsta,
        IpPbxCloudRestApiWindowsService,
        IpPbxCloudCertificateWindowsService,
        IpPbxCloudConnectorSrvSvc,
    }

    public static class ServiceNamesExt
    {
        /// <summary>
        /// GetEnumValues returns values sorted by their underlying number, which with the default
        /// numbering is declaration order; a new list is built on every call.
        /// </summary>
        public static List<ServiceName> GetServiceNames()
        {
            return typeof(ServiceNames).GetEnumValues()
                .Cast<ServiceNames>()
                    .Select(service => new ServiceName { DisplayName = service.DisplayName(), InternalName = service.InternalName() }).ToList();
        }

        /// <summary>
        /// Display strings do not follow the member names mechanically, e.g.
        /// IpPbxCloudCertificateWindowsService shows as IpPbx Cloud Authentication Server.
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
                default:
                    return "";
            }
        }

        /// <summary>
        /// Internal names differ from member names in casing and punctuation, e.g. IpPbxCds gives
        /// IpPbxCDSService and IpPbxDlsSrv gives IpPbx.Dls.Srv, so the member's ToString cannot
        /// stand in for them.
        /// </summary>
        public static string InternalName(this ServiceNames type)
        {
            string name;
            switch (type)
            {
                case ServiceNames.IpPbxSrv:
                    name = "IpPbxSrv";
                    break;
                case ServiceNames.IpPbxCds:
                    name = "IpPbxCDSService";
                    break;
                case ServiceNames.LinkMgr:
                    name = "LinkMgr";
                    break;
                case ServiceNames.ConferenceMgr:
                    name = "ConferenceMgr";
                    break;
                case ServiceNames.IpPbxDlsSrv:
                    name = "IpPbx.Dls.Srv";
                    break;
                case ServiceNames.IpPbx3Pcc:
                    name = "IpPbx3pcc";
                    break;
                case ServiceNames.IpPbxFaxSrv:
                    name = "IpPbxFaxSrv";
                    break;
                case ServiceNames.IppbxCloudUacsta:
                    name = "IPPBX.UACSTA";
                    break;
                case ServiceNames.IpPbxCloudRestApiWindowsService:
                    name = "IpPbx.Rest.Api.WindowsService";
                    break;
                case ServiceNames.IpPbxCloudCertificateWindowsService:
                    name = "IpPbx.Certificate.WindowsService";
                    break;
                case ServiceNames.IpPbxCloudConnectorSrvSvc:
                    name = "IpPbx.Connector.Srv.Svc";
                    break;

                // Reached only for values outside the declared members; it returns empty rather
                // than throwing.
                default:
                    name = "";
                    break;
            }
            return name;
        }
    }
}
