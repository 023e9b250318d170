/*
 * Pairs a message resource with its format arguments and resolves the text only when Message is
 * read, in the UI culture current at that moment.
 */
using System;
using System.Globalization;
using System.Resources;

namespace TorroTia.Exceptions
{
    /// <summary>The text of a message resource (SMessageResources.resx), formatted with its arguments.</summary>
    public class SLocalizedMessage
    {
        private static readonly ResourceManager ms_Resources =
            new ResourceManager("TorroTia.Exceptions.SMessageResources", typeof(SLocalizedMessage).Assembly);

        public SLocalizedMessage(SMessageResources resource, params object[] args)
        {
            Resource = resource;
            // A null array becomes empty, so Message never has to test for null.
            Arguments = args ?? new object[0];
        }

        public SMessageResources Resource { get; private set; }

        public object[] Arguments { get; private set; }

        public string Message
        {
            get
            {
                string text = ms_Resources.GetString(Resource.ToString(), CultureInfo.CurrentUICulture) ?? Resource.ToString();
                // A missing resource falls back to the enum name itself; without arguments the
                // text is returned as stored, so literal braces in it cannot make string.Format
                // throw.
                return Arguments.Length == 0 ? text : string.Format(text, Arguments);
            }
        }
    }
}
