namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// The cipher of the cookie claims: the older <see cref="VelbeNo.UC.ManagementAPI.CipherUtiliy"/>
    /// under the current interface.
    /// </summary>
    public class CipherUtility : VelbeNo.UC.ManagementAPI.CipherUtiliy, ICipherUtility
    {
    }
}
