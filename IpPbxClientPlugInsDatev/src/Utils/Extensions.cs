namespace IpPbx.Client.PlugIns.Datev.Utils
{
    using System;
    using System.Runtime.InteropServices;
    using IpPbx.CLMgrLib;
    using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
    using IpPbx.Client.PlugIns.Tools;

    /// <summary>
    /// Provides some shared extension methods.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Determines whether a string is null, empty or a valid GUID representing an empty GUID.
        /// </summary>
        /// <param name="guidString">The GUID string to be checked.</param>
        /// <returns><c>true</c> if the string is null, empty or a valid GUID representing an empty GUID. Otherwise <c>false</c>.</returns>
        public static bool IsEmptyGuid(this string guidString)
        {
            if (string.IsNullOrEmpty(guidString))
            {
                return true;
            }

            Guid guid;
            // A non-empty string that is not a GUID counts as not empty, so a malformed id skips
            // contact lookup.
            bool parsedSuccessfully = Guid.TryParse(guidString, out guid);
            if (!parsedSuccessfully)
            {
                return false;
            }

            return guid.Equals(Guid.Empty);
        }

        /// <summary>
        /// Determines whether this instance represents an empty GUID.
        /// </summary>
        /// <param name="guid">The GUID instance to be checked.</param>
        /// <returns><c>true</c> if this instance represents an empty GUID. Otherwise <c>false</c>.</returns>
        public static bool IsEmptyGuid(this Guid guid)
        {
            // Guid.ToString always parses back, so this is true only for Guid.Empty.
            return IsEmptyGuid(guid.ToString());
        }

        /// <summary>
        /// Removes all spaces from the string.
        /// </summary>
        /// <param name="text">The text to be processed.</param>
        /// <returns>A copy of the string with all spaces removed or the original text if it was null or empty.</returns>
        public static string RemoveSpaces(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            return text.Replace(" ", string.Empty);
        }

        /// <summary>
        /// Gets the state of the line.
        /// </summary>
        /// <param name="clientLineManager">The client line manager.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>The line state.</returns>
        public static LineState GetLineState(this IClientLineManager clientLineManager, int lineNumber)
        {
            IClientLine2 clientLine = null;
            // GetLine is called outside the try, so if it throws, no release is attempted; the
            // finally below releases the COM reference deterministically instead of waiting for
            // the garbage collector.
            clientLineManager.GetLine(lineNumber, out clientLine);

            try
            {
                CLMgrLineStates state;
                // A null line from GetLine makes this throw a NullReferenceException, which the
                // finally does not suppress.
                clientLine.GetState(out state);
                return (LineState)state;
            }
            finally
            {
                if (clientLine != null)
                {
                    try
                    {
                        // Release failures are swallowed so that they cannot hide the state value
                        // or an exception from GetState.
                        Marshal.ReleaseComObject(clientLine);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        clientLine = null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the line details.
        /// </summary>
        /// <param name="clientLineManager">The client line manager.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>The line details for a given line number.</returns>
        public static CLMgrLineDetails GetLineDetails(this IClientLineManager clientLineManager, int lineNumber)
        {
            IClientLine2 clientLine = null;
            CLMgrLineDetails lineDetails;
            try
            {
                // Unlike GetLineState, GetLine is inside the try here, so the release runs
                // whatever step fails.
                clientLineManager.GetLine(lineNumber, out clientLine);
                clientLine.GetDetails(out lineDetails);
            }
            finally
            {
                if (clientLine != null)
                {
                    try
                    {
                        Marshal.ReleaseComObject(clientLine);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        clientLine = null;
                    }
                }
            }

            return lineDetails;
        }
    }
}
