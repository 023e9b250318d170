using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    /// <summary>
    /// Holds the phone credentials for a user; reads and writes use the same
    /// VelvodexPhoneCredentials type.
    /// </summary>
    public interface IVelvodexPhoneDP
    {
        void EditVelvodexPhoneCredentials(int userId, VelvodexPhoneCredentials velvodexPhoneCredentials);

        VelvodexPhoneCredentials GetVelvodexPhoneCredentials(int userId);
    }
}
