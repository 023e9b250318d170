/*
 * Settings window class whose constructor only loads its markup-defined layout.
 */
namespace IpPbx.Client.View
{
  using IpPbx.Client.View.Controls;

  public partial class ServerConnectionSettingsView : Window
  {
    public ServerConnectionSettingsView()
    {
      InitializeComponent();
    }
  }
}
