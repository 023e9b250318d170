using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the different types of skins available</summary>
    [ComVisible(true)]
    public enum SkinType
    {
        /// <summary>Standard definition light theme</summary>
        SD_Light = 0,

        /// <summary>Standard definition dark theme</summary>
        SD_Dark = 1,

        /// <summary>High definition light theme</summary>
        HD_Light = 2,

        /// <summary>High definition dark theme</summary>
        HD_Dark = 3,

        /// <summary>Ultra high definition light theme</summary>
        UHD_Light = 4,

        /// <summary>Ultra high definition dark theme</summary>
        UHD_Dark = 5
    }
}
