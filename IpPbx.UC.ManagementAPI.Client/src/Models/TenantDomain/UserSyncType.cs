/*
 * User synchronisation modes; both non-zero modes match users by mail address.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain {

public enum UserSyncType {
    None = 0,
    MatchByMailAddress = 1,
    MatchByMailAddressOrImport = 2
}
}
