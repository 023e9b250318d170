// Stand-in of the Outlook security manager component (outside code that can't be had), as the
// Outlook access wraps it: for the lifetime of the object, Outlook's object model guard prompts
// are switched off. The in-memory Outlook has no such prompts; it records the switch.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public class OutlookSecurityManager : IDisposable
    {
        private readonly OutlookApplication application;

        public OutlookSecurityManager(object outlookApplication)
        {
            application = outlookApplication as OutlookApplication;
            if (application != null)
            {
                application.SecurityWarningsDisabled++;
            }
        }

        public void Dispose()
        {
            if (application != null)
            {
                application.SecurityWarningsDisabled--;
            }
        }
    }
}
