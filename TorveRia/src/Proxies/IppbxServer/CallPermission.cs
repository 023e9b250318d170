namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Type of call permission.
    /// </summary>
    public enum CallPermission
    {
        /// <summary>
        /// Devicetype or customermanager is disabled.
        /// </summary>
        SCallPermissionDisabled = 0xFE,

        /// <summary>
        /// No calls at all are possible.
        /// </summary>
        SCallPermissionNoCalls = 0,

        /// <summary>
        /// Only internal calls via internal numbers are possible.
        /// </summary>
        SCallPermissionInternal = 1,

        /// <summary>
        /// Local calls via public numbers are possible.
        /// </summary>
        SCallPermissionLocal = 2,

        /// <summary>
        /// Local and long distanec calls via public numbers are possible.
        /// </summary>
        SCallPermissionLongDist = 3,

        /// <summary>
        /// International calls via public numbers are possible.
        /// </summary>
        SCallPermissionAll = 4
    }
}
