namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    /// <summary>
    /// Utility function set.
    /// </summary>
    public static class Utilities
    {
        #region Member Vars
        #region global const values
        /// <summary>unique id of the DATEV Contact store within VelbeNo</summary>
        public const string DatevStoreId = "DATEV_Adressaten";
        #endregion
        #endregion
    }
}
