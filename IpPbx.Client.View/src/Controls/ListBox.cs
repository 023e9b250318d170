namespace IpPbx.Client.View.Controls
{
  /// <summary>
  /// The list box of the client views.
  /// </summary>
  public class ListBox : System.Windows.Controls.ListBox
  {
  }
}
