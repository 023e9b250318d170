/*
 * Target of an assignment; Both (3) equals User (1) plus Group (2) numerically.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public enum AssignmentType
{
    None = 0,
    User = 1,
    Group = 2,
    Both = 3,
}
