/*
 * Syslog filter values naming eleven services, numbered explicitly from 0 to 10, so reordering the
 * members does not change their numbers.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog.Filters
{
    public enum ServiceNames
    {
        IpPbxSrv = 0,
        IpPbxCds = 1,
        LinkMgr = 2,
        ConferenceMgr = 3,
        IpPbxDlsSrv = 4,
        IpPbx3Pcc = 5,
        IpPbxFaxSrv = 6,
        IppbxCloudUacsta = 7,
        IpPbxCloudRestApiWindowsService = 8,
        IpPbxCloudCertificateWindowsService = 9,
        IpPbxCloudConnectorSrvSvc = 10
    }
}
