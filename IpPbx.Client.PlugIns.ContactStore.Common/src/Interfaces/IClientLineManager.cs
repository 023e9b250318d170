using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Interfaces
{
    /// <summary>
    /// The line manager interface.
    /// </summary>
    public interface IClientLineManager
    {
        /// <summary>
        /// Client Line Manager event interface.
        /// </summary>
        /// <value>
        /// <c>PubOnLineMgrNotification</c>: Happens when the line manager sends a notification.
        /// </value>
        event CLMgrLib.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler PubOnLineMgrNotification;

        /// <summary>
        /// Client Line Manager OnLineCountchanged Event.
        /// </summary>
        /// <value>
        /// <c>OnLineCountChanged</c>Happens when a line has been added or removed
        /// </value>
        event EventHandler OnLineCountChanged;

        /// <summary>
        /// Readonly property for currently selected line.
        /// </summary>
        /// <value>
        /// The currently selected lines number.
        /// </value>
        int DispSelectedLineNumber { get; }

        /// <summary>
        /// Get current selected connection.
        /// </summary>
        /// <value>
        /// The currently selected connections name.
        /// </value>
        string CurrentServer { get; }

        /// <summary>
        /// Get the number of lines available.
        /// </summary>
        /// <value>
        /// The number of lines available.
        /// </value>
        int LineCount { get; }

        /// <summary>
        /// Is the cloud connector connected.
        /// </summary>
        /// <value>
        /// true if the cloud connector status is connected.
        /// </value>
        bool IsCloudConnectorActive { get; }

        /// <summary>
        /// Simple dial number.
        /// </summary>
        /// <param name="dialString">The dial string.</param>
        /// <param name="lineNumber">Line to dial on.</param>
        void SimpleDial(string dialString, int lineNumber);

        /// <summary>
        /// Get the line at the line number.
        /// </summary>
        /// <param name="lineNumber">Line Number.</param>
        /// <param name="clientLine">Out paramater of the CLM line.</param>
        void GetLine(int lineNumber, out CLMgrLib.IClientLine2 clientLine);

        /// <summary>
        /// Convert a number.
        /// </summary>
        /// <param name="style">The conversion style.</param>
        /// <param name="number">The number to convert.</param>
        /// <returns>The converted number.</returns>
        string ConvertNumber(uint style, string number);

        /// <summary>
        /// Is a plugin licensed.
        /// </summary>
        /// <param name="pluginID">Id of the plugin.</param>
        /// <returns>true if the plugin licensed.</returns>
        bool IsPluginLicensed(string pluginID);
    }
}
