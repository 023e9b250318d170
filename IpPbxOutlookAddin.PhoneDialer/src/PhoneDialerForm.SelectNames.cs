/*
 * Builds Outlook's address book picker for the phone dialer, set to one selection and opened on
 * the default store's address list.
 */
namespace IpPbxOutlookAddin.PhoneDialer
{
    using Outlook = Microsoft.Office.Interop.Outlook;

    public partial class PhoneDialerForm
    {
        /// <summary>Outlook's address book dialog for one person, opened on the address list of the default store.</summary>
        private Outlook.SelectNamesDialog GetSelectNamesDialog()
        {
            Trace.TraceInfo("GetSelectNamesDialog", "()");
            // MAPI is the namespace Outlook exposes; when it comes back null the method returns
            // null, so callers must check before showing the dialog.
            Outlook._NameSpace nameSpace = this.addIn.OutlookApp.GetNamespace("MAPI");
            if (null == nameSpace)
            {
                return null;
            }

            Outlook.SelectNamesDialog selectNamesDialog = nameSpace.GetSelectNamesDialog();
            selectNamesDialog.AllowMultipleSelection = false;
            // The list to open is picked by GetAddressList from the default store.
            selectNamesDialog.InitialAddressList = this.GetAddressList(nameSpace.DefaultStore);
            Trace.TraceInfo("GetSelectNamesDialog", "() done");
            return selectNamesDialog;
        }
    }
}
