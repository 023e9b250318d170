using System.Collections.Generic;
using System.DirectoryServices;
using IpPbx.Client.PlugIns.ContactStore.Common.Plugin;

namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer.PageTemplateData
{
    /// <summary>
    /// The data every page template gets, serialized to XML with the class name as root element.
    /// </summary>
    public class GeneralPageContentData
    {
        public string HeadTags { get; set; }

        public int LineNumber { get; set; }

        public int ServerPort { get; set; }

        public string ApplicationName { get; set; }

        public string LDAPHost { get; set; }

        public int LDAPPort { get; set; }

        public string InstanceID { get; set; }

        public string SkinVersion { get; set; }

        public PluginMethodResult ActionResult { get; set; }

        public MessageType MessageType { get; set; }

        public MessageNumber MessageNumber { get; set; }
    }

    /// <summary>
    /// The contacts found for a search or a call (SelectionList.xslt, UnknownNumber.xslt).
    /// </summary>
    public class SelectionListContentData : GeneralPageContentData
    {
        public List<ContactDataUIItem> ContactList { get; set; }

        public string SearchText { get; set; }
    }

    /// <summary>
    /// The LDAP settings shown on the settings page (Settings.xslt).
    /// </summary>
    public class SettingsPageContentData : GeneralPageContentData
    {
        public string LDAPServerAndPort { get; set; }

        public string LDAPUsername { get; set; }

        public string LDAPPassword { get; set; }

        public string LDAPBaseDN { get; set; }

        public AuthenticationTypes AuthenticationTypes { get; set; }

        public bool LoginEnabled { get; set; }

        public bool LDAPEnabled { get; set; }

        public bool CloudConnectorActive { get; set; }

        public bool LDAPEnabledWhenCloudActive { get; set; }
    }

    /// <summary>
    /// An exception of a request, shown in debug mode (ExceptionReport.xslt).
    /// </summary>
    public class ExceptionReportPageContent : GeneralPageContentData
    {
        public string Message { get; set; }

        public string ExceptionType { get; set; }

        public string StackTrace { get; set; }
    }

    /// <summary>
    /// The kind of the message a page shows.
    /// </summary>
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// The message a page shows; the templates hold the text of each.
    /// </summary>
    public enum MessageNumber
    {
        None,
        GeneralError,
        SearchFailed,
        SettingsLoadError,
        SettingsSaveError,
        PluginActionResultFailure,
        DatevCallDataTransferWarning
    }
}
