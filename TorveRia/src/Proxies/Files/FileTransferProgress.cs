/*
 * Progress callback for file transfers, with an untyped sender and transfer arguments.
 */
namespace TorveRia.Proxies.Files
{
    public delegate void FileTransferProgress(object sender, FileTransferEventArgs args);
}
