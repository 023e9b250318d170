/*
 * Exception holding a line number and contact ID, whose text comes from ToString because the base
 * message stays at its default.
 */
namespace IpPbx.Client.PlugIns.Datev.Common.Utils
{
    using System;

    public class DatevUnknownContactException: DatevException
    {
        private int lineNumber = -1;
        private Guid contactID = Guid.Empty;

        public DatevUnknownContactException(int lineNumber, Guid contactID)
		{
            this.lineNumber = lineNumber;
            this.contactID = contactID;
		}

        /// <summary>
        /// Replaces the whole default text, so no stack trace is included.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "Unable to find contact with ID {0} (Line: {1})", 
                contactID, lineNumber);
		}
	}

}
