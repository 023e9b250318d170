using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the types of quota configurations</summary>
    [ComVisible(true)]
    public enum QuotaHandlingMode
    {
        /// <summary>The user can define the maximum quota based on the maximum quota definted by the administrator</summary>
        Manual = 0,

        /// <summary>The users maximum quota is adapted automatically to the maximum quota defined by the administrator</summary>
        Automatic = 1
    }
}
