/*
 * Extends the serializable plugin method result with an action outcome code.
 */
using System;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    [Serializable]
    public class PluginMethodResult2: PluginMethodResult
    {
        public ActionResultCode ActionResult
        {
            get { return actionResult; }
            set { actionResult = value; }
        }
        /// <summary>
        /// Starts as Failed, so a result whose code is never set reports failure.
        /// </summary>
        private ActionResultCode actionResult = ActionResultCode.Failed;


        public PluginMethodResult2()
        {
        }
    }
}
