/*
 * Declares the delegate signature for handlers of registry-change notifications.
 */
namespace IpPbxOutlookAddin.VoicemailPlayer
{
    #region Event Handler
    
    public delegate void RegistryChangeEventHandler(object sender, RegistryChangeEventArgs e);

    #endregion
}
