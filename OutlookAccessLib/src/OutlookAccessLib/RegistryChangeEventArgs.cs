using System;

namespace OutlookAccessLib
{
    /// <summary>
    ///     Event Arguments used when notifying about registry changes
    /// </summary>
    public class RegistryChangeEventArgs : EventArgs
    {
        /// <summary>
        ///     Creates a new instance of the <see cref="RegistryChangeEventArgs" /> class.
        /// </summary>
        public RegistryChangeEventArgs(RegistryChangeMonitor monitor) { Monitor = monitor; }

        /// <summary>
        ///     Gets a reference to the monitor
        /// </summary>
        public RegistryChangeMonitor Monitor { get; }

        /// <summary>
        ///     Gets/Sets the exception
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        ///     Gets/Sets stop
        /// </summary>
        public bool Stop { get; set; }
    }
}
