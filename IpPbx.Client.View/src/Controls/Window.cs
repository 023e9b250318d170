namespace IpPbx.Client.View.Controls
{
  /// <summary>
  /// The window of the client views; the application sets the help address that its pages share.
  /// </summary>
  public class Window : System.Windows.Window
  {
    /// <summary>
    /// Base address of the online help, without the context id of a page.
    /// </summary>
    public static string BaseHelpUrlWithoutId { get; set; }
  }
}
