namespace TorroTia.Security
{
    /// <summary>
    /// Who talks to which configuration server: handed to SSoapException.getException so that a
    /// refused login or an unreachable server is reported with the user and the server.
    /// </summary>
    public interface IIpPbxUserCredentials
    {
        string Username { get; }

        string WSBaseUrl { get; }
    }
}
