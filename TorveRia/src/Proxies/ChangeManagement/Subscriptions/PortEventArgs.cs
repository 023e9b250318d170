using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event arguments for port changes
    /// </summary>
    public class PortEventArgs : CallbackEventArgs
    {
        private SStringList modifiedProperties;
        private SStringList affectedSubTables;

        /// <summary>
        /// Constructor
        /// </summary>
        public PortEventArgs()
            : base(SubscriptionType.Port, new TChangeInfo())
        {
            modifiedProperties = new SStringList();
            affectedSubTables = new SStringList();

            // overwrite default value
            base.TableName = "Port";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal PortEventArgs(TChangeInfo Info, string[] ModifiedProperties)
            : base(SubscriptionType.Port, Info)
        {
            // Keeps the raw property names; the checks below search a "#"-joined string of them
            // for table prefixes.
            this.modifiedProperties = new SStringList(ModifiedProperties);
            affectedSubTables = new SStringList();

            // overwrite default value
            base.TableName = "Port";

            // analyse if subtables are affected
            string strCompare = modifiedProperties.asSeparatedString("#");
            // These are plain substring tests, so one name can match several prefixes.
            // "PortBundle.X" also contains "Port.", so it adds both PortBundle and Port.
            if (strCompare.Contains("PortBundleLineOutNumRepl."))
            {
                affectedSubTables.Add("PortBundleLineOutNumRepls");
            }
            if (strCompare.Contains("PortBundle."))
            {
                affectedSubTables.Add("PortBundle");
            }
            if (strCompare.Contains("Port."))
            {
                affectedSubTables.Add("Port");
            }
            if (strCompare.Contains("TPortParameter."))
            {
                affectedSubTables.Add("PortParameter");
            }
            if (strCompare.Contains("TPortNumberRange."))
            {
                affectedSubTables.Add("PortNumberRange");
            }
            // default value
            if (affectedSubTables.Count == 0)
            {
                affectedSubTables.Add("Port");
            }
        }

        /// <summary>
        /// List of modified properties (including extended and sub tables)
        /// </summary>
        public SStringList ModifiedProperties
        {
            get
            {
                return this.modifiedProperties;
            }
        }
        /// <summary>
        /// List of affected (sub) tables
        /// </summary>
        public SStringList AffectedSubTables
        {
            get
            {
                return this.affectedSubTables;
            }
        }

        /// <summary>
        /// Creates a short representation of the object for debugging purpose.
        /// </summary>
        public override string ToString()
        {
            // Only the subscription type is printed; the changed data stays out of the trace
            // output.
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }
}
