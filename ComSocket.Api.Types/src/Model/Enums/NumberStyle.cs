using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the styles in which telephone numbers can be presented</summary>
    [ComVisible(true)]
    public enum NumberStyle
    {
        /// <summary>Full number with location code</summary>
        Full = 0,

        /// <summary>Full number without location code</summary>
        Plain = 1,

        /// <summary>Full number including local site code</summary>
        Canonical = 2,

        /// <summary>Full public number with location and site code</summary>
        FullPublic = 3
    }
}
